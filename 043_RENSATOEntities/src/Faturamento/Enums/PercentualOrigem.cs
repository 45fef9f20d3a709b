using RENSATO.Entities.Core;

namespace RENSATO.Entities.Gemed.Faturamento.Enums
{
    /// <summary>
    /// Where an increase/discount percentage was set: for the whole insurer, for the item, or for the item in a stock unit.
    /// </summary>
    public enum PercentualOrigem
    {
        [EnumDescription("C")]
        Convenio = 0,
        [EnumDescription("I")]
        Insumo = 1,
        [EnumDescription("U")]
        UnidadeEstoque = 2
    }
}
