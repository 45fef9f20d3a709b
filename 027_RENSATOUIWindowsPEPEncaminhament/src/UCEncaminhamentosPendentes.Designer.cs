namespace RENSATO.UI.Windows.PEP.Encaminhamentos.UserControls
{
    partial class UCEncaminhamentosPendentes
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCEncaminhamentosPendentes));
            this.gridControlEncaminhamentos = new DevExpress.XtraGrid.GridControl();
            this.encaminhamentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewEncaminhamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataEncaminhar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaciente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfissionalEncaminhadorNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoPara = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEncDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgendar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkAgendar = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colCancelar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkCancelar = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditPeriodoInicio = new DevExpress.XtraEditors.DateEdit();
            this.lblEncaminhamentosPendentes = new DevExpress.XtraEditors.LabelControl();
            this.txtEncaminhamentosPendentes = new DevExpress.XtraEditors.TextEdit();
            this.dateEditPeriodoFim = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.memoEditInstrucaoAgendamento = new DevExpress.XtraEditors.MemoEdit();
            this.lblInstrucaoAgendamento = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEncaminhamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.encaminhamentoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEncaminhamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkAgendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriodoInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriodoInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEncaminhamentosPendentes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriodoFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriodoFim.Properties)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInstrucaoAgendamento.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlEncaminhamentos
            // 
            this.gridControlEncaminhamentos.DataSource = this.encaminhamentoBindingSource;
            this.gridControlEncaminhamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEncaminhamentos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlEncaminhamentos.Location = new System.Drawing.Point(0, 0);
            this.gridControlEncaminhamentos.MainView = this.gridViewEncaminhamentos;
            this.gridControlEncaminhamentos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlEncaminhamentos.Name = "gridControlEncaminhamentos";
            this.gridControlEncaminhamentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkAgendar,
            this.repositoryItemHyperLinkCancelar});
            this.gridControlEncaminhamentos.Size = new System.Drawing.Size(392, 226);
            this.gridControlEncaminhamentos.TabIndex = 0;
            this.gridControlEncaminhamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEncaminhamentos});
            // 
            // encaminhamentoBindingSource
            // 
            this.encaminhamentoBindingSource.DataSource = typeof(RENSATO.Entities.Gemed.PEP.Entities.Encaminhamento);
            // 
            // gridViewEncaminhamentos
            // 
            this.gridViewEncaminhamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataEncaminhar,
            this.colPaciente,
            this.colProfissionalEncaminhadorNome,
            this.colDescricaoPara,
            this.colTipoEncDescricao,
            this.colAgendar,
            this.colCancelar});
            this.gridViewEncaminhamentos.GridControl = this.gridControlEncaminhamentos;
            this.gridViewEncaminhamentos.Name = "gridViewEncaminhamentos";
            this.gridViewEncaminhamentos.OptionsView.ShowGroupPanel = false;
            this.gridViewEncaminhamentos.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDataEncaminhar, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewEncaminhamentos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewEncaminhamentos_FocusedRowChanged);
            // 
            // colDataEncaminhar
            // 
            this.colDataEncaminhar.Caption = "Data";
            this.colDataEncaminhar.FieldName = "DataEncaminhar";
            this.colDataEncaminhar.Name = "colDataEncaminhar";
            this.colDataEncaminhar.OptionsColumn.AllowEdit = false;
            this.colDataEncaminhar.OptionsColumn.FixedWidth = true;
            this.colDataEncaminhar.OptionsColumn.ReadOnly = true;
            this.colDataEncaminhar.Visible = true;
            this.colDataEncaminhar.VisibleIndex = 0;
            this.colDataEncaminhar.Width = 84;
            // 
            // colPaciente
            // 
            this.colPaciente.Caption = "Paciente";
            this.colPaciente.FieldName = "Paciente.Nome";
            this.colPaciente.Name = "colPaciente";
            this.colPaciente.OptionsColumn.AllowEdit = false;
            this.colPaciente.OptionsColumn.ReadOnly = true;
            this.colPaciente.Visible = true;
            this.colPaciente.VisibleIndex = 1;
            this.colPaciente.Width = 38;
            // 
            // colProfissionalEncaminhadorNome
            // 
            this.colProfissionalEncaminhadorNome.Caption = "De";
            this.colProfissionalEncaminhadorNome.FieldName = "ProfissionalEncaminhadorNome";
            this.colProfissionalEncaminhadorNome.Name = "colProfissionalEncaminhadorNome";
            this.colProfissionalEncaminhadorNome.OptionsColumn.AllowEdit = false;
            this.colProfissionalEncaminhadorNome.OptionsColumn.ReadOnly = true;
            this.colProfissionalEncaminhadorNome.Visible = true;
            this.colProfissionalEncaminhadorNome.VisibleIndex = 2;
            this.colProfissionalEncaminhadorNome.Width = 38;
            // 
            // colDescricaoPara
            // 
            this.colDescricaoPara.Caption = "Para";
            this.colDescricaoPara.FieldName = "DescricaoPara";
            this.colDescricaoPara.Name = "colDescricaoPara";
            this.colDescricaoPara.OptionsColumn.AllowEdit = false;
            this.colDescricaoPara.OptionsColumn.ReadOnly = true;
            this.colDescricaoPara.Visible = true;
            this.colDescricaoPara.VisibleIndex = 3;
            this.colDescricaoPara.Width = 45;
            // 
            // colTipoEncDescricao
            // 
            this.colTipoEncDescricao.Caption = "Tipo";
            this.colTipoEncDescricao.FieldName = "TipoEncDescricao";
            this.colTipoEncDescricao.Name = "colTipoEncDescricao";
            this.colTipoEncDescricao.OptionsColumn.AllowEdit = false;
            this.colTipoEncDescricao.OptionsColumn.FixedWidth = true;
            this.colTipoEncDescricao.OptionsColumn.ReadOnly = true;
            this.colTipoEncDescricao.Visible = true;
            this.colTipoEncDescricao.VisibleIndex = 4;
            this.colTipoEncDescricao.Width = 111;
            // 
            // colAgendar
            // 
            this.colAgendar.Caption = "Agendar";
            this.colAgendar.ColumnEdit = this.repositoryItemHyperLinkAgendar;
            this.colAgendar.Name = "colAgendar";
            this.colAgendar.OptionsColumn.FixedWidth = true;
            this.colAgendar.ToolTip = "Criar agenda para o encaminhamento";
            this.colAgendar.Visible = true;
            this.colAgendar.VisibleIndex = 5;
            this.colAgendar.Width = 70;
            // 
            // repositoryItemHyperLinkAgendar
            // 
            this.repositoryItemHyperLinkAgendar.AutoHeight = false;
            this.repositoryItemHyperLinkAgendar.Caption = "Agendar";
            this.repositoryItemHyperLinkAgendar.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemHyperLinkAgendar.Image")));
            this.repositoryItemHyperLinkAgendar.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemHyperLinkAgendar.Name = "repositoryItemHyperLinkAgendar";
            this.repositoryItemHyperLinkAgendar.Click += new System.EventHandler(this.repositoryItemHyperLinkAgendar_Click);
            // 
            // colCancelar
            // 
            this.colCancelar.Caption = "Cancelar";
            this.colCancelar.ColumnEdit = this.repositoryItemHyperLinkCancelar;
            this.colCancelar.Name = "colCancelar";
            this.colCancelar.OptionsColumn.FixedWidth = true;
            this.colCancelar.ToolTip = "Cancelar encaminhamento.";
            this.colCancelar.Visible = true;
            this.colCancelar.VisibleIndex = 6;
            this.colCancelar.Width = 70;
            // 
            // repositoryItemHyperLinkCancelar
            // 
            this.repositoryItemHyperLinkCancelar.AutoHeight = false;
            this.repositoryItemHyperLinkCancelar.Caption = "Cancelar Encaminhamento";
            this.repositoryItemHyperLinkCancelar.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemHyperLinkCancelar.Image")));
            this.repositoryItemHyperLinkCancelar.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemHyperLinkCancelar.Name = "repositoryItemHyperLinkCancelar";
            this.repositoryItemHyperLinkCancelar.Click += new System.EventHandler(this.repositoryItemHyperLinkCancelar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(3, 8);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Período";
            // 
            // dateEditPeriodoInicio
            // 
            this.dateEditPeriodoInicio.EditValue = null;
            this.dateEditPeriodoInicio.Location = new System.Drawing.Point(45, 6);
            this.dateEditPeriodoInicio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEditPeriodoInicio.Name = "dateEditPeriodoInicio";
            this.dateEditPeriodoInicio.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateEditPeriodoInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditPeriodoInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditPeriodoInicio.Size = new System.Drawing.Size(78, 20);
            this.dateEditPeriodoInicio.TabIndex = 3;
            // 
            // lblEncaminhamentosPendentes
            // 
            this.lblEncaminhamentosPendentes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEncaminhamentosPendentes.Location = new System.Drawing.Point(3, 5);
            this.lblEncaminhamentosPendentes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblEncaminhamentosPendentes.Name = "lblEncaminhamentosPendentes";
            this.lblEncaminhamentosPendentes.Size = new System.Drawing.Size(186, 13);
            this.lblEncaminhamentosPendentes.TabIndex = 4;
            this.lblEncaminhamentosPendentes.Text = "Total de encaminhamentos pendentes:";
            // 
            // txtEncaminhamentosPendentes
            // 
            this.txtEncaminhamentosPendentes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtEncaminhamentosPendentes.Location = new System.Drawing.Point(195, 2);
            this.txtEncaminhamentosPendentes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtEncaminhamentosPendentes.Name = "txtEncaminhamentosPendentes";
            this.txtEncaminhamentosPendentes.Properties.ReadOnly = true;
            this.txtEncaminhamentosPendentes.Size = new System.Drawing.Size(75, 20);
            this.txtEncaminhamentosPendentes.TabIndex = 5;
            this.txtEncaminhamentosPendentes.ToolTip = "Número total de encaminhamentos pendentes no sistema.";
            // 
            // dateEditPeriodoFim
            // 
            this.dateEditPeriodoFim.EditValue = null;
            this.dateEditPeriodoFim.Location = new System.Drawing.Point(139, 6);
            this.dateEditPeriodoFim.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEditPeriodoFim.Name = "dateEditPeriodoFim";
            this.dateEditPeriodoFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditPeriodoFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditPeriodoFim.Size = new System.Drawing.Size(78, 20);
            this.dateEditPeriodoFim.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(128, 8);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(6, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "a";
            // 
            // btnConsultar
            // 
            this.btnConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultar.Location = new System.Drawing.Point(314, 3);
            this.btnConsultar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(75, 21);
            this.btnConsultar.TabIndex = 8;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblEncaminhamentosPendentes);
            this.flowLayoutPanel1.Controls.Add(this.txtEncaminhamentosPendentes);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 302);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(392, 24);
            this.flowLayoutPanel1.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelControl2);
            this.panel2.Controls.Add(this.btnConsultar);
            this.panel2.Controls.Add(this.dateEditPeriodoInicio);
            this.panel2.Controls.Add(this.labelControl1);
            this.panel2.Controls.Add(this.dateEditPeriodoFim);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(392, 28);
            this.panel2.TabIndex = 11;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 28);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlEncaminhamentos);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.memoEditInstrucaoAgendamento);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblInstrucaoAgendamento);
            this.splitContainerControl1.Panel2.MinSize = 50;
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(392, 274);
            this.splitContainerControl1.SplitterPosition = 43;
            this.splitContainerControl1.TabIndex = 12;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // memoEditInstrucaoAgendamento
            // 
            this.memoEditInstrucaoAgendamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditInstrucaoAgendamento.Location = new System.Drawing.Point(0, 13);
            this.memoEditInstrucaoAgendamento.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEditInstrucaoAgendamento.Name = "memoEditInstrucaoAgendamento";
            this.memoEditInstrucaoAgendamento.Properties.ReadOnly = true;
            this.memoEditInstrucaoAgendamento.Size = new System.Drawing.Size(392, 30);
            this.memoEditInstrucaoAgendamento.TabIndex = 1;
            // 
            // lblInstrucaoAgendamento
            // 
            this.lblInstrucaoAgendamento.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInstrucaoAgendamento.Location = new System.Drawing.Point(0, 0);
            this.lblInstrucaoAgendamento.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblInstrucaoAgendamento.Name = "lblInstrucaoAgendamento";
            this.lblInstrucaoAgendamento.Size = new System.Drawing.Size(140, 13);
            this.lblInstrucaoAgendamento.TabIndex = 2;
            this.lblInstrucaoAgendamento.Text = "Instrução para agendamento";
            // 
            // UCEncaminhamentosPendentes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "UCEncaminhamentosPendentes";
            this.Size = new System.Drawing.Size(392, 326);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEncaminhamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.encaminhamentoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEncaminhamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkAgendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriodoInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriodoInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEncaminhamentosPendentes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriodoFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriodoFim.Properties)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInstrucaoAgendamento.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlEncaminhamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEncaminhamentos;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEditPeriodoInicio;
        private DevExpress.XtraEditors.LabelControl lblEncaminhamentosPendentes;
        private DevExpress.XtraEditors.TextEdit txtEncaminhamentosPendentes;
        private System.Windows.Forms.BindingSource encaminhamentoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEncDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colDataEncaminhar;
        private DevExpress.XtraGrid.Columns.GridColumn colPaciente;
        private DevExpress.XtraGrid.Columns.GridColumn colProfissionalEncaminhadorNome;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoPara;
        private DevExpress.XtraEditors.DateEdit dateEditPeriodoFim;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colAgendar;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkAgendar;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelar;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkCancelar;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.MemoEdit memoEditInstrucaoAgendamento;
        private DevExpress.XtraEditors.LabelControl lblInstrucaoAgendamento;
    }
}
