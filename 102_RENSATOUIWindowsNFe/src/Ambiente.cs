namespace RENSATO.UI.Windows.NFe
{
    /// <summary>A row of usrConfigurarNFe's environment lookup: Sigla 'H' (homologação) or 'P' (produção).</summary>
    public class Ambiente
    {
        public char Sigla { get; set; }
        public string Nome { get; set; }
    }
}
