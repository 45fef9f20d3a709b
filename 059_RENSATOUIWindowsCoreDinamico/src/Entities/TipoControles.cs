/*
 * A string-backed set of control kinds. Each static property builds a new instance, so comparison
 * must use Equals or ==, which compare the stored string rather than the reference.
 */
using System;
using System.Collections.Generic;

namespace RENSATO.UI.Windows.Core.Dinamico.Entities
{
    public class TipoControles
    {

        protected const string PERIODO = "PERIODO";
        protected const string TEXTO = "TEXTO";
        protected const string NUMERO = "NUMERO";
        protected const string BOOLEAN = "BOOLEAN";
        protected const string LISTA = "LISTA";

        /// <summary>
        /// The only state. Two instances with the same string count as the same kind.
        /// </summary>
        protected string _Valor { get; set; }

        public static TipoControles Periodo
        {
            get { return new TipoControles(PERIODO); }
        }

        public static TipoControles Texto
        {
            get { return new TipoControles(TEXTO); }
        }

        public static TipoControles Numero
        {
            get { return new TipoControles(NUMERO); }
        }

        public static TipoControles Boolean
        {
            get { return new TipoControles(BOOLEAN); }
        }

        public static TipoControles Lista
        {
            get { return new TipoControles(LISTA); }
        }

        /// <summary>
        /// Accepts any string, not only the five constants.
        /// </summary>
        public TipoControles(string valor)
        {
            _Valor = valor;
        }

        public override bool Equals(object obj)
        {
            return _Valor == ((TipoControles)obj)._Valor;
        }

        /// <summary>
        /// The hash depends only on _Valor, so equal kinds hash alike and can serve as dictionary
        /// keys.
        /// </summary>
        public override int GetHashCode()
        {
            return 1037779172 + EqualityComparer<string>.Default.GetHashCode(_Valor);
        }

        public static bool operator==(TipoControles tipo1,TipoControles tipo2)
        {
            return tipo1._Valor == tipo2._Valor;
        }

        public static bool operator !=(TipoControles tipo1, TipoControles tipo2)
        {
            return tipo1._Valor != tipo2._Valor;
        }
    }
}
