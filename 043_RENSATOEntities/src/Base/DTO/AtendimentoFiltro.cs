using RENSATO.Entities.Gemed.Base.Entities;

namespace RENSATO.Entities.Gemed.Base.DTO
{
    /// <summary>
    /// Filtro do histórico de atendimentos de um paciente (Paciente/GetHistoricoAtendimentos).
    /// </summary>
    public class AtendimentoFiltro
    {
        public int IdPaciente { get; set; }
        public bool MostrarCancelados { get; set; }

        public AtendimentoFiltro()
        {
        }

        public AtendimentoFiltro(Paciente paciente)
        {
            this.IdPaciente = paciente.IdPaciente;
        }
    }
}
