/*
 * Defines a category that AutorizacaoGlosa records point to, with a description, a one-letter Tipo
 * and a Status, plus the collection of those records. IsValid checks nothing, so the required
 * Status noted on its property is not enforced here.
 */
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;
using System;
using System.Collections.Generic;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    public class GlosaCategoria : IValidate
    {
        #region [ PROPRIEDADES ]

        public int IdGlosaCategoria { get; set; }

        public string Descricao { get; set; }

        /// <summary>
        /// cara (1; c/ default) /F=Faturamento, G=Glosa
        /// </summary>
        public string Tipo { get; set; }

        /// <summary>
        /// A=Ativo, I=Inativo; obrigatoria
        /// </summary>
        public string Status { get; set; }

        #endregion

        #region [ OBJETOS VINCULADOS ]

        /// <summary>
        /// The constructor leaves this collection null, unlike the list AutorizacaoFluxo creates,
        /// so check it for null before adding or enumerating.
        /// </summary>
        public virtual ICollection<AutorizacaoGlosa> AutorizacaoGlosa { get; set; } 

        #endregion

        public GlosaCategoria()
        {
            Errors = new ErrorsDictionary();
        }

        public IErrorsDictionary Errors { get; set; }

        public Boolean IsValid()
        {
            Errors = new ErrorsDictionary();

            //Inválido
            if (Errors.HasErrors()) return false;
            return true;
        }
    }
}
