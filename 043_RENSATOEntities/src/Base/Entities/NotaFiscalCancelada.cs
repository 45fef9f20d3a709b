/*
 * Records the cancellation of an invoice: the invoice, the user, the registration time, a
 * free-text reason and a coded one, plus a stored path reference and a file name. IsValid resets
 * Errors and then asks it for errors, and no rule adds any.
 */
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;
using System;
using RENSATO.Entities.Gemed.Financeiro.Enums;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    //!-TABELA - nfcanc
    public class NotaFiscalCancelada : IValidate
    {
        //Properties (public)
        public NotaFiscal NotaFiscal { get; set; }
        public Usuario Usuario { get; set; }
        public DateTime DataRegistro { get; set; }
        public string Motivo { get; set; }
        public ReferenciaPath Path { get; set; }
        public string NomeArquivo { get; set; }
        /// <summary>
        /// Coded reason from the Financeiro enums, kept alongside the free-text Motivo.
        /// </summary>
        public MotivoCancelamentoNF MotivoNFe { get; set; }

        //Ctor
        public NotaFiscalCancelada()
        {
            Errors = new ErrorsDictionary();
        }

        public IErrorsDictionary Errors { get; set; }

        public bool IsValid()
        {
            Errors = new ErrorsDictionary();
            if (Errors.HasErrors()) return false;

            return true;
        }
    }
}
