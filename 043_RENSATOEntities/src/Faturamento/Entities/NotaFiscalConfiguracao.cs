/*
 * Holds a clinic's invoice settings as plain settable properties. It takes part in validation
 * through IValidate and keeps its messages in Errors.
 */
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.Entities.Gemed.Faturamento.Enums;
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Faturamento.Entities
{
    /// <summary>
    /// A clinic's invoice settings: kind, environment, certificate, number range, state, authoriser
    /// and XML folders.
    /// </summary>
    public class NotaFiscalConfiguracao : IValidate
    {
        public int IdNotaFiscalConfiguracao { get; set; }
        public TipoNF TipoNf { get; set; }
        public Ambiente Ambiente { get; set; }
        /// <summary>
        /// These references stay null until assigned; the constructor sets only Errors.
        /// </summary>
        public CertificadoDigital CertificadoDigital { get; set; }
        public Clinica Clinica { get; set; }
        public int IntervaloDe { get; set; }
        public int IntervaloAte { get; set; }
        public UF Uf { get; set; }
        public Autorizador Autorizador { get; set; }
        public PastaXml PastasXml { get; set; }

        public NotaFiscalConfiguracao()
        {
            // Errors starts as an empty dictionary, so it is not null on a new object.
            Errors = new ErrorsDictionary();
        }

        public IErrorsDictionary Errors { get; set; }

        public bool IsValid()
        {
            // Each call replaces Errors with a new empty dictionary, so a dictionary obtained
            // before the call is no longer the one the property returns. The method then reports
            // the object as valid.
            Errors = new ErrorsDictionary();
            return true;
        }
    }
}
