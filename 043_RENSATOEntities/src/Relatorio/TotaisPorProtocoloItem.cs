namespace RENSATO.Entities.Gemed.Relatorio
{
    /// <summary>
    /// Uma linha dos totais por protocolo: quantos procedimentos confirmados o protocolo teve no período
    /// (por convênio, quando o filtro pede os convênios).
    /// </summary>
    public class TotaisPorProtocoloItem
    {
        public string Protocolo { get; set; }
        public string Convenio { get; set; }
        public int Quantidade { get; set; }
    }
}
