namespace evteVo
{
    /// <summary>
    /// Regras comuns aos controles de pagamento.
    /// </summary>
    public static class PagamentoUtils
    {
        /// <summary>
        /// O tipo do lançamento no fluxo: "P" (a pagar) quando o pagamento vem de Contas a Pagar,
        /// "R" (a receber) nas demais origens, como getDadosPagamento escolhe enTipo.
        /// </summary>
        public static string GetTipoFluxo(enOrigem pOrigem)
        {
            return pOrigem == enOrigem.ContasPagar ? "P" : "R";
        }
    }
}
