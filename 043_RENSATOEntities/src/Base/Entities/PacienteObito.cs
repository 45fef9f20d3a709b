using System;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// O registro do óbito de um paciente.
    /// </summary>
    public class PacienteObito
    {
        public int IdPaciente { get; set; }
        public DateTime? Data { get; set; }
    }
}
