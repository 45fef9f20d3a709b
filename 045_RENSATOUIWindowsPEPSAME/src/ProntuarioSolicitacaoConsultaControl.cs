/*
 * Shows one patient's record-volume requests in a grid and lets the user cancel one. A view model,
 * created in Iniciar or in the two-argument constructor, holds the current patient and fetches the
 * rows. Every patient change, clear or cancel ends in AtualizarDados, which replaces the grid's
 * data source with a freshly fetched list. Rows already cancelled get a disabled cancel button
 * instead of the shared clickable one.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RENSATO.Core.Http;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.Entities.Gemed.PEP.Entities;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using ValreNia.Sistema;
using RENSATO.Core.JSON;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using RENSATO.Entities.Gemed.PEP.Enums;
using DevExpress.XtraEditors.Controls;

namespace RENSATO.UI.Windows.PEP.SAME
{
    public partial class ProntuarioSolicitacaoConsultaControl : UserControlBase
    {
        /// <summary>
        /// Null after the parameterless constructor until Iniciar runs; AlterarPaciente, Limpar and
        /// the cancel click all use it, so Iniciar must come first on that path.
        /// </summary>
        private ProntuarioSolicitacaoConsultaViewModel _viewModel;

        #region Construtores
        public ProntuarioSolicitacaoConsultaControl()
        {
            InitializeComponent();
            repositoryItemButtonEditCancelar.ButtonClick += RepositoryItemButtonEditCancelar_ButtonClick;
        }

        public ProntuarioSolicitacaoConsultaControl(Sistema sistema, Paciente paciente)
        {
            InitializeComponent();
            _viewModel = new ProntuarioSolicitacaoConsultaViewModel(sistema);
            _viewModel.AlterarPaciente(paciente);
            AtualizarDados();
            // Each constructor wires the cancel click once.
            repositoryItemButtonEditCancelar.ButtonClick += RepositoryItemButtonEditCancelar_ButtonClick;
        }
        #endregion

        /// <summary>
        /// Replaces the view model without reloading the grid, so the rows already shown stay until
        /// the next AlterarPaciente or Limpar.
        /// </summary>
        public override void Iniciar(Sistema sistema)
        {
            _viewModel = new ProntuarioSolicitacaoConsultaViewModel(sistema);
        }

        public void AlterarPaciente(Paciente paciente)
        {
            _viewModel.AlterarPaciente(paciente);
            AtualizarDados();
        }

        public void Limpar()
        {
            // A null patient makes ObterSolicitacoes return an empty list without a server call,
            // which empties the grid.
            _viewModel.AlterarPaciente(null);
            AtualizarDados();
        }

        private void AtualizarDados()
        {
            gridViewSolicitacao.GridControl.DataSource = _viewModel.ObterSolicitacoes();
        }

        private void gridViewSolicitacao_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if(e.Column == gridColumnCancelar)
            {
                // The status is compared as text against the enum member's name, so only rows
                // whose Situacao prints as Cancelado get their own editor with the first button
                // disabled.
                string situacao = gridViewSolicitacao.GetRowCellValue(e.RowHandle, @"Situacao").ToString();
                if(situacao.Equals(ProntuarioSolicitacaoSituacao.Cancelado.ToString()))
                {
                    RepositoryItemButtonEdit repository = new RepositoryItemButtonEdit();
                    repository.TextEditStyle = TextEditStyles.DisableTextEditor;
                    repository.Buttons[0].Enabled = false;
                    e.RepositoryItem = repository;
                }
            }
        }

        private void RepositoryItemButtonEditCancelar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ProntuarioSolicitacao solicitacao = (gridControlSolicitacoes.MainView as GridView).GetFocusedRow() as ProntuarioSolicitacao;
            // The status is changed on the focused row object before the save; the reload below
            // replaces the rows whether or not the save succeeds.
            solicitacao.Situacao = ProntuarioSolicitacaoSituacao.Cancelado;
            Result ret = _viewModel.EditarSolicitacaoProntuarioVolume(solicitacao);
            if(ret.IsSuccess)
                IPMessageBox.Show(@"A Solicitação do Volume do Prontuário foi cancelada.", IPMessageBoxIcon.Information);
            else
                IPMessageBox.Show(@"A Solicitação do Volume do Prontuário não foi cancelada.", IPMessageBoxIcon.Error);
            AtualizarDados();
        }

    }
}
