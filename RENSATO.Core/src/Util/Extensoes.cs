using System;
using System.Globalization;

namespace RENSATO.Core.Util
{
    public static class Extensoes
    {
        /// <summary>
        /// Converte o valor (texto, número ou EditValue de um editor) em int; nulo vale 0.
        /// </summary>
        public static int ToInt(this object valor)
        {
            return Convert.ToInt32(valor);
        }

        /// <summary>
        /// Converte o valor (texto, número ou EditValue de um editor) em decimal; nulo vale 0.
        /// </summary>
        public static decimal ToDecimal(this object valor)
        {
            return Convert.ToDecimal(valor);
        }

        /// <summary>
        /// Data no formato em que vai num parâmetro de requisição (ISO 8601, sem fuso).
        /// </summary>
        public static string ToRequestString(this DateTime data)
        {
            return data.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Aplica a ação ao objeto só quando a condição é verdadeira; devolve o resultado para
        /// encadear chamadas.
        /// </summary>
        public static T When<T>(this T obj, bool condicao, Func<T, T> acao)
        {
            return condicao ? acao(obj) : obj;
        }
    }
}
