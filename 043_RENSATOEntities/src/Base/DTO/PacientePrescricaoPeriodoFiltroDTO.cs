using System;

namespace RENSATO.Entities.Gemed.Base.DTO
{
    /// <summary>
    /// Filtro dos pacientes com prescrição num período, numa clínica.
    /// </summary>
    public class PacientePrescricaoPeriodoFiltroDTO
    {
        public DateTime? DataInicio { get; set; }
        public DateTime? DataFim { get; set; }
        public int IdClinica { get; set; }
    }
}
