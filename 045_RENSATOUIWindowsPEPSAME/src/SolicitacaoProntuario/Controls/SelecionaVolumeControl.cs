/*
 * Shows a patient's volumes in a check-box grid and hands the checked ones to the mediator. The
 * origin location is stored by SetarLocalOrigem and read by CarregarVolumes, so it must be set
 * before loading for the filter to apply. Adding raises AdicionarSolicitacaoVolumeEvent and then
 * EsconderSelecaoVolumeEvent, while Fechar raises only the hide event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Domain.Assistencial;
using RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator;
using RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator.Events;

namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Controls
{
    /// <summary>
    /// O painel flutuante com os volumes do paciente: os marcados vão para a lista de volumes
    /// (AdicionarSolicitacaoVolumeEvent) e o painel se fecha. No envio só aparecem os volumes que
    /// estão no local de origem escolhido.
    /// </summary>
    public class SelecionaVolumeControl : UserControlBase
    {
        private SolicitacaoProntuarioMediator _mediator;
        /// <summary>
        /// Null until SetarLocalOrigem is called; while null, CarregarVolumes passes a null
        /// location id to the service.
        /// </summary>
        private LocalArmazenamentoProntuarioDTO _localOrigem;

        private DevExpress.XtraGrid.GridControl gridControlVolumes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVolumes;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentificacao;
        private DevExpress.XtraGrid.Columns.GridColumn colLocal;
        private DevExpress.XtraEditors.SimpleButton btnAdicionar;
        private DevExpress.XtraEditors.SimpleButton btnFechar;

        public SelecionaVolumeControl()
        {
            gridControlVolumes = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill, Name = "gridControlVolumes" };
            gridViewVolumes = new DevExpress.XtraGrid.Views.Grid.GridView { Name = "gridViewVolumes" };
            colIdentificacao = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Volume", FieldName = "Identificacao", Name = "colIdentificacao", Visible = true, VisibleIndex = 0 };
            colLocal = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Local atual", FieldName = "LocalAtual", Name = "colLocal", Visible = true, VisibleIndex = 1 };
            gridViewVolumes.Columns.AddRange(new[] { colIdentificacao, colLocal });
            gridViewVolumes.GridControl = gridControlVolumes;
            gridViewVolumes.OptionsBehavior.Editable = false;
            gridViewVolumes.OptionsSelection.MultiSelect = true;
            // CheckBoxRowSelect adds a check column, and the checked rows are what GetSelectedRows
            // returns in OnAdicionar; the view itself stays read-only.
            gridViewVolumes.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridViewVolumes.OptionsView.ShowGroupPanel = false;
            gridControlVolumes.MainView = gridViewVolumes;
            gridControlVolumes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewVolumes });

            btnAdicionar = new DevExpress.XtraEditors.SimpleButton { Text = "Adicionar", Name = "btnAdicionar", Dock = DockStyle.Right, Width = 90 };
            btnFechar = new DevExpress.XtraEditors.SimpleButton { Text = "Fechar", Name = "btnFechar", Dock = DockStyle.Right, Width = 90 };
            btnAdicionar.Click += OnAdicionar;
            btnFechar.Click += (sender, e) => _mediator?.ChamarEvento(new EsconderSelecaoVolumeEvent());

            var painelBotoes = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            painelBotoes.Controls.Add(btnFechar);
            painelBotoes.Controls.Add(btnAdicionar);
            // The Fill grid is added before the Bottom panel. WinForms docks the later-added panel
            // first, so the grid fills the space left above it.
            Controls.Add(gridControlVolumes);
            Controls.Add(painelBotoes);
        }

        public void SetMediator(SolicitacaoProntuarioMediator mediator)
        {
            _mediator = mediator;
        }

        public void SetarLocalOrigem(LocalArmazenamentoProntuarioDTO local)
        {
            _localOrigem = local;
        }

        /// <summary>
        /// Carrega os volumes ativos do paciente (no envio, só os que estão no local de origem).
        /// </summary>
        public void CarregarVolumes(Paciente paciente)
        {
            // Clearing first means a previous patient's volumes never linger; if the request
            // fails, the grid is left empty.
            gridControlVolumes.DataSource = null;

            // _localOrigem?.IdProntuarioLocal yields null when no origin was set, and a null
            // service result is shown as an empty list.
            ProntuarioVolumeDataService.RecuperarVolumesDoPaciente(_Sistema, paciente.Id, _localOrigem?.IdProntuarioLocal)
                .OnSuccess(result => gridControlVolumes.DataSource = result.Value ?? new List<ProntuarioVolumeDTO>())
                .OnFailure(result => IPMessageBox.Show("Erro ao carregar os volumes do paciente.", IPMessageBoxIcon.Error, result.Error));
        }

        private void OnAdicionar(object sender, EventArgs e)
        {
            // GetSelectedRows gives row handles. GetRow on a handle that is not a
            // ProntuarioVolumeDTO yields null and is dropped, so four checked rows with one such
            // handle send three volumes.
            var volumes = gridViewVolumes.GetSelectedRows()
                .Select(indice => gridViewVolumes.GetRow(indice) as ProntuarioVolumeDTO)
                .Where(volume => volume != null)
                .ToList();

            // With nothing checked, the panel stays open with a warning and no event is raised.
            if (volumes.Count == 0)
            {
                IPMessageBox.Show("Marque os volumes que deseja adicionar.", IPMessageBoxIcon.Warning);
                return;
            }

            // The add event is raised before the hide event. Both calls use _mediator without a
            // null check, so SetMediator must have run.
            _mediator.ChamarEvento(new AdicionarSolicitacaoVolumeEvent(volumes));
            _mediator.ChamarEvento(new EsconderSelecaoVolumeEvent());
        }
    }
}
