/*
 * Lists the current user's record requests in a master grid whose detail level, "Volumes", shows
 * each request's volumes. AtualizarDadosAsync loads the list through the view model on a
 * background task, filtered by an optional period and the checked situations, and stores it in
 * _listaSolicitacoes. The patient-name box only narrows that stored list locally and never queries
 * again. Filter changes, the refresh button, the new-request dialog and receipt confirmation all
 * lead back to AtualizarDadosAsync. Either the Sistema constructor or Iniciar must run first,
 * because they create the view model and clear _iniciando.
 */
using DevExpress.XtraEditors.Controls;
using RENSATO.Entities.Core;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.Entities.Gemed.PEP.Enums;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Domain.Assistencial;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ValreNia.Sistema;
using RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario;

namespace RENSATO.UI.Windows.PEP.SAME
{
    public partial class ProntuarioSolicitacaoUsuarioControl : RENSATO.UI.Windows.Core.Forms.UserControlBase
    {
        /// <summary>
        /// Created in the Sistema constructor or in Iniciar. The parameterless constructor leaves
        /// it null but keeps _iniciando true, so AtualizarDadosAsync returns before it would use
        /// it.
        /// </summary>
        private ProntuarioSolicitacaoUsuarioViewModel _viewModel;

        /// <summary>
        /// Only AtualizarDadosAsync reads this flag; the patient-name filter in
        /// OnTextEditValueChanged works whatever its value.
        /// </summary>
        private Boolean _iniciando = true;

        /// <summary>
        /// Holds the last full result from the view model. The name filter builds its subsets from
        /// this list, and each reload replaces it.
        /// </summary>
        private List<ProntuarioSolicitacaoDTO> _listaSolicitacoes = new List<ProntuarioSolicitacaoDTO>();

        public ProntuarioSolicitacaoUsuarioControl()
        {
            InitializeComponent();

            this.layoutControl1.UseLocalBindingContext = true;

        }

        public ProntuarioSolicitacaoUsuarioControl(Sistema sistema)
            : base(sistema)
        {
            InitializeComponent();

            layoutControl1.UseLocalBindingContext = true;

            _viewModel = new ProntuarioSolicitacaoUsuarioViewModel(sistema);

            // The default period runs from today to one month ahead. The designer starts the
            // period control disabled, and its dates reach the query only while the Filtrar
            // Período box is checked.
            periodoFiltroControl.Iniciar(sistema, DateTime.Today, DateTime.Today.AddMonths(1));

            // Setting the combo's value raises EditValueChanged and so OnSituacaoAlterada. Because
            // _iniciando is still true here, that load returns at once.
            CarregarCheckedComboBoxSituacoes();

            _iniciando = false;
        }

        public override void Iniciar(ValreNia.Sistema.Sistema sistema)
        {
            base.Iniciar(sistema);

            _viewModel = new ProntuarioSolicitacaoUsuarioViewModel(sistema);

            periodoFiltroControl.Iniciar(sistema, DateTime.Today, DateTime.Today.AddMonths(1));

            CarregarCheckedComboBoxSituacoes();

            _iniciando = false;
        }

        public async Task AtualizarDadosAsync()
        {
            // Filter events can fire while the designer constructor and Iniciar are still setting
            // up the filters. Iniciar and the Sistema constructor clear this flag once the filters
            // are set.
            if (_iniciando)
            {
                return;
            }

            try
            {
                // Mostra o ProgressPanel
                MostrarProgressPanel();

                // Obter Solicitacoes de Prontuario              
                _listaSolicitacoes = await Task.Run(
                                () => _viewModel.AtualizarDados(
                                    checkEditFiltrarPeriodo.Checked ? periodoFiltroControl.DataInicio : (DateTime?)null,
                                    checkEditFiltrarPeriodo.Checked ? periodoFiltroControl.DataFim : (DateTime?)null,
                                    checkedComboBoxEditSituacao.Properties.GetCheckedItems().ToString()
                                )
                            );

                // Setting null first makes the grid drop its old binding before it takes the new
                // list. The rebind uses the full list even if text is still in the patient box.
                gridControlSolicitacoesUsuario.DataSource = null;
                gridControlSolicitacoesUsuario.DataSource = _listaSolicitacoes;
            }
            catch (Exception ex)
            {
                IPMessageBox.Show("Ocorreu um erro ao carregar a lista de Solicitações de Prontuário. Contate a Equipe de Suporte.", IPMessageBoxIcon.Error, ex);
            }
            finally
            {
                // Esconde o ProgressPanel
                EsconderProgressPanel();
            }
        }

        /// <summary>
        /// Runs from the finally block, so each BeginUpdate call in MostrarProgressPanel gets its
        /// matching EndUpdate even when loading fails.
        /// </summary>
        private void EsconderProgressPanel()
        {
            gridControlSolicitacoesUsuario.EndUpdate();
            gridViewSolicitacoes.EndUpdate();
            progressPanel.Visible = false;
        }

        private void MostrarProgressPanel()
        {
            gridControlSolicitacoesUsuario.BeginUpdate();
            gridViewSolicitacoes.BeginUpdate();
            // Centers the panel in the client area using integer division. For example, with an
            // 801x475 client and a 34x37 panel: x = 400 - 17 = 383 and y = 237 - 18 = 219.
            progressPanel.Location = new Point(this.ClientSize.Width / 2 - progressPanel.Size.Width / 2, this.ClientSize.Height / 2 - progressPanel.Size.Height / 2);
            progressPanel.Visible = true;
        }

