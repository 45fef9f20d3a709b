/*
 * Lists the attendance requests tied to one prescription, lets the user add new ones, and lets
 * them act on requests still pending. When built with a prescription, Load fetches its requests
 * directly. When built with a patient, Load shows a lookup of that patient's future prescriptions,
 * and picking one fetches that prescription's requests. The fetched list is kept in _atendimentos
 * and bound to the grid, so both additions and reloads go through that field. Service fetches are
 * wrapped in HabilitarControles(false) and HabilitarControles(true) so the user cannot act while a
 * request is in flight.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraWaitForm;
using ValreNia.Sistema;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.Assistencial;
using RENSATO.Entities.Gemed.Assistencial.DTO;
using RENSATO.Entities.Gemed.Assistencial.enums;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.PEP.Entities;
using RENSATO.Entities.Gemed.PEP.Enums;
using RENSATO.UI.Utils.WebHelper.Base;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Domain.Assistencial;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.Solicitacao
{
    public partial class SolicitacaoPrescricaoForm : RENSATO.UI.Windows.Core.Forms.FormBase
    {
        #region [ Propriedade(s) ]
        /// <summary>
        /// Null until a fetch succeeds or Solicitar creates it. This same list object is the grid's
        /// DataSource, so adding to it and then refreshing updates the grid.
        /// </summary>
        private List<SolicitacaoAtendimento> _atendimentos;
        /// <summary>
        /// Set by the constructor or by a lookup selection, then replaced by the prescription
        /// returned in the fetched DTO. Solicitar and the reload in linkOpcao_Click both use its
        /// Id.
        /// </summary>
        private Prescricao _prescricao;
        /// <summary>
        /// Used only on Load, where its IdPaciente selects the future prescriptions.
        /// </summary>
        private Paciente _paciente;
        #endregion

        #region [ Construtores ]
        /// <summary>
        /// Patient-based entry: _prescricao stays null until a prescription is picked in the
        /// lookup.
        /// </summary>
        public SolicitacaoPrescricaoForm(Sistema sistema, Paciente paciente)
            : base(sistema)
        {
            // InitializeComponent must run first because it creates agendaInfo, which is used
            // below.
            InitializeComponent();
            _paciente = paciente;
            agendaInfo.InicializeControl(sistema);
        }

        public SolicitacaoPrescricaoForm(Sistema sistema, Prescricao prescricao)
            : base(sistema)
        {
            InitializeComponent();
            _prescricao = prescricao;
            agendaInfo.InicializeControl(sistema);
        }
        #endregion

        #region [ Evento(s) ]

        /// <summary>
        /// Chooses the mode by which Id is nonzero, and a prescription wins over a patient. A null
        /// object or an Id of 0 counts as missing. For example, a prescription with Id 0 and a
        /// patient with Id 5 takes the patient branch.
        /// </summary>
        private async void SolicitacaoPrescricaoForm_Load(object sender, EventArgs e)
        {
            if ((_prescricao?.Id ?? 0) != 0)
            {
                HabilitarControles(false);
                await ObterSolicitacoesPorPrescricao();
                HabilitarControles(true);
            }
            else if ((_paciente?.Id ?? 0) != 0)
            {
                HabilitarControles(false);
                lciPrescricoes.Visibility = LayoutVisibility.Always;
                await ObterPrescricoesFuturas();
                HabilitarControles(true);
            }
            else
            {
                IPMessageBox.Show("Informe uma prescrição ou um paciente válidos", IPMessageBoxIcon.Warning);
                // With neither input valid, the controls stay disabled for the life of the form,
                // and the progress panel is hidden because nothing is loading.
                HabilitarControles(false);
                lciProgressPanel.Visibility = LayoutVisibility.Never;
            }
        }
        #endregion

        #region [ Outro(s) Metodo(s) ]
        /// <summary>
        /// With false, this shows the progress panel, disables the button and makes the lookup
        /// read-only. This stops a new selection from starting a second fetch while one is running.
        /// </summary>
        private void HabilitarControles(bool habilitar)
        {
            lciProgressPanel.Visibility = habilitar ? LayoutVisibility.Never : LayoutVisibility.Always;
            btSolicitar.Enabled = habilitar;
            gridLookUpEditPrescricoes.ReadOnly = !habilitar;
        }

        /// <summary>
        /// Cancelled and closed prescriptions are removed before binding. On failure the lookup
        /// keeps whatever DataSource it already had.
        /// </summary>
        private async Task ObterPrescricoesFuturas()
        {
            var resultado = await SolicitacaoAtendimentoService.ObterPrescricoesFuturasAsync(_Sistema, _paciente.IdPaciente);

            resultado
                .OnSuccess(prescricoes =>
                {
                    gridLookUpEditPrescricoes.Properties.DataSource = prescricoes.Value
                        .Where(x => x.Situacao != (PrescricaoSituacao.Cancelado))
                        .Where(x => x.Situacao != (PrescricaoSituacao.Fechado))
                        .ToList();
                })
                .OnFailure(falha =>
                {
                    IPMessageBox.Show(
                        "Erro ao consultar as prescrições.", 
                        IPMessageBoxIcon.Error, 
                        falha.Error);
                });
        }

        /// <summary>
        /// On success, both the list and _prescricao are replaced with the server's copies, then
        /// the grid is bound and agendaInfo is started with that prescription. On failure the grid
        /// keeps its previous data.
        /// </summary>
        private async Task ObterSolicitacoesPorPrescricao()
        {
            var resultado = await SolicitacaoAtendimentoService.ObterSolicitacoesPorPrescricaoAsync(_Sistema, _prescricao.Id);

            resultado
                .OnSuccess(solicitacoes =>
                {
                    var dto = solicitacoes.Value;

                    _atendimentos = dto.SolicitacaoAtendimentos;
                    _prescricao = dto.Prescricao;

                    gridPendentes.DataSource = _atendimentos;
                    agendaInfo.Start(_prescricao);
                })
                .OnFailure(falha =>
                {
                    IPMessageBox.Show(
                    "Erro ao consultar as prescrições.",
                    IPMessageBoxIcon.Error,
                    falha.Error);
                });
        }

        /// <summary>
        /// Needs a prescription with a nonzero Id. The new request is added only when the dialog
        /// returns OK. If no list exists yet, one is created and bound first so that the Add shows
        /// up in the grid.
        /// </summary>
        private void Solicitar()
        {
            if ((_prescricao?.Id ?? 0) != 0)
            {
                var solicitacaoForm = new SolicitacaoPrescricaoDetalheForm(_Sistema, _prescricao);
                if (solicitacaoForm.ShowDialog() == DialogResult.OK)
                {
                    if (_atendimentos == null)
                    {
                        _atendimentos = new List<SolicitacaoAtendimento>();
                        gridPendentes.DataSource = _atendimentos;
                    }
                    _atendimentos.Add(solicitacaoForm.Solicitacao);
                    // The grid must be refreshed because adding to a List<T> sends it no change
                    // notification.
                    gridPendentes.RefreshDataSource();
                }
            }
            else
            {
                IPMessageBox.Show("Nenhuma prescrição foi informada", IPMessageBoxIcon.Information);
            }
        }
        #endregion

        #region [ Controle(s) ]
        /// <summary>
        /// Acts only when the focused row's status is Solicitado; a null focus or any other status
        /// returns. After OK, the whole list for the current prescription is fetched again inside a
        /// LoadingForm and rebound, rather than updating the row in place.
        /// </summary>
        private void linkOpcao_Click(object sender, EventArgs e)
        {
            var solicitacao = viewPendentes.GetFocusedRow() as SolicitacaoAtendimento;

            if (solicitacao?.Situacao != (SolicitacaoSituacao.Solicitado))
            {
                return;
            }

            // Passando como Cancelado apenas para validar as faltas obrigatórias dos campos.
            solicitacao.Prescricao.Situacao = PrescricaoSituacao.Cancelado;

            // The details dialog also receives the Profissional for the current user, fetched by a
            // blocking API call on the UI thread.
            var detalheSolicitacaoForm = new DetalheSolicitacaoForm(_Sistema, solicitacao, APIHelper<Profissional>.Get(_Sistema, "ObterPorUsuario", _Sistema.Usuario.IdUsuario));

            if (detalheSolicitacaoForm.ShowDialog() == DialogResult.OK)
            {
                SolicitacaoPrescricaoDTO retorno;

                using (var loadingForm = new LoadingForm(TipoLoadingEnum.Circulo) { PosicaoInicial = FormStartPosition.CenterParent })
                {
                    retorno = loadingForm.Show(() =>
                    {
                        return APIHelper<SolicitacaoAtendimento>.Get<SolicitacaoPrescricaoDTO>(
                            _Sistema,
                            "RecuperarListaPorPrescricao",
                            _prescricao.Id);
                    });
                }

                _atendimentos = retorno.SolicitacaoAtendimentos;

                gridPendentes.DataSource = _atendimentos;
            }
        }

        /// <summary>
        /// Swaps editors per cell. The options link appears only on Solicitado rows, and the Obs
        /// button only when Observacao has text. In every other case repVazio, a read-only,
        /// borderless and unfocusable editor, shows an empty cell.
        /// </summary>
        private void viewPendentes_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            var solicitacao = viewPendentes.GetRow(e.RowHandle) as SolicitacaoAtendimento;
            if (solicitacao == null)
            {
                return;
            }

            if (e.Column.Name == colOpcao.Name)
            {
                if (solicitacao.Situacao != SolicitacaoSituacao.Solicitado)
                {
                    e.RepositoryItem = repVazio;
                }
            }
            else if (e.Column.Name == colObs.Name && string.IsNullOrWhiteSpace(solicitacao.Observacao))
            {
                e.RepositoryItem = repVazio;
            }
        }

        /// <summary>
        /// Rows not in Solicitado get a white background in every column except the options column,
        /// which keeps its SteelBlue. Solicitado rows keep the view's default appearance.
        /// </summary>
        private void viewPendentes_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == colOpcao.Name)
            {
                return;
            }

            var solicitacao = viewPendentes.GetRow(e.RowHandle) as SolicitacaoAtendimento;

            if (solicitacao == null)
            {
                return;
            }

            if (solicitacao.Situacao != SolicitacaoSituacao.Solicitado)
            {
                e.Appearance.BackColor = System.Drawing.Color.White;
            }
        }

        private void btSolicitar_Click(object sender, EventArgs e)
        {
            Solicitar();
        }

        /// <summary>
        /// Clearing the selection yields a null row and is ignored. A chosen prescription replaces
        /// _prescricao before the fetch, and the fetch then overwrites it with the server's copy.
        /// </summary>
        private async void gridLookUpEditPrescricoes_EditValueChanged(object sender, EventArgs e)
        {
            var prescricaoSelecionada = gridLookUpEditPrescricoes.GetSelectedDataRow() as Prescricao;

            if (prescricaoSelecionada != null)
            {
                _prescricao = prescricaoSelecionada;

                HabilitarControles(false);
                await ObterSolicitacoesPorPrescricao();
                HabilitarControles(true);
            }
        }
        #endregion
    }
}
