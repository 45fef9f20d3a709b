namespace RENSATO.Entities.Gemed.NFe.Entities
{
    /// <summary>
    /// The NF-e as the server keeps it: the layout's data (EnvioNFe builds its XML from it) with the
    /// infNFe key and the authorisation protocol.
    /// </summary>
    public class NFe : RENSATO.Entities.Lansavan.NFe.Entities.NFe
    {
        public infNFe infNFe { get; set; } = new infNFe();
        public protNFe protNFe { get; set; } = new protNFe();
    }

    public class Ide : RENSATO.Entities.Lansavan.NFe.Entities.Ide { }

    public class infNFe
    {
        public string ID { get; set; }
        public decimal Versao { get; set; }
    }

    public class protNFe
    {
        public string chNFe { get; set; }
    }
}
