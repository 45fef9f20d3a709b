using RENSATO.Entities.Core;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.Entities.Gemed.Financeiro.Enums;

namespace RENSATO.Entities.Gemed.Financeiro.Entities
{
    /// <summary>
    /// Conta do plano de contas de uma clínica e o portador (convênio, fornecedor ou conta fluxo) vinculado a ela.
    /// </summary>
    public class PlanoContas
    {
        public int? IdPlanoContas { get; set; }
        public Clinica Clinica { get; set; }
        public string CodEstruturado { get; set; }
        public string CodReduzido { get; set; }
        public int? CodHistorico { get; set; }
        public string Descricao { get; set; }
        public string DCADescricao { get; set; }
        public Status Status { get; set; }
        public PlanoContasOrigem Origem { get; set; }

        public string OrigemDescricao
        {
            get { return EnumUtils<PlanoContasOrigem>.GetDescription(Origem); }
        }

        /// <summary>
        /// Portador vinculado à conta (0: sem vínculo) e a sua descrição.
        /// </summary>
        public int PortadorId { get; set; }
        public string PortadorDescricao { get; set; }

        /// <summary>
        /// Portador de um pedido de vínculo ou de um lançamento, e a sua descrição.
        /// </summary>
        public int? IdPortador { get; set; }
        public string DescricaoPortador { get; set; }

        /// <summary>
        /// No pedido de remoção: remove também o vínculo da própria conta.
        /// </summary>
        public bool RemoverVinculo { get; set; }
    }
}
