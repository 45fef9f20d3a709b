using System;

namespace RENSATO.Entities.Gemed.Relatorio.DTO
{
    /// <summary>
    /// Filtro do relatório de pacientes por médico e convênio; um Id nulo não filtra.
    /// </summary>
    public class FiltroRelatorioPacientePorMedicoConvenioDTO
    {
        public int IdClinica { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public int? IdProfissional { get; set; }
        public int? IdConvenio { get; set; }
        public int? IdAgendaClassificacao { get; set; }
        public int? IdAgendaSubClassificacao { get; set; }
        public int? IdVia { get; set; }
    }
}
