namespace RENSATO.Entities.Gemed.Faturamento.DTO
{
    /// <summary>
    /// An item of an insurer at a clinic, optionally in a stock unit, whose increase/discount percentage is sought.
    /// </summary>
    public class FiltroPercentualAcrescimoDescontoDto
    {
        public int IdInsumo { get; set; }
        public int IdClinica { get; set; }
        public int IdConvenio { get; set; }
        public int? IdUnidadeEstoque { get; set; }
    }
}
