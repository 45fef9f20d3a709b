using System.ComponentModel;

namespace RENSATO.Entities.Gemed.Financeiro.Enums
{
    /// <summary>
    /// Origem de uma conta do plano de contas: a que tipo de portador ela se vincula
    /// (Padrao: a um convênio; Convenio: conta especial de vários convênios; BaixaEstoque: a conta de estoque da clínica).
    /// </summary>
    public enum PlanoContasOrigem
    {
        [Description("Padrão")] Padrao = 0,
        [Description("Fornecedor")] Fornecedor = 1,
        [Description("Conta Fluxo")] ContasFluxo = 2,
        [Description("Convênio")] Convenio = 3,
        [Description("Baixa Estoque")] BaixaEstoque = 4
    }
}
