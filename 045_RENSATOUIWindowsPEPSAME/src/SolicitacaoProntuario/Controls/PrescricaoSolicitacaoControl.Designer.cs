namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Controls
{
    partial class PrescricaoSolicitacaoControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrescricaoSolicitacaoControl));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlPrescricaoSolicitacao = new DevExpress.XtraGrid.GridControl();
            this.gridViewPrescricaoSolicitacao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPaciente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemover = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkRemover = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumnIdPaciente = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPrescricaoSolicitacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrescricaoSolicitacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkRemover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlPrescricaoSolicitacao);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(423, 510);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlPrescricaoSolicitacao
            // 
            this.gridControlPrescricaoSolicitacao.Location = new System.Drawing.Point(2, 2);
            this.gridControlPrescricaoSolicitacao.MainView = this.gridViewPrescricaoSolicitacao;
            this.gridControlPrescricaoSolicitacao.Name = "gridControlPrescricaoSolicitacao";
            this.gridControlPrescricaoSolicitacao.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.linkRemover});
            this.gridControlPrescricaoSolicitacao.Size = new System.Drawing.Size(419, 506);
            this.gridControlPrescricaoSolicitacao.TabIndex = 0;
            this.gridControlPrescricaoSolicitacao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPrescricaoSolicitacao});
            // 
            // gridViewPrescricaoSolicitacao
            // 
            this.gridViewPrescricaoSolicitacao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIdPaciente,
            this.colPaciente,
            this.colVolume,
            this.colRemover,
            this.colLocal});
            this.gridViewPrescricaoSolicitacao.GridControl = this.gridControlPrescricaoSolicitacao;
            this.gridViewPrescricaoSolicitacao.GroupCount = 1;
            this.gridViewPrescricaoSolicitacao.Name = "gridViewPrescricaoSolicitacao";
            this.gridViewPrescricaoSolicitacao.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPrescricaoSolicitacao.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewPrescricaoSolicitacao.OptionsView.ShowGroupPanel = false;
            this.gridViewPrescricaoSolicitacao.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLocal, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colPaciente
            // 
            this.colPaciente.Caption = "Paciente";
            this.colPaciente.FieldName = "ProntuarioVolume.NomePaciente";
            this.colPaciente.Name = "colPaciente";
            this.colPaciente.OptionsColumn.AllowEdit = false;
            this.colPaciente.Visible = true;
            this.colPaciente.VisibleIndex = 1;
            this.colPaciente.Width = 138;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "Volume";
            this.colVolume.FieldName = "ProntuarioVolume.Identificacao";
            this.colVolume.Name = "colVolume";
            this.colVolume.OptionsColumn.AllowEdit = false;
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 2;
            this.colVolume.Width = 140;
            // 
            // colRemover
            // 
            this.colRemover.ColumnEdit = this.linkRemover;
            this.colRemover.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colRemover.MaxWidth = 30;
            this.colRemover.MinWidth = 30;
            this.colRemover.Name = "colRemover";
            this.colRemover.Visible = true;
            this.colRemover.VisibleIndex = 3;
            this.colRemover.Width = 30;
            // 
            // linkRemover
            // 
            this.linkRemover.AutoHeight = false;
            this.linkRemover.Image = ((System.Drawing.Image)(resources.GetObject("linkRemover.Image")));
            this.linkRemover.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.linkRemover.Name = "linkRemover";
            this.linkRemover.Click += new System.EventHandler(this.linkRemover_Click);
            // 
            // colLocal
            // 
            this.colLocal.Caption = "Local";
            this.colLocal.FieldName = "ProntuarioVolume.LocalPadrao";
            this.colLocal.Name = "colLocal";
            this.colLocal.Visible = true;
            this.colLocal.VisibleIndex = 2;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(423, 510);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlPrescricaoSolicitacao;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(423, 510);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // gridColumnIdPaciente
            // 
            this.gridColumnIdPaciente.Caption = "IdPaciente";
            this.gridColumnIdPaciente.FieldName = "ProntuarioVolume.IdPaciente";
            this.gridColumnIdPaciente.MaxWidth = 70;
            this.gridColumnIdPaciente.MinWidth = 70;
            this.gridColumnIdPaciente.Name = "gridColumnIdPaciente";
            this.gridColumnIdPaciente.OptionsColumn.AllowEdit = false;
            this.gridColumnIdPaciente.Visible = true;
            this.gridColumnIdPaciente.VisibleIndex = 0;
            this.gridColumnIdPaciente.Width = 91;
            // 
            // PrescricaoSolicitacaoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "PrescricaoSolicitacaoControl";
            this.Size = new System.Drawing.Size(423, 510);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPrescricaoSolicitacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrescricaoSolicitacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkRemover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControlPrescricaoSolicitacao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPrescricaoSolicitacao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colPaciente;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colRemover;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkRemover;
        private DevExpress.XtraGrid.Columns.GridColumn colLocal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdPaciente;
    }
}
