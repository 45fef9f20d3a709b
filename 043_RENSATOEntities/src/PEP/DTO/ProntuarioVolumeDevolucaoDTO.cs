using System.Collections.Generic;

namespace RENSATO.Entities.Gemed.PEP.DTO
{
    /// <summary>
    /// Os volumes emprestados que voltam ao seu local padrão, com a observação da devolução.
    /// </summary>
    public class ProntuarioVolumeDevolucaoDTO
    {
        public List<ProntuarioVolumeDTO> Volumes { get; set; } = new List<ProntuarioVolumeDTO>();
        public string Observacao { get; set; }
    }
}
