using System;
using System.Collections.Generic;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.PEP.DTO;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Domain.Assistencial
{
    /// <summary>
    /// Chamadas da API sobre os volumes de prontuário e o seu trânsito: solicitação, envio,
    /// recebimento, devolução e histórico. Cada uma devolve um Result com o erro da API na falha.
    /// </summary>
    public static class ProntuarioVolumeDataService
    {
        private const string CONTROLLER_VOLUME = "ProntuarioVolume";
        private const string CONTROLLER_SOLICITACAO = "ProntuarioSolicitacao";
        private const string CONTROLLER_MOVIMENTACAO = "ProntuarioVolumeMovimentacao";

        /// <summary>Os volumes ativos de um paciente; com pIdLocalAtual, só os que estão nesse local.</summary>
        public static Result<List<ProntuarioVolumeDTO>> RecuperarVolumesDoPaciente(Sistema pSistema, int pIdPaciente, int? pIdLocalAtual = null)
        {
            HttpParameter parametros = new HttpParameter
            {
                { "idPaciente", pIdPaciente },
                { "status", RENSATO.Core.Util.Constantes.Status.ATIVO }
            };
            if (pIdLocalAtual.HasValue)
                parametros.Add("idProntuarioLocalAtual", pIdLocalAtual.Value);

            return Executar<List<ProntuarioVolumeDTO>>(pSistema, CONTROLLER_VOLUME, "RecuperarVolumesDoPaciente", HttpMethod.GET, parametros.ToString());
        }

        /// <summary>Grava uma solicitação nova (os volumes de um mesmo local de origem) e devolve-a com o Id.</summary>
        public static Result<ProntuarioSolicitacaoDTO> SolicitarVolumes(Sistema pSistema, ProntuarioSolicitacaoDTO pSolicitacao)
        {
            return Executar<ProntuarioSolicitacaoDTO>(pSistema, CONTROLLER_SOLICITACAO, "InserirProntuarioSolicitacao", HttpMethod.POST, JSONUtil.Serialize(pSolicitacao));
        }

        /// <summary>Envia os volumes de uma solicitação aceita, ou cria e envia uma solicitação para o usuário do envio.</summary>
        public static Result EnviarVolumesSolicitacao(Sistema pSistema, ProntuarioSolicitacaoEnvioDTO pEnvio)
        {
            return Executar<object>(pSistema, CONTROLLER_SOLICITACAO, "EnviarVolumesSolicitacao", HttpMethod.POST, JSONUtil.Serialize(pEnvio));
        }

        public static Result ConfirmarRecebimentoVolumes(Sistema pSistema, ProntuarioVolumeConfirmacaoRecebimentoDTO pConfirmacao)
        {
            return Executar<object>(pSistema, CONTROLLER_SOLICITACAO, "ConfirmarRecebimentoVolumes", HttpMethod.POST, JSONUtil.Serialize(pConfirmacao));
        }

        /// <summary>Os volumes do local (o seu local padrão) que estão emprestados.</summary>
        public static Result<List<ProntuarioVolumeDTO>> RecuperarVolumesEmprestados(Sistema pSistema, int pIdProntuarioLocal)
        {
            HttpParameter parametros = new HttpParameter
            {
                { "idProntuarioLocalPadrao", pIdProntuarioLocal },
                { "emprestado", "S" }
            };
            return Executar<List<ProntuarioVolumeDTO>>(pSistema, CONTROLLER_VOLUME, "RecuperarVolumesEmprestados", HttpMethod.GET, parametros.ToString());
        }

        public static Result DevolverVolumes(Sistema pSistema, ProntuarioVolumeDevolucaoDTO pDevolucao)
        {
            return Executar<object>(pSistema, CONTROLLER_SOLICITACAO, "DevolverVolumes", HttpMethod.POST, JSONUtil.Serialize(pDevolucao));
        }

        public static Result<List<ProntuarioVolumeMovimentacaoDTO>> RecuperarMovimentacoes(Sistema pSistema, int pIdPaciente, int? pIdProntuarioVolume)
        {
            HttpParameter parametros = new HttpParameter
            {
                { "idPaciente", pIdPaciente },
                { "idProntuarioVolume", pIdProntuarioVolume }
            };
            return Executar<List<ProntuarioVolumeMovimentacaoDTO>>(pSistema, CONTROLLER_MOVIMENTACAO, "RecuperarMovimentacoes", HttpMethod.GET, parametros.ToString());
        }

        internal static Result<T> Executar<T>(Sistema pSistema, string pController, string pAcao, HttpMethod pMetodo, string pParametros)
        {
            try
            {
                HttpClientRequest request = HttpClientTask.CreateRequest(pSistema, pController, pAcao, pMetodo, pParametros);
                if (request.HasError)
                    return Result.Fail<T>(request.ErrorMessage);
                return Result.OK(request.ResultAs<T>());
            }
            catch (Exception ex)
            {
                return Result.Fail<T>(ex.Message);
            }
        }
    }
}
