using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.Entities.Gemed.PEP.Entities;

namespace RENSATO.UI.Windows.PEP.SAME
{
    /// <summary>
    /// O volume da lista (DTO) como a entidade que a consulta de volumes edita e grava.
    /// </summary>
    public static class ProntuarioVolumeDTOExtensions
    {
        public static ProntuarioVolume ToProntuarioVolume(this ProntuarioVolumeDTO dto)
        {
            return new ProntuarioVolume
            {
                Id = dto.IdProntuarioVolume,
                Identificacao = dto.Identificacao,
                Paciente = new Paciente { IdPaciente = dto.IdPaciente, Nome = dto.NomePaciente },
                Situacao = Entities.Gemed.PEP.Enums.ProntuarioVolumeSituacao.Aberto,
                Status = dto.Status,
                LocalPadrao = new ProntuarioLocalDTO { Id = dto.IdProntuarioLocalPadrao, Nome = dto.LocalPadrao },
                UsuarioResponsavel = dto.IdUsuarioResponsavel.HasValue
                    ? new Entities.Seguranca.Gemed.Usuario { IdUsuario = dto.IdUsuarioResponsavel.Value, Nome = dto.UsuarioResponsavel }
                    : null
            };
        }
    }
}
