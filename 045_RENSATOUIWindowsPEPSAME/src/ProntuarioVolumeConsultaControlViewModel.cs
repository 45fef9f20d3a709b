using ValreNia.Sistema;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.Entities.Gemed.PEP.Entities;
using RENSATO.Entities.Gemed.PEP.Enums;
using RENSATO.Entities.Seguranca.Gemed;
using Status = RENSATO.Core.Util.Constantes.Status;
using Usuario = RENSATO.Entities.Seguranca.Gemed.Usuario;
using RENSATO.UI.Windows.Core.Controls.ViewModels;
using RENSATO.UI.Windows.Core.Mensagem;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RENSATO.UI.Windows.PEP.SAME
{
    /// <summary>
    /// Classe que representa um view model de consulta de Volumes de Prontuário
    /// </summary>
    public class ProntuarioVolumeConsultaControlViewModel : AbstractViewModelConsulta<ProntuarioVolume, int>
    {
        #region Atributos
        private Paciente _paciente;
        #endregion

        #region Construtores
        /// <summary>
        /// inicializa uma nova instância da classe ProntuarioVolumeConsultaControlViewModel
        /// </summary>
        /// <param name="sistema">Objeto Sistema da aplicação</param>
        /// <param name="Paciente">Paciente cujos volumes são consultados</param>
        public ProntuarioVolumeConsultaControlViewModel(Sistema sistema, Paciente Paciente) :
            base(sistema)
        {
            _paciente = Paciente;
        }
        #endregion

        #region Métodos Publicos

        public void AlterarPaciente(Paciente paciente)
        {
            _paciente = paciente;
        }

        /// <summary>
        /// Editing is allowed exactly when a patient is selected; the same flag also gates insert,
        /// delete and log viewing on the screen.
        /// </summary>
        public bool ObterPermissaoDeEdicao()
        {
            return _paciente != null;
        }

        /// <summary>
        /// A new volume is bound to the current patient, opened and active, with the logged-in user
        /// as creator and both timestamps set to the same moment.
        /// </summary>
        public override object CriarObjeto()
        {
            // Only the user id is copied into a fresh Usuario, so the serialized creator carries
            // just that id.
            Usuario usuario = new Usuario() { IdUsuario = base.Sistema.Usuario.IdUsuario };
            return new ProntuarioVolume()
            {
                Paciente = _paciente,
                Situacao = ProntuarioVolumeSituacao.Aberto,
                Status = Status.ATIVO,
                UsuarioCriacao = usuario,
                DataHoraCriacao = DateTime.Now,
                DataHoraModificacao = DateTime.Now
            };
        }

        /// <summary>
        /// Método usado para excluir (inativar) uma instância de Volume de Prontuário
        /// </summary>
        /// <param name="entidade">Instância de Volume de Prontuário a ser removida</param>
        public override void Excluir(ProntuarioVolume entidade)
        {
            // The status is changed on the passed entity before the request, so it stays inactive
            // in memory even if the request fails.
            entidade.Status = Status.INATIVO;

            var solicitarRequest = HttpClientTask.CreateRequest(base.Sistema, "ProntuarioVolume",
                         "EditarProntuarioVolume", HttpMethod.POST, JSONUtil.Serialize(entidade));
            if (solicitarRequest.HasError)
            {
                IPMessageBox.Show("Ocorreu um erro ao excluir o Volumes selecionado. Contate a Equipe de Suporte.",
                    IPMessageBoxIcon.Error, solicitarRequest.ErrorMessage);
            }
            else
            {
                IPMessageBox.Show("Volume excluído com sucesso.", IPMessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Retorna a lista de Volumes de Prontuário do paciente atual de acordo com o filtro de status
        /// </summary>
        /// <param name="StatusFiltro">Filtro de status a ser aplicado</param>
        /// <returns>Uma lista de Volumes de Prontuário do paciente</returns>
        public override IEnumerable<ProntuarioVolume> ObterDados(Entities.Gemed.Base.Enums.CRUDBaseFiltroStatus StatusFiltro)
        {

            // Without a patient an empty list is returned and no request is made.
            if (_paciente == null)
                return new List<ProntuarioVolume>();

            // Inativos is sent as inactive and Ativos as active; the filter for all sends no status.
            var status = StatusFiltro.ToString().Equals("Inativos") ? RENSATO.Core.Util.Constantes.Status.INATIVO : StatusFiltro.ToString().Equals("Ativos") ? RENSATO.Core.Util.Constantes.Status.ATIVO : null;
            var parametro = new HttpParameter
            {
                { "idPaciente", _paciente.Id.ToString() },
                { "status", status }
            };

            HttpClientRequest request = HttpClientTask.CreateRequest(base.Sistema,
                    "ProntuarioVolume", "RecuperarListaProntuariosVolume", HttpMethod.GET, parametro.ToString());
            if (request.HasError)
            {
                IPMessageBox.Show("Ocorreu um erro ao carregar a lista de Volumes de Prontuário. Contate a Equipe de Suporte.",
                    IPMessageBoxIcon.Error, request.ErrorMessage);
                // On failure null is returned instead of an empty list, so callers must handle
                // null.
                return null;
            }
            // The service returns DTOs, which are converted to ProntuarioVolume entities for the
            // grid.
            return JSONUtil.Deserialize<List<ProntuarioVolumeDTO>>(request.Result)
                .Select(x => x.ToProntuarioVolume())
                .ToList();
        }

        /// <summary>
        /// The parameterless overload always lists active volumes.
        /// </summary>
        public override IEnumerable<ProntuarioVolume> ObterDados()
        {
            return ObterDados(CRUDBaseFiltroStatus.Ativos);
        }

        /// <summary>
        /// Método que retorna uma instância de View Model de Detalhes de Volume de Prontuário
        /// </summary>
        /// <param name="entidade">Volume de Prontuário a ser editado</param>
        /// <returns>Instância de View Model de Detalhes de Volume de Prontuário</returns>
        public override AbstractViewModelDetalhe<ProntuarioVolume, int> ObterViewModelDetalhe(ProntuarioVolume entidade)
        {
            // The detail screen edits a clone, so changes not saved there leave the grid row
            // untouched.
            return new ProntuarioVolumeDetalheControlViewModel(base.Sistema, entidade.Clone() as ProntuarioVolume);
        }
        #endregion
    }
}
