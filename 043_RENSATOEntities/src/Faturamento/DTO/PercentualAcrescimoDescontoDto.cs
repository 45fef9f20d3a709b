using RENSATO.Entities.Gemed.Faturamento.Enums;

namespace RENSATO.Entities.Gemed.Faturamento.DTO
{
    /// <summary>
    /// The increase (positive) or discount (negative) percentage of an item and the rule it came from.
    /// </summary>
    public class PercentualAcrescimoDescontoDto
    {
        public decimal Percentual { get; set; }
        public PercentualOrigem Origem { get; set; }
    }
}
