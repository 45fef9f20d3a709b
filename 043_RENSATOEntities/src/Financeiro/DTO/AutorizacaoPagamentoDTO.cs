namespace RENSATO.Entities.Gemed.Financeiro.DTO
{
    /// <summary>
    /// One authorization in a private receipt: its id, the amount received for it and whether it is paid.
    /// </summary>
    public class AutorizacaoPagamentoDTO
    {
        public int Id { get; set; }
        public decimal Valor { get; set; }
        public bool Pago { get; set; }
    }
}
