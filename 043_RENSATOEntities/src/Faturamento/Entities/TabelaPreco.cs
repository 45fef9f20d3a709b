namespace RENSATO.Entities.Gemed.Faturamento.Entities
{
    /// <summary>
    /// A clinic's price table of one kind; callers read the region its versions belong to.
    /// </summary>
    public class TabelaPreco
    {
        public int RegiaoId { get; set; }
    }
}
