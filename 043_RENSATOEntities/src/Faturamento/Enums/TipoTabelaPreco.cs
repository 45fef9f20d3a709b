using RENSATO.Entities.Core;

namespace RENSATO.Entities.Gemed.Faturamento.Enums
{
    /// <summary>
    /// Price table kind. The stored code is the letter ("S", "B"); the number is the kind the
    /// TabelaVersao lookup takes (1, 2).
    /// </summary>
    public enum TipoTabelaPreco
    {
        [EnumDescription("S")] Simpro = 1,
        [EnumDescription("B")] Brasindice = 2
    }
}
