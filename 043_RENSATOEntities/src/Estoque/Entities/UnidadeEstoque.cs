namespace RENSATO.Entities.Gemed.Estoque.Entities
{
    /// <summary>
    /// Unidade de estoque (farmácia, almoxarifado) de uma clínica.
    /// </summary>
    public class UnidadeEstoque
    {
        public int IdUnidadeEstoque { get; set; }
        public int IdClinica { get; set; }
        public string Descricao { get; set; }
        public string Status { get; set; }
    }
}
