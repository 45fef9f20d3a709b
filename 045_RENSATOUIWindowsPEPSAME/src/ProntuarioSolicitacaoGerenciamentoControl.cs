/*
 * Lists record requests in a master grid, with each request's volumes in a detail level bound
 * through the "Volumes" relation. Data is fetched on a background task and cached in
 * _listaSolicitacoes, and the patient text box then filters that cache locally without another
 * fetch. Per row, the grid's CustomRowCellEdit handlers ask each action object whether its button
 * should show. Clicks map a button Tag to the action with the same Identificador. Iniciar must run
 * first: until it finishes, AtualizarDados returns without doing anything.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Core;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.Entities.Gemed.PEP.Entities;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.PEP.SAME.Actions;
using RENSATO.UI.Windows.PEP.SAME.Extensions;
using RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.PEP.SAME
{
    public partial class ProntuarioSolicitacaoGerenciamentoControl : UserControlBase
    {
        private ProntuarioSolicitacaoGerenciamentoViewModel _viewModel;
        /// <summary>
        /// Stays true from construction until the end of Iniciar, so any filter event that reaches
        /// AtualizarDados during setup returns early instead of fetching.
        /// </summary>
        private bool _iniciando = true;
        /// <summary>
        /// Light red background for date cells whose deadline has passed; applied in
        /// gridViewSolicitacoes_RowCellStyle.
        /// </summary>
        private static readonly Color DESTAQUE_ATRASO_VERMELHO = Color.FromArgb(255, 153, 153);
        /// <summary>
        /// Looked up by Identificador, which must equal the designer button Tags ("Imprimir",
        /// "Negar", "Aceitar", "Enviar") or the constants below.
        /// </summary>
        private List<IGridButtonAction<ProntuarioSolicitacaoDTO>> _acoes;
        /// <summary>
        /// Last unfiltered result from the server; the patient filter rebuilds the grid from it, so
        /// typing a name does not trigger a new request.
        /// </summary>
        private List<ProntuarioSolicitacaoDTO> _listaSolicitacoes = new List<ProntuarioSolicitacaoDTO>();
        private const string ACAO_ENVIAR = "Enviar";
        private const string ACAO_IMPRIMIR = "Imprimir";

        public ProntuarioSolicitacaoGerenciamentoControl()
        {
            InitializeComponent();
        }

        public override void Iniciar(ValreNia.Sistema.Sistema sistema)
        {
            base.Iniciar(sistema);

            // The default period runs from today to one month ahead; the designer leaves the
            // period control disabled until "Filtrar Período" is checked.
            periodoFiltroControl.Iniciar(sistema, DateTime.Today, DateTime.Today.AddMonths(1));
            _viewModel = new ProntuarioSolicitacaoGerenciamentoViewModel(sistema);

            _acoes = new List<IGridButtonAction<ProntuarioSolicitacaoDTO>>()
            {
                new ImprimirSolicitacaoActionButton(sistema, _viewModel),
                new NegarSolicitacaoActionButton(sistema, _viewModel),
                new AceitarSolicitacaoActionButton(sistema, _viewModel),
                new EnviarSolicitacaoActionButton(sistema, _viewModel),
            };

            // Runs before the EditValueChanged handlers are attached, so setting the default
            // situations here does not start a load.
            CarregarCheckedComboBoxSituacoes();

            ipTextEditPaciente.EditValueChanged += OnTextEditValueChanged;
            checkedComboBoxEditSituacao.EditValueChanged += OnSituacaoAlterada;

            // Iniciar does not load data itself; the first load needs a later AtualizarDados call
            // or a filter change.
            _iniciando = false;
        }

        public void AtualizarDados()
        {
            if (_viewModel == null || !Iniciado || _iniciando )
            {
                return;
            }
            // Starts BeginUpdate on the grid and view; both the success and the failure paths
            // below end in EsconderProgressPanel, which keeps the EndUpdate calls balanced.
            MostrarProgressPanel();

            // Read on the UI thread before Task.Run and passed on as one text of the checked
            // values, in the same form SetEditValue uses in CarregarCheckedComboBoxSituacoes.
            var situacoes = checkedComboBoxEditSituacao.Properties.GetCheckedItems().ToString();

            Task.Run(() =>
            {
                // With the period box unchecked, both dates go as null, so no date range is sent;
                // the third argument is always null here.
                var dados = _viewModel.ObterDados(
                    checkEditFiltrarPeriodo.Checked ? periodoFiltroControl.DataInicio : (DateTime?)null,
                    checkEditFiltrarPeriodo.Checked ? periodoFiltroControl.DataFim : (DateTime?)null,
                    null,
                    situacoes);
                _listaSolicitacoes = dados;
                ExecutarInvoke(() =>
                {
                    // Re-applies the current patient text to the new list, so the grid shows the
                    // filtered view rather than the raw result.
                    OnTextEditValueChanged(ipTextEditPaciente, EventArgs.Empty);
                    EsconderProgressPanel();
                });
            }).ContinueWith(t => ExecutarInvoke(() =>
            {
                IPMessageBox.Show("Ocorreu um erro ao carregar a lista de Solicitações de Prontuário. Contate a Equipe de Suporte.", IPMessageBoxIcon.Error, t.Exception.GetBaseException());
                EsconderProgressPanel();
            }), TaskContinuationOptions.OnlyOnFaulted);
        }

        /// <summary>
        /// Offers every request situation except Cancelada and Nenhuma, sorted by description for
        /// display.
        /// </summary>
        private void CarregarCheckedComboBoxSituacoes()
        {
            var situacoesFiltradas = EnumUtils<RENSATO.Entities.Gemed.PEP.Enums.ProntuarioSolicitacaoSituacao>.ToList()
                .Where(situacao => situacao.Valor != EnumUtils<RENSATO.Entities.Gemed.PEP.Enums.ProntuarioSolicitacaoSituacao>.GetValue(RENSATO.Entities.Gemed.PEP.Enums.ProntuarioSolicitacaoSituacao.Cancelada))
                .Where(situacao => situacao.Valor != EnumUtils<RENSATO.Entities.Gemed.PEP.Enums.ProntuarioSolicitacaoSituacao>.GetValue(RENSATO.Entities.Gemed.PEP.Enums.ProntuarioSolicitacaoSituacao.Nenhuma))
                .OrderBy(x => x.Descricao)
                .ToList();

            checkedComboBoxEditSituacao.Properties.DataSource = situacoesFiltradas;
            checkedComboBoxEditSituacao.SetEditValue("S, A, E");


        }

        /// <summary>
        /// Client-side patient filter. The match ignores case, and a name that contains the typed
        /// text also counts. A request is kept if any of its volumes matches, and the break stops
        /// the same request being added twice; a volume with no patient name never matches. Empty
        /// or whitespace-only text restores the full list.
        /// </summary>
        private void OnTextEditValueChanged(object sender, EventArgs e)
        {
            var solicitacoes = new List<ProntuarioSolicitacaoDTO>();

            string nomePaciente = ipTextEditPaciente.Text.ToLower();

            if (!string.IsNullOrWhiteSpace(ipTextEditPaciente.Text))
            {
                foreach (var solicitacao in _listaSolicitacoes)
                {
                    foreach (var item in solicitacao.Volumes)
                    {
                        if (nomePaciente.ToLower().Equals(item.ProntuarioVolume.NomePaciente) || (item.ProntuarioVolume.NomePaciente ?? string.Empty).ToLower().Contains(nomePaciente))
                        {
                            solicitacoes.Add(solicitacao);
                            break;
                        }
                    }
                }

                // Binds a new list, so clearing the text later can rebind the full cache.
                gridViewSolicitacoes.GridControl.DataSource = solicitacoes.ToList();
            }
            else
            {
                gridViewSolicitacoes.GridControl.DataSource = _listaSolicitacoes;
            }
        }

        private void EsconderProgressPanel()
        {
            // Each EndUpdate pairs with a BeginUpdate in MostrarProgressPanel; calling one side
            // without the other would leave the grid frozen or unbalanced.
            gridControlSolicitacoes.EndUpdate();
            gridViewSolicitacoes.EndUpdate();
            progressPanel.Visible = false;
        }

        private void MostrarProgressPanel()
        {
            gridControlSolicitacoes.BeginUpdate();
            gridViewSolicitacoes.BeginUpdate();
            // Centers the panel in the client area with integer division: at 905x470 with a 30x37
            // panel, x = 452 - 15 = 437 and y = 235 - 18 = 217.
            progressPanel.Location = new Point((ClientSize.Width / 2) - (progressPanel.Size.Width / 2), (ClientSize.Height / 2) - (progressPanel.Size.Height / 2));
            progressPanel.Visible = true;
        }

        private void OnFiltroDataAlterada()
        {
            AtualizarDados();
        }

        private void OnSituacaoAlterada(object sender, EventArgs e)
        {
            AtualizarDados();
        }

        private void OnLocalOrigemEditado(object sender, EventArgs e)
        {
            AtualizarDados();
        }

        private void OnAtualizar(object sender, EventArgs e)
        {
            AtualizarDados();
        }

        private void OnFiltrarPeriodoCheckedChanged(object sender, EventArgs e)
        {
            // Reloads because the query switches between passing the period dates and passing
            // nulls.
            periodoFiltroControl.Enabled = checkEditFiltrarPeriodo.Checked;
            AtualizarDados();
        }

        private void gridViewSolicitacoes_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            var solicitacao = gridViewSolicitacoes.GetRow(e.RowHandle) as ProntuarioSolicitacaoDTO;

            if (e.Column == gridColumnEnviar)
            {
                // Rows where the Enviar action is not visible get the read-only empty label
                // instead of the button editor, so no button is drawn.
                e.RepositoryItem = _acoes.FirstOrDefault(acao => acao.Identificador.Equals(ACAO_ENVIAR)).IsVisible(solicitacao) ?
                    repositoryItemButtonEditEnviar :
                    repositoryItemVazio;
            }

            else if (e.Column == gridColumnAceitarRejeitar)
            {
                // The Tags of the column's buttons ("Negar", "Aceitar") are matched to actions by
                // Identificador; when the matched action is not visible, the row gets the empty
                // label.
                foreach (EditorButton item in (e.RepositoryItem as RepositoryItemButtonEdit).Buttons)
                {
                    e.RepositoryItem = _acoes.FirstOrDefault(acao => acao.Identificador.Equals(item.Tag)).IsVisible(solicitacao) ?
                    repositoryItemButtonEditAceitarRejeitar :
                    repositoryItemVazio;
                }
            }

            else if (e.Column == gridColumnImprimir)
            {
                foreach (EditorButton botao in (e.RepositoryItem as RepositoryItemButtonEdit).Buttons)
                {
                    e.RepositoryItem = _acoes.FirstOrDefault(acao => acao.Identificador.Equals(ACAO_IMPRIMIR)).IsVisible(solicitacao) ?
                    repositoryItemButtonEditImprimir :
                    repositoryItemVazio;
                }
            }
        }

        private void gridViewSolicitacoes_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Taken once per cell event and compared against the row's deadlines below.
            var data = DateTime.Now;

            if (e.Column == gridColumnDataSolicitacao)
            {
                var solicitacao = gridViewSolicitacoes.GetRow(e.RowHandle) as ProntuarioSolicitacaoDTO;
                // Requests that have already been delivered are never highlighted.
                if (solicitacao.DataHoraEntrega != null)
                {
                    return;
                }

                // Highlights the request date while sending is still pending and the current time
                // is past it; for example, a Solicitada request from 08:00 turns red at 09:00.
                if (IsEnvioPendente(solicitacao))
                {
                    int result = DateTime.Compare(data, solicitacao.DataHoraSolicitacao);

                    if (result > 0)
                    {
                        e.Appearance.BackColor = DESTAQUE_ATRASO_VERMELHO;
                    }
                }
            }

            else if (e.Column == gridColumnDataDevolucao)
            {
                var solicitacao = gridViewSolicitacoes.GetRow(e.RowHandle) as ProntuarioSolicitacaoDTO;

                // Requests without a return deadline are skipped, which also keeps the cast below
                // from meeting a null value.
                if (solicitacao.DataHoraDevolucao == null)
                {
                    return;
                }

                // Highlights the deadline when the request is AguardandoDevolucao or Atrasada and
                // the current time has passed it.
                if (IsDevolucaoPendente(solicitacao))
                {
                    int result = DateTime.Compare(data, (DateTime)solicitacao.DataHoraDevolucao);

                    if (result > 0)
                    {
                        e.Appearance.BackColor = DESTAQUE_ATRASO_VERMELHO;
                    }
                }
            }
        }

        private bool IsEnvioPendente(ProntuarioSolicitacaoDTO solicitacao)
        {
            return solicitacao.Situacao == RENSATO.Entities.Gemed.PEP.Enums.ProntuarioSolicitacaoSituacao.Solicitada ||
                   solicitacao.Situacao == RENSATO.Entities.Gemed.PEP.Enums.ProntuarioSolicitacaoSituacao.AguardandoEnvio;
        }

        private bool IsDevolucaoPendente(ProntuarioSolicitacaoDTO solicitacao)
        {
            return solicitacao.Situacao == RENSATO.Entities.Gemed.PEP.Enums.ProntuarioSolicitacaoSituacao.AguardandoDevolucao ||
                   solicitacao.Situacao == RENSATO.Entities.Gemed.PEP.Enums.ProntuarioSolicitacaoSituacao.Atrasada;
        }

        private void btnEnviarVolume_Click(object sender, EventArgs e)
        {
            using (var form = new SolicitacaoProntuarioForm(_Sistema, true))
            {
                // The grid reloads only when the dialog closes with OK.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    AtualizarDados();
                }
            }
        }

        private void gridViewVolumes_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only the cancel column gets a per-row editor; every other volume column keeps its
            // designer editor.
            if(!e.Column.Name.Equals(gridColumnVolumeCancelar.Name))
            {
                return;
            }

            var volume = e.Column.View.GetRow(e.RowHandle) as ProntuarioVolumeSolicitacaoDTO;

            if (volume != null)
            {
                // The cancel button shows only for volumes still AguardandoEnvio; every other
                // volume gets the empty read-only label.
                e.RepositoryItem = volume.Situacao == RENSATO.Entities.Gemed.PEP.Enums.ProntuarioSolicitacaoVolumeSituacao.AguardandoEnvio ?
                    repositoryItemButtonEditVolumeCancelar :
                    repositoryItemVazio;
            }
        }

        private void repositoryItemButtonEditVolumeCancelar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Takes the detail view of the focused request at level 0, the only level; if it is
            // not expanded the result is null and the handler returns at the next check.
            var volumesView = gridViewSolicitacoes.GetDetailView(gridViewSolicitacoes.FocusedRowHandle, 0) as GridView;

            var volumeSolicitacao = volumesView?.GetFocusedRow() as ProntuarioVolumeSolicitacaoDTO;

            if (volumeSolicitacao == null)
            {
                return;
            }

            // Button2 makes "No" the default, so pressing Enter does not cancel.
            var resultPergunta = MessageBox.Show($"Deseja cancelar a solicitação de envio do volume {volumeSolicitacao.ProntuarioVolume.Identificacao} do paciente {volumeSolicitacao.ProntuarioVolume.NomePaciente}?", "Gemed", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (resultPergunta == DialogResult.No)
            {
                return;
            }

            // Converts the DTO to the entity, marks it Cancelada and sends it as JSON in a PUT to
            // CancelarSolicitacaoVolume while the loading form is shown.
            var volume = volumeSolicitacao.ToProntuarioSolicitacaoVolume();
            volume.Situacao = RENSATO.Entities.Gemed.PEP.Enums.ProntuarioSolicitacaoVolumeSituacao.Cancelada;

            ExecutarNoLoadingForm(
                () => HttpClientTask.CreateRequest(_Sistema, "ProntuarioSolicitacao", "CancelarSolicitacaoVolume", HttpMethod.PUT, JSONUtil.Serialize(volume)),
                TipoLoadingEnum.ValidarDados)
                .MatchAPIResult<object>(
                    error => IPMessageBox.Show("Erro ao alterar a situação do volume da solicitação.", IPMessageBoxIcon.Error, error.Error),
                    result => IPMessageBox.Show("Solicitação do volume foi cancelada.", IPMessageBoxIcon.Information));

            // Reloads after both the success message and the error message.
            AtualizarDados();
        }

        private void OnEditButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var solicitacao = gridViewSolicitacoes.GetFocusedRow() as ProntuarioSolicitacaoDTO;

            if (solicitacao == null)
            {
                return;
            }

            // One handler serves the Imprimir, Aceitar/Negar and Enviar editors; the pressed
            // button's Tag picks the action.
            var acao = _acoes.FirstOrDefault(x => x.Identificador.Equals(e.Button.Tag));

            acao.Executar(solicitacao);

            // Only actions that set AtualizarAposExecucao reload the list; the others leave the
            // grid as it is.
            if (acao.AtualizarAposExecucao)
            {
                AtualizarDados();
            }
        }
    }
}