        private void CarregarCheckedComboBoxSituacoes()
        {
            List<EnumItem> situacoes = RENSATO.Entities.Core.EnumUtils<ProntuarioSolicitacaoSituacao>.ToList();

            //Incluir na lista apenas se o item for diferente de CORREIO_RECEBIDO_PARCIAL E SOLICITADO
            var listaFiltrada = situacoes.Where(situacao => situacao.Valor != EnumUtils<ProntuarioSolicitacaoSituacao>.GetValue(ProntuarioSolicitacaoSituacao.CORREIO_RECEBIDO_PARCIAL))
                .Where(situacao => situacao.Valor != EnumUtils<ProntuarioSolicitacaoSituacao>.GetValue(ProntuarioSolicitacaoSituacao.SOLICITADO))
                .OrderBy(x => x.Descricao)
                .ToList();

            this.checkedComboBoxEditSituacao.Properties.DataSource = listaFiltrada;
            // Preselects three situations by their Valor codes, given as one comma-separated
            // string. That matches the combo's ValueMember.
            this.checkedComboBoxEditSituacao.SetEditValue("S, A, E");
        }

        private void OnSituacaoAlterada(object sender, EventArgs e)
        {
            this.AtualizarDadosAsync();
        }

        private void OnPeriodoAlterado()
        {
            this.AtualizarDadosAsync();
        }

        private void OnTextEditValueChanged(object sender, EventArgs e)
        {
            List<ProntuarioSolicitacaoDTO> solicitacoes = new List<ProntuarioSolicitacaoDTO>();

            // The search text is lowered once here. Empty or whitespace-only text restores the
            // full stored list.
            var nomePaciente = this.ipTextEditPaciente.Text.ToLower();

            if (!string.IsNullOrWhiteSpace(this.ipTextEditPaciente.Text))
            {
                foreach (var item in _listaSolicitacoes)
                {
                    foreach (var volume in item.Volumes)
                    {
                        // Matches when the lowered search text appears anywhere in the patient
                        // name. A request is kept once, on its first matching volume, and the
                        // break stops it being added again for its other volumes. A volume whose
                        // name is null never matches.
                        if (nomePaciente.ToLower().Equals(volume.ProntuarioVolume.NomePaciente) || (volume.ProntuarioVolume.NomePaciente ?? string.Empty).ToLower().Contains(nomePaciente))
                        {
                            solicitacoes.Add(item);
                            break;
                        }
                    }
                }

                // Only the grid's source changes; _listaSolicitacoes keeps every request, so
                // clearing the box brings them all back.
                gridViewSolicitacoes.GridControl.DataSource = solicitacoes.ToList();
            }
            else
            {
                gridViewSolicitacoes.GridControl.DataSource = _listaSolicitacoes;
            }
        }

        private void gridViewSolicitacoes_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column != gridColumnConfirmarRecebimento)
            {
                return;
            }

            ProntuarioSolicitacaoDTO solicitacao = gridViewSolicitacoes.GetRow(e.RowHandle) as ProntuarioSolicitacaoDTO;

            if (solicitacao == null)
            {
                return;
            }

            // A request shows the confirm button only if at least one of its volumes is ENTREGUE.
            // Other rows get the empty hypertext editor, so the cell has nothing to click.
            e.RepositoryItem = solicitacao.Volumes.Any(x => x.Situacao == ProntuarioSolicitacaoVolumeSituacao.ENTREGUE) ? repositoryItemButtonEditConfirmarRecebimento : this.repositoryItemHypertextVazio;
        }

        private void OnConfirmarRecebimento(object sender, EventArgs e)
        {
            // The receipt form is built for the grid's focused request.
            ProntuarioSolicitacaoDTO solicitacao = gridViewSolicitacoes.GetFocusedRow() as ProntuarioSolicitacaoDTO;

            using (ProntuarioVolumeRecebimentoForm form = new ProntuarioVolumeRecebimentoForm(_Sistema, solicitacao))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The confirmation is read from the form only after the dialog returns OK.
                    // Cancelling sends nothing and does not reload.
                    ProntuarioVolumeConfirmacaoRecebimentoDTO confirmacao = form.ObterConfirmacaoRecebimento();

                    // Both outcomes reload the list. On failure the returned result is shown to
                    // the user first.
                    ProntuarioVolumeDataService.ConfirmarRecebimentoVolumes(_Sistema, confirmacao)
                        .OnSuccess(new Action<Result>((result) =>
                        {
                            AtualizarDadosAsync();

                        })).OnFailure(new Action<Result>((failedResult) =>
                        {
                            IPMessageBox.Show(failedResult);

                            AtualizarDadosAsync();

                        }));

                }
            }
        }

        private void OnNovaSolicitacao(object sender, EventArgs e)
        {
            using (var frm = new SolicitacaoProntuarioForm(_Sistema))
            {
                frm.ShowDialog(this);
                // Reloads after the dialog closes, whatever result it returned.
                AtualizarDadosAsync();
            }
        }

        private void OnAtualizar(object sender, EventArgs e)
        {
            AtualizarDadosAsync();
        }

        private void OnFiltrarPeriodoCheckedChanged(object sender, EventArgs e)
        {
            // The period control's enabled state follows the box. The reload then sends dates or
            // nulls to match.
            periodoFiltroControl.Enabled = checkEditFiltrarPeriodo.Checked;
            AtualizarDadosAsync();
        }
    }
}
