/*
 * Backs the detail screen for one medical-record volume (ProntuarioVolume). It loads two lookup
 * lists from the "ProntuarioVolume" HTTP service, checks the entity's required fields, and saves
 * it through the same service. Persistir picks the insert or the edit path from the screen's
 * creation or edit mode. Each path stamps the modifying user and time onto the shared Entidade,
 * then posts it as JSON. Success or failure is reported to the user with a message box.
 */
using System;
using System.Collections.Generic;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;
using RENSATO.UI.Windows.Core.Controls.ViewModels;
using RENSATO.UI.Windows.Core.Mensagem;
using ValreNia.Sistema;
using RENSATO.Entities.Gemed.PEP.Entities;
using RENSATO.Entities.Seguranca.Gemed;
using Usuario = RENSATO.Entities.Seguranca.Gemed.Usuario;
using RENSATO.Entities.Gemed.Assistencial.DTO;

namespace RENSATO.UI.Windows.PEP.SAME
{
    /// <summary>
    /// The entity type is ProntuarioVolume with an int key, and the base class holds the Sistema
    /// and the Entidade being edited.
    /// </summary>
    public class ProntuarioVolumeDetalheControlViewModel : AbstractViewModelDetalhe<ProntuarioVolume, int>
    {
        public ProntuarioVolumeDetalheControlViewModel(Sistema sistema, ProntuarioVolume entidade) : base(sistema, entidade)
        {
        }

        /// <summary>
        /// Fetches the list of record locations with a GET request and deserializes the response
        /// body into DTOs.
        /// </summary>
        public List<ProntuarioLocalDTO> ObterListaLocais()
        {
            HttpClientRequest resultado = HttpClientTask.CreateRequest(this.Sistema, "ProntuarioVolume", "RecuperarListaProntuarioLocal", HttpMethod.Get);
            // The error dialog does not return early, so deserialization of resultado.Result runs
            // in both cases.
            if (resultado.HasError)
                IPMessageBox.Show("Ocorreu um erro ao carregar a lista de Volumes de Prontuário. Contate a Equipe de Suporte.", IPMessageBoxIcon.Exclamation, resultado.ErrorMessage);

            return JSONUtil.Deserialize<List<ProntuarioLocalDTO>>(resultado.Result);
        }

        /// <summary>
        /// Fetches the users who can be responsible for a volume, using the same request, error and
        /// deserialization steps as ObterListaLocais.
        /// </summary>
        public List<UsuarioResponsavelDTO> ObterListaUsuarioResponsavel()
        {
            HttpClientRequest resultado = HttpClientTask.CreateRequest(this.Sistema, "ProntuarioVolume", "RecuperarListaUsuarioResponsavel", HttpMethod.Get);
            if (resultado.HasError)
                IPMessageBox.Show("Ocorreu um erro ao carregar a lista de Volumes de Prontuário. Contate a Equipe de Suporte.", IPMessageBoxIcon.Exclamation, resultado.ErrorMessage);

            return JSONUtil.Deserialize<List<UsuarioResponsavelDTO>>(resultado.Result);
        }

        #region Métodos
        /// <summary>
        /// The creation check and the edit check are two separate ifs rather than an if/else, so
        /// each mode test is evaluated on its own.
        /// </summary>
        public override void Persistir()
        {
            if (IsCriacao())
            {
                // The failure Result carries an empty message, so the dialog text comes only from
                // these fixed strings.
                InserirProntuarioVolume()
                    .OnSuccess(successfulResult =>
                    {
                        IPMessageBox.Show("Volume adicionado com sucesso.", IPMessageBoxIcon.Information);
                    })
                    .OnFailure(failedResult =>
                    {
                        IPMessageBox.Show("O Volume não foi adicionado.", IPMessageBoxIcon.Exclamation);
                    });
            }

            if (IsEdicao())
            {
                this.EditarProntuarioVolume()
                    .OnSuccess(successfulResult =>
                    {
                        IPMessageBox.Show("Volume alterado com sucesso.", IPMessageBoxIcon.Information);
                    })
                    .OnFailure(failedResult =>
                    {
                        IPMessageBox.Show("O Volume não pode ser alterado.", IPMessageBoxIcon.Exclamation);
                    });
            }
        }

        /// <summary>
        /// Fills in the audit fields before serializing, so the POST body carries the current local
        /// time and the logged-in user's id and full name.
        /// </summary>
        private Result InserirProntuarioVolume()
        {
            this.Entidade.DataHoraModificacao = DateTime.Now;
            this.Entidade.UsuarioModificacao = new Usuario()
            {
                IdUsuario = this.Sistema.Usuario.IdUsuario,
                Nome = this.Sistema.Usuario.NomeCompleto
            };

            HttpClientRequest resultado = HttpClientTask.CreateRequest(this.Sistema, "ProntuarioVolume", "InserirProntuarioVolume", HttpMethod.Post, JSONUtil.Serialize(this.Entidade));

            // Any transport or server error is reduced to a failure Result with no detail, and the
            // caller shows its own generic message.
            if (resultado.HasError)
                return Result.Fail("");

            return Result.OK();
        }

        /// <summary>
        /// Follows the same steps as InserirProntuarioVolume, but posts to the
        /// "EditarProntuarioVolume" action.
        /// </summary>
        private Result EditarProntuarioVolume()
        {
            this.Entidade.DataHoraModificacao = DateTime.Now;
            this.Entidade.UsuarioModificacao = new Usuario()
            {
                IdUsuario = this.Sistema.Usuario.IdUsuario,
                Nome = this.Sistema.Usuario.NomeCompleto
            };
            
            HttpClientRequest resultado = HttpClientTask.CreateRequest(this.Sistema, "ProntuarioVolume", "EditarProntuarioVolume", HttpMethod.Post, JSONUtil.Serialize(this.Entidade));

            if (resultado.HasError)
                return Result.Fail("");

            return Result.OK();
        }

        #endregion

        #region Métodos de Validação
        /// <summary>
        /// Gathers every violated rule instead of stopping at the first one. For example, an empty
        /// Identificacao together with a null Paciente yields two messages.
        /// </summary>
        public override IErrorsDictionary Validar()
        {
            var errors = new ErrorsDictionary();

            if (string.IsNullOrEmpty(this.Entidade.Identificacao))
                errors.Add("A Identificação do volume deve ser preenchida.");

            // A null Paciente makes ?.Id null, so a missing patient and an Id of 0 are both
            // rejected.
            if (this.Entidade.Paciente?.Id == null || this.Entidade.Paciente?.Id == 0)
                errors.Add("O volume deve ter um paciente vinculado.");

            if (this.Entidade.Situacao == Entities.Gemed.PEP.Enums.ProntuarioVolumeSituacao.NaoInformado)
                errors.Add("A situação do volume deve ser preenchida.");

            // A missing LocalPadrao and a LocalPadrao with Id 0 are both treated as unfilled.
            if (this.Entidade.LocalPadrao?.Id == null || this.Entidade.LocalPadrao?.Id == 0)
                errors.Add("O local padrão do volume deve ser preenchida.");

            return errors;
        }

        #endregion
    }
}
