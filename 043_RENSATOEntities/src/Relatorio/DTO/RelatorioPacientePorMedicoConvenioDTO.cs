using System;

namespace RENSATO.Entities.Gemed.Relatorio.DTO
{
    /// <summary>
    /// Uma linha do relatório: um paciente atendido por um médico num convênio, quantas vezes e quando por último.
    /// </summary>
    public class RelatorioPacientePorMedicoConvenioDTO
    {
        public int IdProfissional { get; set; }
        public string Profissional { get; set; }
        public int IdConvenio { get; set; }
        public string Convenio { get; set; }
        public int IdPaciente { get; set; }
        public string Paciente { get; set; }
        public int Quantidade { get; set; }
        public DateTime UltimoAtendimento { get; set; }
    }
}
