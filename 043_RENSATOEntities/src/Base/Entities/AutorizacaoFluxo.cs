/*
 * Holds the amount for one pairing of an Autorizacao with a Fluxo, plus its AutorizacaoGlosa
 * records, and checks that both links are set. IsValid builds a new Errors dictionary on each
 * call, so messages from an earlier call never carry over.
 */
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;
using System;
using System.Collections.Generic;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    public class AutorizacaoFluxo : IValidate
    {
        #region [ PROPRIEDADES ]

        public decimal Valor { get; set; }

        #endregion
        public virtual Autorizacao Autorizacao { get; set; }

        public virtual Fluxo Fluxo { get; set; }

        public virtual ICollection<AutorizacaoGlosa> AutorizacaoGlosa { get; set; }


        public AutorizacaoFluxo()
        {
            // Starts as an empty list so records can be added without a null check; GlosaCategoria
            // and the GrupoCusto types leave their collections null instead.
            this.AutorizacaoGlosa = new List<AutorizacaoGlosa>{ };

            Errors = new ErrorsDictionary();
        }

        public IErrorsDictionary Errors { get; set; }

        /// <summary>
        /// Reports both missing links at once rather than stopping at the first. Valor is not
        /// checked, so zero or negative amounts pass.
        /// </summary>
        public Boolean IsValid()
        {
            Errors = new ErrorsDictionary();

            //Validações do Autorizacao
            if (this.Autorizacao == null)
                Errors.Add("Autorizacao", "A Autorizacao deve ser informada.");

            //Validações do Fluxo
            if (this.Fluxo == null)
                Errors.Add("Fluxo", "O Fluxo deve ser informado.");

            //Inválido
            if (Errors.HasErrors()) return false;
            return true;
        }
    }
}
