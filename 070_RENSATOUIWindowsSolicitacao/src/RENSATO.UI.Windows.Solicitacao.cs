/*
 * Shows one service request (SolicitacaoAtendimento) with its patient and prescription, and lets
 * the user act on it according to its state: start it, finish it, edit its hours, transfer it to
 * another prescription of the same patient, cancel it, save an observation or record an evolution
 * through a questionnaire. On Load, CarregarControles shows or hides the layout groups based on
 * the request state and the prescription state, then fills the transfer lookup with the patient's
 * other prescriptions. Each action writes its changes into the shared _atendimento, or into a
 * justification DTO built around it, and posts it as JSON to the "SolicitacaoAtendimento"
 * endpoints. It shows the returned validation errors or a success message and, except for saving
 * the observation and recording an evolution, closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.Solicitacao
{
    /// <summary>
    /// Classe utilizada para visualizar um atendimento ou agendamento
    /// </summary>
    public class DetalheSolicitacaoForm : RENSATO.UI.Windows.Core.Forms.FormBase
    {
        #region Variáveis Globais

        /// <summary>
        /// Request being shown. The actions overwrite its Agenda, Profissional, Prescricao and
        /// Observacao before they serialize it, so these fields hold the values from the last
        /// action attempted.
        /// </summary>
        private readonly global::RENSATO.Entities.Gemed.Assistencial.SolicitacaoAtendimento _atendimento;
        /// <summary>
        /// Logged-in professional. Its Categoria decides whether Atendimento may proceed and which
        /// questionnaires are offered. It becomes the request's Profissional when the request is
        /// started, and its Id is passed to the questionnaire form.
        /// </summary>
        private readonly global::RENSATO.Entities.Gemed.Base.Entities.Profissional _profissional;
        /// <summary>
        /// User id read once from the system parameters. It is stamped on the new Agenda and on
        /// every justification payload.
        /// </summary>
        private readonly int _idUsuario;

        #endregion

        #region Construtores

        /// <summary>
        /// InitializeComponent runs before the fields are assigned, so every control exists by the
        /// time Load calls CarregarControles.
        /// </summary>
        public DetalheSolicitacaoForm(ValreNia.Sistema.Sistema sistema, global::RENSATO.Entities.Gemed.Assistencial.SolicitacaoAtendimento atendimento, global::RENSATO.Entities.Gemed.Base.Entities.Profissional profissional) : base(sistema)
        {
            InitializeComponent();

            _atendimento = atendimento;
            _profissional = profissional;
            // The "IdUsuario" parameter value is converted with Convert.ToInt32, so it must hold
            // an integer or numeric text.
            _idUsuario = Convert.ToInt32(sistema.Parametros.pGetItemDados("IdUsuario").Valor);
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Load is the only entry point that configures the controls. Nothing reads the request
        /// before the form is shown.
        /// </summary>
        private void DetalheSolicitacaoAtendimentoControl_Load(object sender, EventArgs e)
        {
            CarregarControles();
        }

        private void btAtender_Click(object sender, EventArgs e)
        {
            Atendimento();
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            // Closing through the private overload with Cancel lets the caller of ShowDialog tell
            // a plain close apart from the OK result that successful actions return.
            Close(System.Windows.Forms.DialogResult.Cancel);
        }

        private void btCancelarAtendimento_Click(object sender, EventArgs e)
        {
            Cancelar();
        }

        private void btTransferir_Click(object sender, EventArgs e)
        {
            Transferir();
        }

        private void btSalvarObs_Click(object sender, EventArgs e)
        {
            SalvarObservacao();
        }

        private void btEvoluir_Click(object sender, EventArgs e)
        {
            Evoluir();
        }

        #endregion

        #region Métodos Privados

        /// <summary>
        /// Fills the labels from the request and configures the buttons for its state. Pendente
        /// shows ATENDER, Atendendo shows FINALIZAR and Finalizado shows EDITAR. The observation
        /// group is hidden in all three states, so it only appears for any other Situacao value.
        /// Evolution visibility is delegated to VerificarEvolucao.
        /// </summary>
        private void CarregarControles()
        {
            lblPaciente.Text = _atendimento.Prescricao.Paciente.Nome;
            lblNomeMae.Text = _atendimento.Prescricao.Paciente.NomeMae;
            memoObservacao.Text = _atendimento.Observacao;
            lblNascimento.Text = _atendimento.Prescricao.Paciente.NascimentoComIdade;
            lblPrescricao.Text = _atendimento.Prescricao.Identificacao;
            // "00:00" is treated as an unset time and shown blank. For example, HoraInicio "07:45"
            // appears as is, while "00:00" leaves the box empty. When Agenda is null, both sides
            // of the comparison yield null.
            txtHoraIni.Text = _atendimento.Agenda?.HoraInicio == "00:00" ? string.Empty : _atendimento.Agenda?.HoraInicio;
            txtHoraFim.Text = _atendimento.Agenda?.HoraFim == "00:00" ? string.Empty : _atendimento.Agenda?.HoraFim;
            // Hidden by default. Only VerificarEvolucao makes it visible again.
            layoutEvoluir.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // When the prescription is suspended or cancelled and the request is still pending,
            // the whole attend group is hidden. The transfer lookup is still loaded so the request
            // can be moved elsewhere, and the early return skips the per-state setup below.
            if (_atendimento.Prescricao.Situacao == RENSATO.Entities.Gemed.PEP.Enums.PrescricaoSituacao.Suspensa
                || _atendimento.Prescricao.Situacao == RENSATO.Entities.Gemed.PEP.Enums.PrescricaoSituacao.Cancelada)
            {
                if (_atendimento.Situacao == RENSATO.Entities.Gemed.Assistencial.enums.SolicitacaoSituacao.Pendente)
                {
                    groupAtender.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutEvoluir.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    ConsultarPrescricoes();
                    return;
                }
            }

            // Resets the Custom size constraints (10 px max height) from the designer. This is
            // reached only when the early return above was not taken.
            emptySpace.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Default;
            if (_atendimento.Situacao == RENSATO.Entities.Gemed.Assistencial.enums.SolicitacaoSituacao.Pendente)
            {
                btAtender.Text = "ATENDER";
                btAtender.Appearance.BackColor = System.Drawing.Color.FromArgb(76, 175, 80);
                // A pending request has no end time yet. Disabling the box also makes
                // ValidarHorario skip it.
                txtHoraFim.Enabled = false;
                grupoObservacao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutEvoluir.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            }
            else if (_atendimento.Situacao == RENSATO.Entities.Gemed.Assistencial.enums.SolicitacaoSituacao.Atendendo)
            {
                btAtender.Text = "FINALIZAR";
                btAtender.Appearance.BackColor = System.Drawing.Color.DodgerBlue;
                groupTransf.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                grupoObservacao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                VerificarEvolucao();
            }
            else if (_atendimento.Situacao == RENSATO.Entities.Gemed.Assistencial.enums.SolicitacaoSituacao.Finalizado)
            {
                btAtender.Text = "EDITAR";
                btAtender.Appearance.BackColor = System.Drawing.Color.Gold;
                groupTransf.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                grupoObservacao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // A finished request on a suspended or cancelled prescription becomes read-only.
                // Cancel, edit and both time boxes are disabled and no evolution check is made.
                if (_atendimento.Prescricao.Situacao == RENSATO.Entities.Gemed.PEP.Enums.PrescricaoSituacao.Suspensa
                    || _atendimento.Prescricao.Situacao == RENSATO.Entities.Gemed.PEP.Enums.PrescricaoSituacao.Cancelada)
                {
                    groupCancelar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutEvoluir.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    btAtender.Enabled = false;
                    txtHoraIni.Enabled = false;
                    txtHoraFim.Enabled = false;
                }
                else
                {
                    VerificarEvolucao();
                }
            }
            // Runs for every state that got past the early return, so the transfer lookup is
            // always populated.
            ConsultarPrescricoes();
        }

        /// <summary>
        /// Reloads the request from the server through "Recuperar" and decides on the returned copy
        /// rather than _atendimento. That way an evolution just recorded by Evoluir is seen. An
        /// existing answer (IdQuestResposta &gt; 0) shows a disabled button captioned with its date
        /// as dd/MM/yy HH:mm and the professional's name. Otherwise the button is enabled only
        /// while the request is Atendendo, and hidden in every other case.
        /// </summary>
        private void VerificarEvolucao()
        {
            RENSATO.Entities.Gemed.Assistencial.SolicitacaoAtendimento atendimento = RENSATO.UI.Utils.WebHelper.Base.APIHelper<RENSATO.Entities.Gemed.Assistencial.SolicitacaoAtendimento>.Post(_Sistema, "Recuperar", _atendimento);

            if (atendimento.Evolucao != null && atendimento.Evolucao.IdQuestResposta > 0)
            {
                layoutEvoluir.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                btEvoluir.Enabled = false;
                btEvoluir.Text = string.Format("Evoluido em {0:dd/MM/yy HH:mm} por {1}", atendimento.Evolucao.Data, atendimento.Evolucao.NomeProfissional);
                return;
            }
            else if (atendimento.Situacao == RENSATO.Entities.Gemed.Assistencial.enums.SolicitacaoSituacao.Atendendo)
            {
                layoutEvoluir.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                btEvoluir.Enabled = true;
                btEvoluir.Text = "EVOLUIR";
                return;
            }
            layoutEvoluir.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Loads the patient's prescriptions from today onward ("RecuperarListaFuturaComAgenda")
        /// into the transfer lookup. The request's own prescription is excluded so it cannot be
        /// chosen as a transfer target. On any exception a message is shown and the lookup keeps
        /// whatever data source it had.
        /// </summary>
        private void ConsultarPrescricoes()
        {
            try
            {
                using (var loading = new global::RENSATO.UI.Windows.Core.Forms.LoadingForm(global::RENSATO.UI.Windows.Core.Forms.TipoLoadingEnum.Normal))
                {
                    loading.PosicaoInicial = FormStartPosition.CenterParent;

                    // The date is today at midnight, formatted with the invariant culture so the
                    // text does not depend on the workstation's regional settings.
                    Dictionary<string, string> pars = new Dictionary<string, string>() {
                    { "idPaciente", _atendimento.Prescricao.Paciente.IdPaciente.ToString() },
                    { "data", DateTime.Now.Date.ToString(System.Globalization.CultureInfo.InvariantCulture) }
                };

                    // The request runs inside loading.Show, which hands back the delegate's result
                    // as the typed list.
                    var prescricoes = loading.Show<List<RENSATO.Entities.Gemed.PEP.Entities.Prescricao>>(() =>
                    {
                        return RENSATO.UI.Utils.WebHelper.Base.APIHelper<RENSATO.Entities.Gemed.PEP.Entities.Prescricao>.Get<RENSATO.Entities.Gemed.PEP.Entities.Prescricao>(_Sistema, "RecuperarListaFuturaComAgenda", pars);
                    });

                    luePrescricao.Properties.DataSource = prescricoes.Where(x => x.IdPrescricao != _atendimento.Prescricao.IdPrescricao).ToList();
                }
            }
            catch (Exception ex)
            {
                RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show("Não foi possível recuperar as prescrições futuras do paciente", RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Exclamation, ex);
            }
        }

        /// <summary>
        /// Copies the memo text into the request and sends it through
        /// SolicitacaoAtendimentoService.EditarObservacao. Unlike the other actions, the form stays
        /// open afterward, and the new text remains on _atendimento even when the server rejects
        /// it.
        /// </summary>
        private void SalvarObservacao()
        {
            using (var loading = new global::RENSATO.UI.Windows.Core.Forms.LoadingForm(global::RENSATO.UI.Windows.Core.Forms.TipoLoadingEnum.Normal))
            {
                loading.PosicaoInicial = FormStartPosition.CenterParent;

                _atendimento.Observacao = memoObservacao.Text;
                var retorno = loading.Show<global::RENSATO.Entities.Gemed.Assistencial.SolicitacaoAtendimento>(() =>
                {
                    return global::RENSATO.UI.Windows.Domain.Assistencial.SolicitacaoAtendimentoService.EditarObservacao(_Sistema, _atendimento);
                });

                if (!retorno.IsValid())
                {
                    MessageBox.Show(retorno.Errors.ToStringLines(), "Valrenia Gemed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                MessageBox.Show("Observação salva com sucesso!", "Valrenia Gemed", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Main button action. Its meaning depends on Situacao: Pendente starts the request,
        /// Atendendo finishes it and Finalizado only rewrites its hours. Each branch validates the
        /// times first. Any other Situacao does nothing. A professional from another category is
        /// stopped before any state is checked.
        /// </summary>
        private void Atendimento()
        {
            if (_profissional.Categoria.Identificador != _atendimento.Categoria.Identificador)
            {
                RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show("Você não pode iniciar o atendimento de uma categoria diferente da sua.", RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Information);
                return;
            }

            if (_atendimento.Situacao == RENSATO.Entities.Gemed.Assistencial.enums.SolicitacaoSituacao.Pendente)
            {
                if (!ValidarHorario())
                {
                    return;
                }

                // A fresh Agenda is built on start. It uses the prescription date, the typed start
                // time and the current user, and no end time because that box is disabled while
                // pending.
                global::RENSATO.Entities.Gemed.Base.Entities.Agenda agenda = new global::RENSATO.Entities.Gemed.Base.Entities.Agenda()
                {
                    Data = _atendimento.Prescricao.Data,
                    HoraInicio = txtHoraIni.Text,
                    Usuario = new global::RENSATO.Entities.Seguranca.Base.Usuario() { IdUsuario = _idUsuario }
                };

                _atendimento.Agenda = agenda;
                // The professional is attached here, before serialization, so the server receives
                // who is starting the request.
                _atendimento.Profissional = _profissional;

                try
                {
                    using (var loading = new global::RENSATO.UI.Windows.Core.Forms.LoadingForm(global::RENSATO.UI.Windows.Core.Forms.TipoLoadingEnum.Normal))
                    {
                        loading.PosicaoInicial = FormStartPosition.CenterParent;

                        var retorno = loading.Show<global::RENSATO.Core.Http.HttpClientRequest>(() =>
                        {
                            return global::RENSATO.Core.Http.HttpClientTask.CreateRequest(_Sistema, "SolicitacaoAtendimento", "IniciarSolicitacaoAtendimento", global::RENSATO.Core.Http.HttpMethod.Post, RENSATO.Core.JSON.JSONUtil.Serialize(_atendimento));
                        });

                        // A transport error is turned into an exception so the catch below shows
                        // it. The throw also skips Close, so the form stays open for a retry.
                        if (retorno.HasError) { throw new Exception("Ocorreu um erro ao iniciar o Atendimento. Erro: " + retorno.ErrorMessage); }

                        var solicitacao = retorno.ResultAs<global::RENSATO.Entities.Gemed.Assistencial.SolicitacaoAtendimento>();

                        if (!solicitacao.IsValid())
                        {
                            MessageBox.Show(solicitacao.Errors.ToStringLines(), "Valrenia Gemed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show("Solicitação de Atendimento iniciada com sucesso!", "Valrenia Gemed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    // Reached after either a valid or an invalid server result, so the dialog
                    // returns OK in both cases once the server has answered.
                    Close(System.Windows.Forms.DialogResult.OK);
                }
                catch (Exception ex)
                {
                    RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show("Houve um erro iniciar a solicitação de atendimento", RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Exclamation, ex);
                }
            }
            else if (_atendimento.Situacao == RENSATO.Entities.Gemed.Assistencial.enums.SolicitacaoSituacao.Atendendo)
            {
                if (!ValidarHorario())
                {
                    return;
                }

                // Finishing reuses the Agenda already on the request and overwrites both times
                // with the typed values.
                _atendimento.Agenda.HoraInicio = txtHoraIni.Text;
                _atendimento.Agenda.HoraFim = txtHoraFim.Text;

                try
                {
                    using (var loading = new global::RENSATO.UI.Windows.Core.Forms.LoadingForm(global::RENSATO.UI.Windows.Core.Forms.TipoLoadingEnum.Normal))
                    {
                        loading.PosicaoInicial = FormStartPosition.CenterParent;

                        var retorno = loading.Show<global::RENSATO.Core.Http.HttpClientRequest>(() =>
                        {
                            return global::RENSATO.Core.Http.HttpClientTask.CreateRequest(_Sistema, "SolicitacaoAtendimento", "FinalizarSolicitacaoAtendimento", global::RENSATO.Core.Http.HttpMethod.Post, RENSATO.Core.JSON.JSONUtil.Serialize(_atendimento));
                        });
                        if (retorno.HasError) { throw new Exception("Ocorreu um erro ao Finalizar o Atendimento. Erro: " + retorno.ErrorMessage); }

                        var solicitacao = retorno.ResultAs<global::RENSATO.Entities.Gemed.Assistencial.SolicitacaoAtendimento>();

                        if (!solicitacao.IsValid())
                        {
                            MessageBox.Show(solicitacao.Errors.ToStringLines(), "Valrenia Gemed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show("Solicitação de Atendimento finalizada com sucesso!", "Valrenia Gemed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    Close(System.Windows.Forms.DialogResult.OK);
                }
                catch (Exception ex)
                {
                    RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show("Houve um erro ao finalizar a solicitação de atendimento", RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Exclamation, ex);
                }
            }
            else if (_atendimento.Situacao == RENSATO.Entities.Gemed.Assistencial.enums.SolicitacaoSituacao.Finalizado)
            {
                if (!ValidarHorario())
                {
                    return;
                }

                // Editing a finished request sends the same payload shape as finishing, but to
                // "EditarHorario", which changes only the times.
                _atendimento.Agenda.HoraInicio = txtHoraIni.Text;
                _atendimento.Agenda.HoraFim = txtHoraFim.Text;

                try
                {
                    using (var loading = new global::RENSATO.UI.Windows.Core.Forms.LoadingForm(global::RENSATO.UI.Windows.Core.Forms.TipoLoadingEnum.Normal))
                    {
                        loading.PosicaoInicial = FormStartPosition.CenterParent;

                        var retorno = loading.Show<global::RENSATO.Core.Http.HttpClientRequest>(() =>
                        {
                            return global::RENSATO.Core.Http.HttpClientTask.CreateRequest(_Sistema, "SolicitacaoAtendimento", "EditarHorario", global::RENSATO.Core.Http.HttpMethod.Post, RENSATO.Core.JSON.JSONUtil.Serialize(_atendimento));
                        });

                        if (retorno.HasError) { throw new Exception("Ocorreu um erro ao alterar os horários do Atendimento. Erro: " + retorno.ErrorMessage); }

                        var solicitacao = retorno.ResultAs<global::RENSATO.Entities.Gemed.Assistencial.SolicitacaoAtendimento>();

                        if (!solicitacao.IsValid())
                        {
                            MessageBox.Show(solicitacao.Errors.ToStringLines(), "Valrenia Gemed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show("Alterações realizadas com sucesso!", "Valrenia Gemed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    Close(System.Windows.Forms.DialogResult.OK);
                }
                catch (Exception ex)
                {
                    RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show("Houve um erro ao alterar os horários de atendimento", RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Exclamation, ex);
                }
            }
        }

        /// <summary>
        /// Checks the time boxes and reports problems through dxError. It returns true only when no
        /// error was set. An empty start string means the start was invalid, and an empty end
        /// string means the end was invalid or its box is disabled.
        /// </summary>
        private bool ValidarHorario()
        {
            // Clears errors left from an earlier attempt, including the lookup error set by
            // Transferir, so HasErrors reflects only this check.
            dxError.ClearErrors();

            string iniStr = string.Empty;
            string fimStr = string.Empty;

            // Same pattern as the editors' masks: hours 0–23 with an optional leading zero, then a
            // colon and minutes 00–59. For example, "9:05" and "09:05" both match.
            var regex = new System.Text.RegularExpressions.Regex(@"(0?\d|1\d|2[0-3])\:[0-5]\d");

            if (!regex.Match(txtHoraIni.Text).Success)
            {
                dxError.SetError(txtHoraIni, "O Horário inicial informado é inválido.");
            }
            else
            {
                iniStr = txtHoraIni.Text;
            }

            // A disabled end box (pending request, or a locked finished one) is not validated, so
            // fimStr stays empty and the order check below is skipped.
            if (txtHoraFim.Enabled)
            {
                if (!regex.Match(txtHoraFim.Text).Success)
                {
                    dxError.SetError(txtHoraFim, "O Horário final informado é inválido.");
                }
                else
                {
                    fimStr = txtHoraFim.Text;
                }
            }

            // The order is compared only when both times passed the pattern.
            if (!String.IsNullOrEmpty(iniStr) && !String.IsNullOrEmpty(fimStr))
            {
                String[] inicioH = iniStr.Split(':');
                String[] fimH = fimStr.Split(':');

                // Hours are compared first, then minutes when the hours are equal. For example,
                // start "10:00" and end "09:59" fail on hours (10 > 9). Start "08:30" and end
                // "08:15" fail on minutes (30 > 15). Equal times set no error.
                if (Convert.ToInt16(inicioH[0]) > Convert.ToInt16(fimH[0]))
                {
                    dxError.SetError(txtHoraFim, "O Horário final deve ser maior que o inicial.");
                }
                else if (Convert.ToInt16(inicioH[0]) == Convert.ToInt16(fimH[0]) && Convert.ToInt16(inicioH[1]) > Convert.ToInt16(fimH[1]))
                {
                    dxError.SetError(txtHoraFim, "O Horário final deve ser maior que o inicial.");
                }
            }
            return !dxError.HasErrors;
        }

        /// <summary>
        /// Moves a pending request to the prescription picked in the lookup, after a justification
        /// dialog. The request's Prescricao is swapped before serialization, so the DTO carries the
        /// new target. A cancelled justification or a missing selection leaves everything
        /// unchanged.
        /// </summary>
        private void Transferir()
        {
            // Clears earlier errors so a previous "select a prescription" mark does not linger.
            dxError.ClearErrors();
            if (_atendimento.Situacao != RENSATO.Entities.Gemed.Assistencial.enums.SolicitacaoSituacao.Pendente)
            {
                MessageBox.Show("A solicitação deve estar como Pendente para poder Transferir.", "Valrenia Gemed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            RENSATO.Entities.Gemed.PEP.Entities.Prescricao prescricao = luePrescricao.GetSelectedDataRow() as RENSATO.Entities.Gemed.PEP.Entities.Prescricao;

            if (prescricao == null)
            {
                dxError.SetError(luePrescricao, "Deve ser selecionada uma nova para poder Transferir.");
                return;
            }

            var form = new RENSATO.UI.Windows.Core.Forms.JustificativaForm();
            if (form.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // Kept so a transport error can put the original prescription back on _atendimento.
            var prescricaoAnterior = _atendimento.Prescricao;
            _atendimento.Prescricao = prescricao;

            var transferencia = new global::RENSATO.Entities.Gemed.Assistencial.DTO.JustificativaSolicitacaoAtendimento()
            {
                Justificativa = form.Justificativa,
                SolicitacaoAtendimento = _atendimento,
                Usuario = new global::RENSATO.Entities.Seguranca.Base.Usuario() { IdUsuario = _idUsuario }
            };

            using (var loading = new global::RENSATO.UI.Windows.Core.Forms.LoadingForm(global::RENSATO.UI.Windows.Core.Forms.TipoLoadingEnum.Normal))
            {
                loading.PosicaoInicial = FormStartPosition.CenterParent;

                var retorno = loading.Show<global::RENSATO.Core.Http.HttpClientRequest>(() =>
                {
                    return global::RENSATO.Core.Http.HttpClientTask.CreateRequest(_Sistema, "SolicitacaoAtendimento", "TransferirSolicitacaoAtendimento", global::RENSATO.Core.Http.HttpMethod.Post, RENSATO.Core.JSON.JSONUtil.Serialize(transferencia));
                });

                if (retorno.HasError)
                {
                    // Restores the prescription only on a transport error. After any server
                    // answer, valid or not, the form closes with OK.
                    _atendimento.Prescricao = prescricaoAnterior;
                    RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show("Ocorreu um erro ao Transferir o Atendimento. Erro: " + retorno.ErrorMessage, RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Exclamation);
                    return;
                }

                var solicitacao = retorno.ResultAs<global::RENSATO.Entities.Gemed.Assistencial.SolicitacaoAtendimento>();

                if (!solicitacao.IsValid())
                {
                    MessageBox.Show(solicitacao.Errors.ToStringLines(), "Valrenia Gemed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("Transferência realizada com sucesso!", "Valrenia Gemed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            Close(System.Windows.Forms.DialogResult.OK);
        }

        /// <summary>
        /// Records an evolution in two modal steps: choose a questionnaire, then answer it.
        /// Afterwards it refreshes the evolution button from the server, so a saved answer switches
        /// it to the disabled "Evoluido em …" caption. A null questionnaire (dialog cancelled or
        /// failed) stops before any form opens.
        /// </summary>
        private void Evoluir()
        {
            var questionario = AbrirConsultaQuestionario();

            if (questionario == null)
            {
                return;
            }

            AbrirQuestionarioModal(questionario);

            VerificarEvolucao();
        }

        /// <summary>
        /// Cancels the request after a Yes/No confirmation and a justification dialog. It posts the
        /// justification DTO to "CancelarSolicitacaoAtendimento". A transport error is thrown into
        /// the catch, which shows a message and leaves the form open.
        /// </summary>
        private void Cancelar()
        {
            if (_atendimento == null)
            {
                return;
            }

            // The box offers only Yes and No, so any result other than No continues to the
            // cancellation.
            if (MessageBox.Show("Você realmente deseja cancelar esta Solicitação de Atendimento? Esta Alteração não pode ser desfeita.", "Valrenia Gemed", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            try
            {
                var form = new RENSATO.UI.Windows.Core.Forms.JustificativaForm();
                if (form.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                var cancelamento = new global::RENSATO.Entities.Gemed.Assistencial.DTO.JustificativaSolicitacaoAtendimento()
                {
                    Justificativa = form.Justificativa,
                    SolicitacaoAtendimento = _atendimento,
                    Usuario = new global::RENSATO.Entities.Seguranca.Base.Usuario() { IdUsuario = _idUsuario }
                };

                using (var loading = new global::RENSATO.UI.Windows.Core.Forms.LoadingForm(global::RENSATO.UI.Windows.Core.Forms.TipoLoadingEnum.Normal))
                {
                    loading.PosicaoInicial = System.Windows.Forms.FormStartPosition.CenterParent;

                    var retorno = loading.Show<global::RENSATO.Core.Http.HttpClientRequest>(() =>
                    {
                        return global::RENSATO.Core.Http.HttpClientTask.CreateRequest(_Sistema, "SolicitacaoAtendimento", "CancelarSolicitacaoAtendimento", global::RENSATO.Core.Http.HttpMethod.Post, RENSATO.Core.JSON.JSONUtil.Serialize(cancelamento));
                    });

                    if (retorno.HasError) { throw new Exception("Ocorreu um erro ao Finalizar o Atendimento. Erro: " + retorno.ErrorMessage); }

                    var solicitacao = retorno.ResultAs<global::RENSATO.Entities.Gemed.Assistencial.SolicitacaoAtendimento>();

                    if (!solicitacao.IsValid())
                    {
                        MessageBox.Show(solicitacao.Errors.ToStringLines(), "Valrenia Gemed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("Cancelamento realizado com sucesso!", "Valrenia Gemed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                Close(System.Windows.Forms.DialogResult.OK);
            }
            catch (Exception ex)
            {
                RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show("Erro ao recuperar as prescrições futuras", RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Exclamation, ex);
            }
        }

        /// <summary>
        /// Sets DialogResult before closing, so the code that opened this form modally receives OK
        /// or Cancel.
        /// </summary>
        private void Close(DialogResult result)
        {
            this.DialogResult = result;
            this.Close();
        }

        /// <summary>
        /// Opens the questionnaire search filtered by the professional's category, with
        /// "SelecionaAutomaticoSomenteUm" turned on. On OK it reads the chosen id and description
        /// from the form's return parameters and builds a Questionario from them. It returns null
        /// when the dialog is not confirmed or any step throws.
        /// </summary>
        private RENSATO.Entities.Gemed.Base.Entities.Questionario AbrirConsultaQuestionario()
        {
            try
            {
                ValreNia.Sistema.Parametros parametros = new ValreNia.Sistema.Parametros();

                parametros.pAddItemDados("Categoria", _profissional.Categoria.Identificador);
                parametros.pAddItemDados("SelecionaAutomaticoSomenteUm", true);

                using (var frm = new frmQuestionarioConsulta(_Sistema, parametros))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The return parameter must hold an integer-convertible value, or the
                        // conversion throws into the catch below and the method returns null.
                        int IdQuestionario = Convert.ToInt32(frm.pParametrosRetorno.pGetItemDados("QuestionarioIdQuestionario").Valor);
                        string Descricao = frm.pParametrosRetorno.pGetItemDados("QuestionarioDescricao").Valor.ToString();

                        return new global::RENSATO.Entities.Gemed.Base.Entities.Questionario { Id = IdQuestionario, Descricao = Descricao };
                    }
                }
            }
            catch (Exception ex)
            {
                RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show("Ocorreu um erro ao abrir a consulta de questionários. Se o erro persistir, entre em contato com o setor de suporte.", RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Exclamation, ex);
            }

            return null;
        }

        /// <summary>
        /// Opens the answer form for the questionnaire with the patient id, the professional id and
        /// the request's current Agenda. Only an OK result shows the confirmation. Errors are
        /// reported here and not rethrown, so Evoluir still refreshes the button.
        /// </summary>
        private void AbrirQuestionarioModal(RENSATO.Entities.Gemed.Base.Entities.Questionario questionario)
        {
            try
            {
                using (var frm = new frmQuestionarioResposta(_Sistema, questionario, _atendimento.Prescricao.Paciente.Id, _profissional.Id, _atendimento.Agenda, null, true))
                {
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show(_Sistema.Sistema.SistemaTitulo, "Evolução registrada com sucesso.", RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show("Ocorreu um erro ao abrir o questionário. Se o erro persistir, entre em contato com o setor de suporte.", RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Exclamation, ex);
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Disposing the components container also disposes dxError, which was created with that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #endregion

        #region Componentes

        /// <summary>
        /// Container owning non-visual components, currently dxError.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Holds the patient labels, the time boxes, the main button and the evolution item. Hidden
        /// when a pending request belongs to a suspended or cancelled prescription.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup groupAtender;
        private DevExpress.XtraEditors.LabelControl lblNomeMae;
        private DevExpress.XtraEditors.LabelControl lblPrescricao;
        private DevExpress.XtraEditors.LabelControl lblNascimento;
        private DevExpress.XtraEditors.LabelControl lblPaciente;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Start time. Its regex mask matches the pattern checked again in ValidarHorario.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtHoraIni;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// Transfer target lookup. It displays Identificacao, has IdPrescricao as its value and is
        /// sorted by Data. Its rows are Prescricao objects, which Transferir reads back through
        /// GetSelectedDataRow.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit luePrescricao;
        /// <summary>
        /// Transfer group, hidden once the request is Atendendo or Finalizado.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup groupTransf;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Spacer above the close button whose size constraints CarregarControles resets.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpace;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Cancel group, hidden only for a finished request on a suspended or cancelled
        /// prescription.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup groupCancelar;
        /// <summary>
        /// End time. Disabled for pending requests, which also removes it from validation.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtHoraFim;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// Error provider attached to this form. It marks invalid times and a missing transfer
        /// selection, and its HasErrors decides ValidarHorario's result.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxError;
        private DevExpress.XtraEditors.MemoEdit memoObservacao;
        /// <summary>
        /// Observation group, hidden in the Pendente, Atendendo and Finalizado states.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup grupoObservacao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton btSalvarObs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton btCancelarAtendimento;
        private DevExpress.XtraEditors.SimpleButton btTransferir;
        private DevExpress.XtraEditors.SimpleButton btAtender;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btEvoluir;
        /// <summary>
        /// Layout item of the evolution button. Only CarregarControles and VerificarEvolucao change
        /// its visibility.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutEvoluir;

        #endregion

        #region InitializeComponent
        /// <summary>
        /// Builds the layout tree, wires the Click and Load handlers and sets the fixed 450×460
        /// window. The Begin/EndInit and Suspend/ResumeLayout pairs surround all property setting
        /// so the layout is computed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RENSATO.UI.Windows.Solicitacao.DetalheSolicitacaoForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btEvoluir = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelarAtendimento = new DevExpress.XtraEditors.SimpleButton();
            this.btTransferir = new DevExpress.XtraEditors.SimpleButton();
            this.btAtender = new DevExpress.XtraEditors.SimpleButton();
            this.btSalvarObs = new DevExpress.XtraEditors.SimpleButton();
            this.memoObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.txtHoraFim = new DevExpress.XtraEditors.TextEdit();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.luePrescricao = new DevExpress.XtraEditors.LookUpEdit();
            this.txtHoraIni = new DevExpress.XtraEditors.TextEdit();
            this.lblNomeMae = new DevExpress.XtraEditors.LabelControl();
            this.lblPrescricao = new DevExpress.XtraEditors.LabelControl();
            this.lblNascimento = new DevExpress.XtraEditors.LabelControl();
            this.lblPaciente = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupAtender = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutEvoluir = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupTransf = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupCancelar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpace = new DevExpress.XtraLayout.EmptySpaceItem();
            this.grupoObservacao = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoraFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePrescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoraIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAtender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEvoluir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTransf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoObservacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxError)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btEvoluir);
            this.layoutControl1.Controls.Add(this.btCancelarAtendimento);
            this.layoutControl1.Controls.Add(this.btTransferir);
            this.layoutControl1.Controls.Add(this.btAtender);
            this.layoutControl1.Controls.Add(this.btSalvarObs);
            this.layoutControl1.Controls.Add(this.memoObservacao);
            this.layoutControl1.Controls.Add(this.txtHoraFim);
            this.layoutControl1.Controls.Add(this.btFechar);
            this.layoutControl1.Controls.Add(this.luePrescricao);
            this.layoutControl1.Controls.Add(this.txtHoraIni);
            this.layoutControl1.Controls.Add(this.lblNomeMae);
            this.layoutControl1.Controls.Add(this.lblPrescricao);
            this.layoutControl1.Controls.Add(this.lblNascimento);
            this.layoutControl1.Controls.Add(this.lblPaciente);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(699, 184, 381, 510);
            this.layoutControl1.OptionsView.ShareLookAndFeelWithChildren = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(434, 421);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btEvoluir
            // 
            this.btEvoluir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.btEvoluir.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEvoluir.Appearance.ForeColor = System.Drawing.Color.White;
            this.btEvoluir.Appearance.Options.UseBackColor = true;
            this.btEvoluir.Appearance.Options.UseFont = true;
            this.btEvoluir.Appearance.Options.UseForeColor = true;
            this.btEvoluir.Location = new System.Drawing.Point(9, 235);
            this.btEvoluir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btEvoluir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btEvoluir.Name = "btEvoluir";
            this.btEvoluir.Size = new System.Drawing.Size(416, 21);
            this.btEvoluir.TabIndex = 24;
            this.btEvoluir.Text = "EVOLUIR";
            this.btEvoluir.Click += new System.EventHandler(this.btEvoluir_Click);
            // 
            // btCancelarAtendimento
            // 
            this.btCancelarAtendimento.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(87)))), ((int)(((byte)(34)))));
            this.btCancelarAtendimento.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCancelarAtendimento.Appearance.ForeColor = System.Drawing.Color.White;
            this.btCancelarAtendimento.Appearance.Options.UseBackColor = true;
            this.btCancelarAtendimento.Appearance.Options.UseFont = true;
            this.btCancelarAtendimento.Appearance.Options.UseForeColor = true;
            this.btCancelarAtendimento.Location = new System.Drawing.Point(12, 352);
            this.btCancelarAtendimento.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btCancelarAtendimento.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btCancelarAtendimento.Name = "btCancelarAtendimento";
            this.btCancelarAtendimento.Size = new System.Drawing.Size(410, 21);
            this.btCancelarAtendimento.TabIndex = 23;
            this.btCancelarAtendimento.Text = "CANCELAR ATENDIMENTO";
            this.btCancelarAtendimento.Click += new System.EventHandler(this.btCancelarAtendimento_Click);
            // 
            // btTransferir
            // 
            this.btTransferir.Appearance.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.btTransferir.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTransferir.Appearance.ForeColor = System.Drawing.Color.White;
            this.btTransferir.Appearance.Options.UseBackColor = true;
            this.btTransferir.Appearance.Options.UseFont = true;
            this.btTransferir.Appearance.Options.UseForeColor = true;
            this.btTransferir.Location = new System.Drawing.Point(9, 314);
            this.btTransferir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btTransferir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btTransferir.Name = "btTransferir";
            this.btTransferir.Size = new System.Drawing.Size(416, 21);
            this.btTransferir.TabIndex = 22;
            this.btTransferir.Text = "TRANSFERIR";
            this.btTransferir.Click += new System.EventHandler(this.btTransferir_Click);
            // 
            // btAtender
            // 
            this.btAtender.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(175)))), ((int)(((byte)(80)))));
            this.btAtender.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAtender.Appearance.ForeColor = System.Drawing.Color.White;
            this.btAtender.Appearance.Options.UseBackColor = true;
            this.btAtender.Appearance.Options.UseFont = true;
            this.btAtender.Appearance.Options.UseForeColor = true;
            this.btAtender.Location = new System.Drawing.Point(9, 210);
            this.btAtender.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btAtender.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btAtender.Name = "btAtender";
            this.btAtender.Size = new System.Drawing.Size(416, 21);
            this.btAtender.TabIndex = 20;
            this.btAtender.Text = "ATENDER";
            this.btAtender.Click += new System.EventHandler(this.btAtender_Click);
            // 
            // btSalvarObs
            // 
            this.btSalvarObs.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(175)))), ((int)(((byte)(80)))));
            this.btSalvarObs.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSalvarObs.Appearance.ForeColor = System.Drawing.Color.White;
            this.btSalvarObs.Appearance.Options.UseBackColor = true;
            this.btSalvarObs.Appearance.Options.UseFont = true;
            this.btSalvarObs.Appearance.Options.UseForeColor = true;
            this.btSalvarObs.Location = new System.Drawing.Point(9, 59);
            this.btSalvarObs.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btSalvarObs.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btSalvarObs.Name = "btSalvarObs";
            this.btSalvarObs.Size = new System.Drawing.Size(416, 21);
            this.btSalvarObs.TabIndex = 19;
            this.btSalvarObs.Text = "SALVAR OBSERVAÇÃO";
            this.btSalvarObs.Click += new System.EventHandler(this.btSalvarObs_Click);
            // 
            // memoObservacao
            // 
            this.memoObservacao.Location = new System.Drawing.Point(9, 29);
            this.memoObservacao.Name = "memoObservacao";
            this.memoObservacao.Properties.MaxLength = 1000;
            this.memoObservacao.Size = new System.Drawing.Size(416, 26);
            this.memoObservacao.TabIndex = 18;
            // 
            // txtHoraFim
            // 
            this.txtHoraFim.Location = new System.Drawing.Point(323, 186);
            this.txtHoraFim.Name = "txtHoraFim";
            this.txtHoraFim.Properties.Mask.EditMask = "(0?\\d|1\\d|2[0-3])\\:[0-5]\\d";
            this.txtHoraFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtHoraFim.Properties.Mask.ShowPlaceHolders = false;
            this.txtHoraFim.Size = new System.Drawing.Size(102, 20);
            this.txtHoraFim.TabIndex = 17;
            // 
            // btFechar
            // 
            this.btFechar.Image = ((System.Drawing.Image)(resources.GetObject("btFechar.Image")));
            this.btFechar.Location = new System.Drawing.Point(312, 395);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(118, 22);
            this.btFechar.TabIndex = 16;
            this.btFechar.Text = "Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // luePrescricao
            // 
            this.luePrescricao.Location = new System.Drawing.Point(79, 290);
            this.luePrescricao.Name = "luePrescricao";
            this.luePrescricao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePrescricao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Identificacao", "Prescricao"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Data", "Data", 20, DevExpress.Utils.FormatType.DateTime, "d", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.luePrescricao.Properties.DisplayMember = "Identificacao";
            this.luePrescricao.Properties.NullText = "";
            this.luePrescricao.Properties.ValueMember = "IdPrescricao";
            this.luePrescricao.Size = new System.Drawing.Size(346, 20);
            this.luePrescricao.TabIndex = 15;
            // 
            // txtHoraIni
            // 
            this.txtHoraIni.Location = new System.Drawing.Point(117, 186);
            this.txtHoraIni.Name = "txtHoraIni";
            this.txtHoraIni.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtHoraIni.Properties.Appearance.Options.UseFont = true;
            this.txtHoraIni.Properties.Mask.EditMask = "(0?\\d|1\\d|2[0-3])\\:[0-5]\\d";
            this.txtHoraIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtHoraIni.Properties.Mask.ShowPlaceHolders = false;
            this.txtHoraIni.Size = new System.Drawing.Size(105, 20);
            this.txtHoraIni.TabIndex = 12;
            // 
            // lblNomeMae
            // 
            this.lblNomeMae.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblNomeMae.Location = new System.Drawing.Point(117, 132);
            this.lblNomeMae.Name = "lblNomeMae";
            this.lblNomeMae.Size = new System.Drawing.Size(308, 14);
            this.lblNomeMae.TabIndex = 10;
            // 
            // lblPrescricao
            // 
            this.lblPrescricao.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblPrescricao.Location = new System.Drawing.Point(117, 168);
            this.lblPrescricao.Name = "lblPrescricao";
            this.lblPrescricao.Size = new System.Drawing.Size(308, 14);
            this.lblPrescricao.TabIndex = 9;
            // 
            // lblNascimento
            // 
            this.lblNascimento.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblNascimento.Location = new System.Drawing.Point(117, 150);
            this.lblNascimento.Name = "lblNascimento";
            this.lblNascimento.Size = new System.Drawing.Size(308, 14);
            this.lblNascimento.TabIndex = 8;
            // 
            // lblPaciente
            // 
            this.lblPaciente.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblPaciente.Location = new System.Drawing.Point(117, 114);
            this.lblPaciente.Name = "lblPaciente";
            this.lblPaciente.Size = new System.Drawing.Size(308, 14);
            this.lblPaciente.TabIndex = 7;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupAtender,
            this.groupTransf,
            this.layoutControlItem6,
            this.emptySpaceItem4,
            this.groupCancelar,
            this.emptySpace,
            this.grupoObservacao});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(434, 421);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupAtender
            // 
            this.groupAtender.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupAtender.AppearanceGroup.Options.UseFont = true;
            this.groupAtender.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem11,
            this.layoutControlItem14,
            this.layoutEvoluir});
            this.groupAtender.Location = new System.Drawing.Point(0, 85);
            this.groupAtender.Name = "groupAtender";
            this.groupAtender.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupAtender.Size = new System.Drawing.Size(430, 176);
            this.groupAtender.Text = "Atendimento";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.lblPaciente;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(420, 18);
            this.layoutControlItem2.Text = "Paciente:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(105, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.lblNascimento;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(420, 18);
            this.layoutControlItem3.Text = "Nascimento:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(105, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.lblPrescricao;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(420, 18);
            this.layoutControlItem4.Text = "Prescrição:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(105, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.lblNomeMae;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 18);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(420, 18);
            this.layoutControlItem5.Text = "Mãe:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(105, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.Control = this.txtHoraIni;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(162, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(217, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Horário de Inicio:";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(105, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.Control = this.txtHoraFim;
            this.layoutControlItem11.Location = new System.Drawing.Point(217, 72);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem11.Text = "Horário de Fim:";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(92, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btAtender;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(0, 25);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(72, 25);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(420, 25);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutEvoluir
            // 
            this.layoutEvoluir.Control = this.btEvoluir;
            this.layoutEvoluir.Location = new System.Drawing.Point(0, 121);
            this.layoutEvoluir.MaxSize = new System.Drawing.Size(0, 25);
            this.layoutEvoluir.MinSize = new System.Drawing.Size(69, 25);
            this.layoutEvoluir.Name = "layoutEvoluir";
            this.layoutEvoluir.Size = new System.Drawing.Size(420, 25);
            this.layoutEvoluir.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutEvoluir.TextSize = new System.Drawing.Size(0, 0);
            this.layoutEvoluir.TextVisible = false;
            // 
            // groupTransf
            // 
            this.groupTransf.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupTransf.AppearanceGroup.Options.UseFont = true;
            this.groupTransf.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem15});
            this.groupTransf.Location = new System.Drawing.Point(0, 261);
            this.groupTransf.Name = "groupTransf";
            this.groupTransf.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupTransf.Size = new System.Drawing.Size(430, 79);
            this.groupTransf.Text = "Transferência";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.Control = this.luePrescricao;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(420, 24);
            this.layoutControlItem10.Text = "Prescrição:";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(65, 14);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btTransferir;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(0, 25);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(93, 25);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(420, 25);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btFechar;
            this.layoutControlItem6.Location = new System.Drawing.Point(308, 391);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(122, 26);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(122, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(122, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 391);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(308, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupCancelar
            // 
            this.groupCancelar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.groupCancelar.Location = new System.Drawing.Point(0, 340);
            this.groupCancelar.Name = "groupCancelar";
            this.groupCancelar.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.groupCancelar.Size = new System.Drawing.Size(430, 41);
            this.groupCancelar.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btCancelarAtendimento;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 25);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(171, 25);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(414, 25);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpace
            // 
            this.emptySpace.AllowHotTrack = false;
            this.emptySpace.Location = new System.Drawing.Point(0, 381);
            this.emptySpace.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpace.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpace.Name = "emptySpace";
            this.emptySpace.Size = new System.Drawing.Size(430, 10);
            this.emptySpace.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpace.TextSize = new System.Drawing.Size(0, 0);
            // 
            // grupoObservacao
            // 
            this.grupoObservacao.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grupoObservacao.AppearanceGroup.Options.UseFont = true;
            this.grupoObservacao.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem13});
            this.grupoObservacao.Location = new System.Drawing.Point(0, 0);
            this.grupoObservacao.Name = "grupoObservacao";
            this.grupoObservacao.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.grupoObservacao.Size = new System.Drawing.Size(430, 85);
            this.grupoObservacao.Text = "Observação";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.memoObservacao;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(14, 20);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(420, 30);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btSalvarObs;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(0, 25);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(66, 25);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(420, 25);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // dxError
            // 
            this.dxError.ContainerControl = this;
            // 
            // DetalheSolicitacaoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 421);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(450, 460);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(450, 460);
            this.Name = "DetalheSolicitacaoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detalhe da Solicitação de Atendimento";
            this.Load += new System.EventHandler(this.DetalheSolicitacaoAtendimentoControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoraFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePrescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoraIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAtender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEvoluir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTransf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoObservacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxError)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
