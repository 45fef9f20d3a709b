/*
 * Describes a payment method with its payable and receivable types, display order, status and
 * linked Portador. Validation has no rules yet, so the object is always reported as valid.
 */
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;
using System;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    public class FormaPagamento : IValidate
    {
        #region [ PROPRIEDADES ]
        public string IdFormaPgto { get; set; }

        public string Descricao { get; set; }

        public string TipoPagar { get; set; }

        public string TipoReceber { get; set; }

        public int Ordem { get; set; }

        public string Status { get; set; }


        #endregion

        #region [ OBJETOS VINCULADOS ]

        public virtual Portador Portador { get; set; }

        #endregion


        public FormaPagamento()
        {
            Errors = new ErrorsDictionary();
        }

        public IErrorsDictionary Errors { get; set; }

        /// <summary>
        /// Always returns true after resetting Errors; a null IdFormaPgto, Descricao or Portador
        /// still passes.
        /// </summary>
        public Boolean IsValid()
        {
            Errors = new ErrorsDictionary();

            //Inválido
            if (Errors.HasErrors()) return false;
            return true;
        }
    }
}
