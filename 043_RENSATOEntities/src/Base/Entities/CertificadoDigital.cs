/*
 * Carries a signature's digest, signature value and X.509 certificate, together with a
 * certificate's validity window, serial, thumbprint, subject, PIN and provider settings.
 */
namespace RENSATO.Entities.Gemed.Base.Entities
{
    public class CertificadoDigital
    {
        #region [ Propriedades ]
        public string DigestValue { get; set; }

        public string SignatureValue { get; set; }

        public string X509Certificate { get; set; }

        // The certificate a clinic chose for its invoices (NotaFiscalConfiguracao).
        public System.DateTime ValidadeDe { get; set; }
        public System.DateTime ValidadeAte { get; set; }
        public int Antecedencia { get; set; }
        public string Serial { get; set; }
        public string Thumb { get; set; }
        public string Sujeito { get; set; }
        public string PIN { get; set; }
        public string Provedor { get; set; }
        public int TipoProvedor { get; set; }
        /// <summary>
        /// Compares against today's date at midnight, so when ValidadeAte falls today the
        /// certificate is not yet expired. It becomes expired from the next day on.
        /// </summary>
        public bool IsVencido { get { return ValidadeAte < System.DateTime.Today; } }
        
        #endregion
    }
}
