/*
 * A WinForms control that lists the patients who have prescriptions in a chosen date period and
 * lets the user pick one. Iniciar sets the period filter to the current work week and starts a
 * background load, and every date change in the filter starts another load. CarregarPacientes
 * posts a JSON filter to the "Paciente" service and binds the resulting list to the grid, which
 * shows each patient's prescriptions as detail rows through the "Prescricoes" relation. Clicking a
 * row's add link passes that patient to the mediator, so SetMediator must be called before the
 * user can click.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Core.Util;
using RENSATO.Entities.Gemed.Base.DTO;
using RENSATO.UI.Windows.Core.Controls.Filtro;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator;
using RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator.Events;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using RENSATO.UI.Core.Utils;

namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Controls
{
    public class PrescricaoControl : UserControlBase
    {
        #region Atributos

        /// <summary>
        /// Set only by SetMediator; linkAdicionar_Click uses it without checking for null.
        /// </summary>
        private SolicitacaoProntuarioMediator _mediator;

        #endregion

        #region Construtores

        public PrescricaoControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Métodos Públicos

        public override void Iniciar(ValreNia.Sistema.Sistema sistema)
        {
            base.Iniciar(sistema);

            // The filter must be initialized before the load below, because CarregarPacientes
            // reads its DataInicio and DataFim.
            this.filtroControl.Iniciar(sistema, DateTimeUtils.ObterInicioSemanaTrabalho(DateTime.Now), DateTimeUtils.ObterFinalSemanaTrabalho(DateTime.Now));

            // Runs on a pool thread so Iniciar returns at once, which is why every UI change
            // inside CarregarPacientes goes through ExecutarInvoke.
            Task.Run(() => { this.CarregarPacientes(); });
        }

        public void SetMediator(SolicitacaoProntuarioMediator mediator)
        {
            this._mediator = mediator;
        }

        #endregion

        #region Métodos Privados

        private void CarregarPacientes()
        {
            ExecutarInvoke(() => this.MostrarProgressPanel());

            try
            {
                PacientePrescricaoPeriodoFiltroDTO filtro = new PacientePrescricaoPeriodoFiltroDTO()
                {
                    DataInicio = filtroControl.DataInicio,
                    DataFim = filtroControl.DataFim,
                    IdClinica = SistemaUtils.ObterIdClinica(this._Sistema)
                };

                HttpClientRequest request = HttpClientTask.CreateRequest(this._Sistema,
                    "Paciente",
                    "RecuperarPacientePrescricaoPeriodo",
                    HttpMethod.POST,
                    JSONUtil.Serialize(filtro));

                // On failure the method returns early, but the finally block still hides the
                // panel; the grid is enabled again and keeps the data it had before.
                if (request.HasError)
                {
                    IPMessageBox.Show("Erro ao carregar os pacientes com prescrição no período.", IPMessageBoxIcon.Error, request.ErrorMessage);
                    return;
                }

                // Each item is expected to carry a Prescricoes collection, which feeds the
                // gridViewPrescricoes detail level.
                List<PacientePrescricaoDTO> pacientes = request.ResultAs<List<PacientePrescricaoDTO>>();

                this.ExecutarInvoke(() =>
                {
                    gridControlPaciente.DataSource = pacientes;
                });
            }
            finally
            {
                this.ExecutarInvoke(() => this.EsconderProgressPanel());
            }
        }

        private void MostrarProgressPanel()
        {
            this.filtroControl.Enabled = false;
            this.gridControlPaciente.Enabled = false;

            // These BeginUpdate calls pair with the EndUpdate calls in EsconderProgressPanel, and
            // the finally in CarregarPacientes makes sure both run on every path.
            this.gridControlPaciente.BeginUpdate();
            this.gridViewPaciente.BeginUpdate();

            // Centers the panel in the control, for example 580x469 with a 32x33 panel gives
            // (290-16, 234-16) = (274, 218) using integer division.
            this.progressPanel.Location = new Point(this.ClientSize.Width / 2 - this.progressPanel.Size.Width / 2, this.ClientSize.Height / 2 - this.progressPanel.Size.Height / 2);
            this.progressPanel.Visible = true;
        }

        private void EsconderProgressPanel()
        {
            this.filtroControl.Enabled = true;
            this.gridControlPaciente.Enabled = true;

            this.gridControlPaciente.EndUpdate();
            this.gridViewPaciente.EndUpdate();
            this.progressPanel.Visible = false;
        }

        #endregion

        #region Eventos

        private void filtroControl_OnDataAlterada()
        {
            // Reloads with the new period off the UI thread, the same way Iniciar does.
            Task.Run(() => this.CarregarPacientes());
        }

        private void linkAdicionar_Click(object sender, EventArgs e)
        {
            // Reads the focused row of the master patient view, and nothing happens when no
            // patient row is focused.
            PacientePrescricaoDTO paciente = gridViewPaciente.GetFocusedRow() as PacientePrescricaoDTO;
            if (paciente == null)
                return;

            // Sends only the patient id, wrapped in a new Paciente entity, together with the
            // cursor's screen position at the moment of the click.
            _mediator.ChamarEvento(new MostrarSelecaoVolumeEvent(new RENSATO.Entities.Gemed.Base.Entities.Paciente(paciente.Id), Control.MousePosition));
        }

        #endregion

        #region InitializeComponent
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrescricaoControl));
            this.gridViewPrescricoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentificacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSituacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlPaciente = new DevExpress.XtraGrid.GridControl();
            this.gridViewPaciente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodoPrescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.filtroControl = new PeriodoFiltroControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.progressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.colAdicionar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkAdicionar = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrescricoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPaciente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPaciente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkAdicionar)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewPrescricoes
            // 
            this.gridViewPrescricoes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colData,
            this.colIdentificacao,
            this.colSituacao});
            this.gridViewPrescricoes.GridControl = this.gridControlPaciente;
            this.gridViewPrescricoes.Name = "gridViewPrescricoes";
            this.gridViewPrescricoes.OptionsBehavior.Editable = false;
            this.gridViewPrescricoes.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewPrescricoes.OptionsView.ShowGroupPanel = false;
            // 
            // colData
            // 
            this.colData.Caption = "Data";
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 0;
            // 
            // colIdentificacao
            // 
            this.colIdentificacao.Caption = "Prescrição";
            this.colIdentificacao.FieldName = "Identificacao";
            this.colIdentificacao.Name = "colIdentificacao";
            this.colIdentificacao.Visible = true;
            this.colIdentificacao.VisibleIndex = 1;
            // 
            // colSituacao
            // 
            this.colSituacao.Caption = "Situação";
            this.colSituacao.FieldName = "SituacaoDescricao";
            this.colSituacao.Name = "colSituacao";
            this.colSituacao.Visible = true;
            this.colSituacao.VisibleIndex = 2;
            // 
            // gridControlPaciente
            // 
            gridLevelNode1.LevelTemplate = this.gridViewPrescricoes;
            gridLevelNode1.RelationName = "Prescricoes";
            this.gridControlPaciente.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlPaciente.Location = new System.Drawing.Point(2, 48);
            this.gridControlPaciente.MainView = this.gridViewPaciente;
            this.gridControlPaciente.Name = "gridControlPaciente";
            this.gridControlPaciente.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.linkAdicionar});
            this.gridControlPaciente.Size = new System.Drawing.Size(576, 419);
            this.gridControlPaciente.TabIndex = 10;
            this.gridControlPaciente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPaciente,
            this.gridViewPrescricoes});
            // 
            // gridViewPaciente
            // 
            this.gridViewPaciente.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNome,
            this.colPeriodoPrescricao,
            this.colAdicionar});
            this.gridViewPaciente.GridControl = this.gridControlPaciente;
            this.gridViewPaciente.Name = "gridViewPaciente";
            this.gridViewPaciente.OptionsView.ShowGroupPanel = false;
            this.gridViewPaciente.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNome, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colNome
            // 
            this.colNome.Caption = "Nome";
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.OptionsColumn.AllowEdit = false;
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            // 
            // colPeriodoPrescricao
            // 
            this.colPeriodoPrescricao.Caption = "Datas";
            this.colPeriodoPrescricao.FieldName = "PeriodoPrescricao";
            this.colPeriodoPrescricao.Name = "colPeriodoPrescricao";
            this.colPeriodoPrescricao.OptionsColumn.AllowEdit = false;
            this.colPeriodoPrescricao.Visible = true;
            this.colPeriodoPrescricao.VisibleIndex = 1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlPaciente);
            this.layoutControl1.Controls.Add(this.filtroControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(580, 469);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // filtroControl
            // 
            this.filtroControl.Location = new System.Drawing.Point(2, 2);
            this.filtroControl.Margin = new System.Windows.Forms.Padding(2);
            this.filtroControl.MinimumSize = new System.Drawing.Size(208, 42);
            this.filtroControl.Name = "filtroControl";
            this.filtroControl.PermiteDataFimNull = false;
            this.filtroControl.PermiteDataInicioNull = false;
            this.filtroControl.Size = new System.Drawing.Size(576, 42);
            this.filtroControl.TabIndex = 9;
            this.filtroControl.OnDataAlterada += new RENSATO.UI.Windows.Core.Controls.Filtro.PeriodoFiltroControl.OnDataAlteradaHandler(this.filtroControl_OnDataAlterada);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(580, 469);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlPaciente;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(580, 423);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.filtroControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(580, 46);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // progressPanel
            // 
            this.progressPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel.Appearance.Options.UseBackColor = true;
            this.progressPanel.BarAnimationElementThickness = 2;
            this.progressPanel.Location = new System.Drawing.Point(265, 212);
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.Size = new System.Drawing.Size(32, 33);
            this.progressPanel.StyleController = this.layoutControl1;
            this.progressPanel.TabIndex = 12;
            this.progressPanel.Visible = false;
            // 
            // colAdicionar
            // 
            this.colAdicionar.ColumnEdit = this.linkAdicionar;
            this.colAdicionar.FieldName = "colAdicionar";
            this.colAdicionar.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colAdicionar.MaxWidth = 30;
            this.colAdicionar.MinWidth = 30;
            this.colAdicionar.Name = "colAdicionar";
            this.colAdicionar.OptionsColumn.ShowCaption = false;
            this.colAdicionar.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colAdicionar.Visible = true;
            this.colAdicionar.VisibleIndex = 2;
            this.colAdicionar.Width = 30;
            // 
            // linkAdicionar
            // 
            this.linkAdicionar.AutoHeight = false;
            this.linkAdicionar.Image = ((System.Drawing.Image)(resources.GetObject("linkAdicionar.Image")));
            this.linkAdicionar.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.linkAdicionar.Name = "linkAdicionar";
            this.linkAdicionar.Click += new System.EventHandler(this.linkAdicionar_Click);
            // 
            // PrescricaoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressPanel);
            this.Controls.Add(this.layoutControl1);		
            this.Name = "PrescricaoControl";
            this.Size = new System.Drawing.Size(580, 469);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrescricoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPaciente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPaciente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkAdicionar)).EndInit();
            this.ResumeLayout(false);
        }

		private DevExpress.XtraGrid.Views.Grid.GridView gridViewPrescricoes;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentificacao;
        private DevExpress.XtraGrid.Columns.GridColumn colSituacao;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodoPrescricao;
        /// <summary>
        /// Unbound column fixed at the right edge, 30 pixels wide, that holds only the
        /// linkAdicionar image link.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAdicionar;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkAdicionar;
        #endregion

        #endregion

        #region Componentes

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControlPaciente;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPaciente;
        private PeriodoFiltroControl filtroControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel;

        #endregion
    }
}
