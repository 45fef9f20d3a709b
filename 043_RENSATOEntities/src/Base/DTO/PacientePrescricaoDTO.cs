using System.Collections.Generic;

namespace RENSATO.Entities.Gemed.Base.DTO
{
    /// <summary>
    /// Um paciente com as suas prescrições no período pedido (Prescricoes é a relação de detalhe
    /// da grade).
    /// </summary>
    public class PacientePrescricaoDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string PeriodoPrescricao { get; set; }
        public List<PrescricaoPeriodoDTO> Prescricoes { get; set; } = new List<PrescricaoPeriodoDTO>();
    }
}
