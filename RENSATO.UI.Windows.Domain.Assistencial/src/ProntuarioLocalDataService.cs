using System.Collections.Generic;
using RENSATO.Core.Http;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.PEP.DTO;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Domain.Assistencial
{
    /// <summary>
    /// Chamadas da API sobre os locais de guarda de prontuários.
    /// </summary>
    public static class ProntuarioLocalDataService
    {
        /// <summary>Os locais pelos quais o usuário da sessão responde (o arquivo que atende as solicitações).</summary>
        public static Result<List<ProntuarioLocalDTO>> RecuperarLocaisOndeUsuarioResponsavel(Sistema pSistema)
        {
            HttpParameter parametros = new HttpParameter { { "idUsuario", pSistema.Usuario.IdUsuario } };
            return ProntuarioVolumeDataService.Executar<List<ProntuarioLocalDTO>>(pSistema, "ProntuarioLocalResponsavel", "RecuperarLocaisOndeUsuarioResponsavel", HttpMethod.GET, parametros.ToString());
        }

        public static Result<List<LocalArmazenamentoProntuarioDTO>> RecuperarListaLocaisArmazenamentoProntuario(Sistema pSistema)
        {
            return ProntuarioVolumeDataService.Executar<List<LocalArmazenamentoProntuarioDTO>>(pSistema, "ProntuarioLocal", "RecuperarListaLocaisArmazenamentoProntuario", HttpMethod.GET, "");
        }
    }
}
