namespace evteVo
{
    /// <summary>
    /// O que os controles de cada forma de pagamento têm em comum: a regra que recusa um valor que,
    /// somado ao já pago, passa do total.
    /// </summary>
    public interface IPagamentoControl
    {
        bool OnPermitirNovoPagamento(decimal total, decimal valorTotalPago, decimal valorPagamento);
    }
}
