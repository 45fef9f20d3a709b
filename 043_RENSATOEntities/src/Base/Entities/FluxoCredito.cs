/*
 * Records a credit entry's distribution status and credit date, linked to an Imposto. IsValid
 * rebuilds Errors on each call and reports every failed rule, not only the first.
 */
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;
using System;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    public class FluxoCredito : IValidate
    {
        #region [ PROPRIEDADES ]

        public int IdFluxo { get; set; }

        /// <summary>
        ///  P - Pendente / D - Dividido / R - Referenciado
        /// </summary>
        public string SituacaoDistribuido { get; set; }

        public DateTime DataCredito { get; set; }

        #endregion

        #region [ OBJETOS VINCULADOS ]

        public Imposto Imposto { get; set; }

        #endregion

        public FluxoCredito()
        {
            Errors = new ErrorsDictionary();
        }

        public IErrorsDictionary Errors { get; set; }

        /// <summary>
        /// DataCredito is not nullable, so an unset date keeps default(DateTime), which equals
        /// DateTime.MinValue; that value is what counts as missing. SituacaoDistribuido accepts any
        /// non-blank text, not only P, D or R, and Imposto may be null.
        /// </summary>
        public Boolean IsValid()
        {
            Errors = new ErrorsDictionary();

            //Validações do SituacaoDistribuido
            if (String.IsNullOrWhiteSpace(SituacaoDistribuido))
                Errors.Add("SituacaoDistribuido", "O campo SituacaoDistribuido deve ser informado.");

            //Validações do DataCredito
            if (DataCredito == DateTime.MinValue)
                Errors.Add("DataCredito", "O campo DataCredito deve ter um valor válido.");

            //Inválido
            if (Errors.HasErrors()) return false;
            return true;
        }
    }
}
