using System;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Horário marcado na agenda; DtHrChegada fica nula até o paciente chegar.
    /// </summary>
    public class Agenda
    {
        public int IdAgenda { get; set; }
        public DateTime? DtHrChegada { get; set; }
        public DateTime Data { get; set; }
        public string HoraInicio { get; set; }
        public string HoraFim { get; set; }
        public RENSATO.Entities.Seguranca.Base.Usuario Usuario { get; set; }
        public Convenio Convenio { get; set; }
        public RENSATO.Entities.Gemed.Base.Enums.AgendaStProducao StProducao { get; set; }
        /// <summary>A fatura da agenda, com os itens cobrados (impressão das guias).</summary>
        public RENSATO.Entities.Gemed.Faturamento.Entities.Fatura Fatura { get; set; }
        /// <summary>O dia e a hora de início, como a lista de solicitações os mostra.</summary>
        public string DataInicioAgenda => string.Format("{0:dd/MM/yyyy} {1}", Data, HoraInicio);
        public string HoraInicioDescricao => HoraInicio == "00:00" ? string.Empty : HoraInicio;
        public string HoraFimDescricao => HoraFim == "00:00" ? string.Empty : HoraFim;
    }
}
