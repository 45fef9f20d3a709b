using System;

namespace RENSATO.Entities.Gemed.Base.DTO
{
    /// <summary>
    /// Uma prescrição do paciente no período (data, identificação e situação).
    /// </summary>
    public class PrescricaoPeriodoDTO
    {
        public int IdPrescricao { get; set; }
        public DateTime Data { get; set; }
        public string Identificacao { get; set; }
        public string SituacaoDescricao { get; set; }
    }
}
