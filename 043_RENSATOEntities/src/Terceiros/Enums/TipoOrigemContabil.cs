using System.ComponentModel;

namespace RENSATO.Entities.Gemed.Terceiros.Enums
{
    /// <summary>
    /// Origem de um lançamento contábil; os números são os valores da escolha de tipo da exportação.
    /// </summary>
    public enum TipoOrigemContabil
    {
        [Description("Nota Compra")] NotaCompra = 1,
        [Description("Contas a Pagar")] ContaPagar = 2,
        [Description("Nota Fiscal")] NotaFiscal = 3
    }
}
