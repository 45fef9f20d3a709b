namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Holds the parts of an XML digital signature as plain strings.
    /// </summary>
    public class CertificadoDigital
    {
        #region [ Propriedades ]
        public string DigestValue { get; set; }

        public string SignatureValue { get; set; }

        public string X509Certificate { get; set; }
        
        #endregion
    }
}
