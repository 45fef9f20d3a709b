using System;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// A inclusão de um paciente num programa de apoio: a tag que a recepção e o prontuário mostram.
    /// </summary>
    public class ProgramaApoioPaciente
    {
        public ProgramaApoio Programa { get; set; }
        public DateTime DataInicio { get; set; }
        public string Motivo { get; set; }
    }
}
