using RENSATO.Entities.Gemed.Base.Enums;

namespace RENSATO.Entities.Gemed.Faturamento.Entities
{
    /// <summary>
    /// One billed item of an agenda's invoice.
    /// </summary>
    public class FaturaInsumo
    {
        public int IdInsumo { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// The description the guide prints; grouped lines carry it in Descricao.
        /// </summary>
        public string DescricaoCompleta { get { return Descricao; } }
        public string CodigoParticularidade { get; set; }
        public string Tabela { get; set; }
        public decimal Quantidade { get; set; }
        public decimal? Percentual { get; set; }
        /// <summary>
        /// Unit value.
        /// </summary>
        public decimal Valor { get; set; }
        public InsumoOrigem InsumoOrigem { get; set; }
        public Fatura Fatura { get; set; }
    }
}
