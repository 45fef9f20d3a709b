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
    }
}
