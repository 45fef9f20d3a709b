/*
 * Wraps the server calls behind the request grid. It keeps the system handle given at construction
 * and the current patient. It builds a GET for that patient's requests or a POST of a serialized
 * request entity. A failed request becomes an error message box plus an empty list or a failed
 * Result.
 */
using System.Linq;
using System.Windows.Forms;
using ValreNia.Sistema;
using RENSATO.Core.Http;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.Core.JSON;
using System.Collections.Generic;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.PEP.Entities;
using RENSATO.Entities.Core.Wrappers;

namespace RENSATO.UI.Windows.PEP.SAME
{
    public class ProntuarioSolicitacaoConsultaViewModel
    {
        private Sistema _sistema;
        /// <summary>
        /// Null until AlterarPaciente receives a patient; the control also passes null to clear the
        /// list.
        /// </summary>
        private Paciente _paciente;

        #region Construtores
        public ProntuarioSolicitacaoConsultaViewModel(Sistema sistema)
        {
            _sistema = sistema;
        }
        #endregion

        public void AlterarPaciente(Paciente paciente)
        {
            _paciente = paciente;
        }

        public List<ProntuarioSolicitacaoDTO> ObterSolicitacoes()
        {
            if(_paciente == null)
                return new List<ProntuarioSolicitacaoDTO>();

            HttpParameter parameters = new HttpParameter();
            // The patient's Id is the only parameter sent with the GET.
            parameters.Add(@"idPaciente", _paciente.Id.ToString());
            HttpClientRequest request = HttpClientTask.CreateRequest(_sistema, @"ProntuarioSolicitacao", @"RecuperarSolicitacoesDoPaciente", HttpMethod.Get, parameters.ToString());
            // After showing the error the method returns an empty list.
            if (request.HasError)
            {
                IPMessageBox.Show(
                    @"Ocorreu um erro ao carregar a lista de Volumes de Prontuário. Contate a Equipe de Suporte.",
                    IPMessageBoxIcon.Error,
                    request.ErrorMessage);
                return new List<ProntuarioSolicitacaoDTO>();
                
            }
            // ToList copies the deserialized list into a new list before the control binds it to
            // the grid.
            return JSONUtil.Deserialize<List<ProntuarioSolicitacaoDTO>>(request.Result).ToList();
        }

        public Result EditarSolicitacaoProntuarioVolume(ProntuarioSolicitacao entidade)
        {
            // The whole entity, including the status the control just changed, is sent as the POST
            // body. Only the error flag of the response is checked.
            HttpClientRequest request = HttpClientTask.CreateRequest(_sistema, @"ProntuarioVolume", @"EditarProntuarioSolicitacao", HttpMethod.Post, JSONUtil.Serialize(entidade));
            if (request.HasError)
            {
                IPMessageBox.Show(
                    @"Ocorreu um erro ao carregar a lista de Volumes de Prontuário. Contate a Equipe de Suporte.",
                    IPMessageBoxIcon.Error,
                    request.ErrorMessage);
                // The failure carries an empty message. The control's cancel handler shows its own
                // notice when IsSuccess is false, so a failed cancel can show two message boxes.
                return Result.Fail(@"");
            }
            return Result.OK();
        }

    }
}
