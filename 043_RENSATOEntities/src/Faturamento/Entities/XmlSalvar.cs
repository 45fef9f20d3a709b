namespace RENSATO.Entities.Gemed.Faturamento.Entities
{
    /// <summary>The XML of an NFS-e kept by the server, asked by invoice id or by file name (RENSATO.UI.Windows.NFe's FPesquisa).</summary>
    public class XmlSalvar
    {
        public int IdNotaFiscal { get; set; }
        public string NomeArquivo { get; set; }
        public string DocumentoXml { get; set; }
    }
}
