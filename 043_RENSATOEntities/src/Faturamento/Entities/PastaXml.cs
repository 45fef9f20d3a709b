namespace RENSATO.Entities.Gemed.Faturamento.Entities
{
    /// <summary>The folders where a clinic's invoice XML files are written and read.</summary>
    public class PastaXml
    {
        public bool Padrao { get; set; }
        public string PastaBase { get; set; }
        public string PastaEnvio { get; set; }
        public string PastaEnviados { get; set; }
        public string PastaRetorno { get; set; }
    }
}
