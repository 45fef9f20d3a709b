// ReSharper disable All
namespace RENSATO.UI.Windows.RecursoGlosa
{
    partial class ResgatarGlosaDefinitivaForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.gridViewGlosas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJustificativa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResgatar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lnkResgatar = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridControlAutorizacao = new DevExpress.XtraGrid.GridControl();
            this.gridViewAutorizacao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPaciente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroSpSadt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalGlosas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGlosas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkResgatar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAutorizacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAutorizacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewGlosas
            // 
            this.gridViewGlosas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCategoria,
            this.colValor,
            this.colJustificativa,
            this.colResgatar});
            this.gridViewGlosas.GridControl = this.gridControlAutorizacao;
            this.gridViewGlosas.Name = "gridViewGlosas";
            this.gridViewGlosas.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewGlosas.OptionsView.ShowGroupPanel = false;
            // 
            // colCategoria
            // 
            this.colCategoria.Caption = "Categoria";
            this.colCategoria.FieldName = "GlosaCategoriaDescricao";
            this.colCategoria.Name = "colCategoria";
            this.colCategoria.OptionsColumn.AllowEdit = false;
            this.colCategoria.Visible = true;
            this.colCategoria.VisibleIndex = 0;
            // 
            // colValor
            // 
            this.colValor.Caption = "Valor";
            this.colValor.FieldName = "GlosaValor";
            this.colValor.Name = "colValor";
            this.colValor.OptionsColumn.AllowEdit = false;
            this.colValor.Visible = true;
            this.colValor.VisibleIndex = 1;
            // 
            // colJustificativa
            // 
            this.colJustificativa.Caption = "Justificativa";
            this.colJustificativa.FieldName = "GlosaJustificativa";
            this.colJustificativa.Name = "colJustificativa";
            this.colJustificativa.OptionsColumn.AllowEdit = false;
            this.colJustificativa.Visible = true;
            this.colJustificativa.VisibleIndex = 2;
            // 
            // colResgatar
            // 
            this.colResgatar.ColumnEdit = this.lnkResgatar;
            this.colResgatar.FieldName = "colResgatar";
            this.colResgatar.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colResgatar.Name = "colResgatar";
            this.colResgatar.OptionsColumn.ShowCaption = false;
            this.colResgatar.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colResgatar.Visible = true;
            this.colResgatar.VisibleIndex = 3;
            // 
            // lnkResgatar
            // 
            this.lnkResgatar.Caption = "Resgatar";
            this.lnkResgatar.Name = "lnkResgatar";
            this.lnkResgatar.NullText = "Resgatar";
            this.lnkResgatar.Click += new System.EventHandler(this.lnkResgatar_Click);
            // 
            // gridControlAutorizacao
            // 
            gridLevelNode1.LevelTemplate = this.gridViewGlosas;
            gridLevelNode1.RelationName = "Glosas";
            this.gridControlAutorizacao.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlAutorizacao.Location = new System.Drawing.Point(6, 6);
            this.gridControlAutorizacao.MainView = this.gridViewAutorizacao;
            this.gridControlAutorizacao.Name = "gridControlAutorizacao";
            this.gridControlAutorizacao.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lnkResgatar});
            this.gridControlAutorizacao.Size = new System.Drawing.Size(585, 484);
            this.gridControlAutorizacao.TabIndex = 4;
            this.gridControlAutorizacao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAutorizacao,
            this.gridViewGlosas});
            // 
            // gridViewAutorizacao
            // 
            this.gridViewAutorizacao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPaciente,
            this.colNumero,
            this.colNumeroSpSadt,
            this.colSenha,
            this.colTotalGlosas});
            this.gridViewAutorizacao.GridControl = this.gridControlAutorizacao;
            this.gridViewAutorizacao.Name = "gridViewAutorizacao";
            this.gridViewAutorizacao.OptionsView.ShowGroupPanel = false;
            // 
            // colPaciente
            // 
            this.colPaciente.Caption = "Paciente";
            this.colPaciente.FieldName = "PacienteNome";
            this.colPaciente.Name = "colPaciente";
            this.colPaciente.OptionsColumn.AllowEdit = false;
            this.colPaciente.Visible = true;
            this.colPaciente.VisibleIndex = 0;
            // 
            // colNumero
            // 
            this.colNumero.Caption = "Número";
            this.colNumero.FieldName = "AutorizacaoNumero";
            this.colNumero.Name = "colNumero";
            this.colNumero.OptionsColumn.AllowEdit = false;
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 1;
            // 
            // colNumeroSpSadt
            // 
            this.colNumeroSpSadt.Caption = "Número SP/SADT";
            this.colNumeroSpSadt.FieldName = "AutorizacaoNumeroSpSadt";
            this.colNumeroSpSadt.Name = "colNumeroSpSadt";
            this.colNumeroSpSadt.OptionsColumn.AllowEdit = false;
            this.colNumeroSpSadt.Visible = true;
            this.colNumeroSpSadt.VisibleIndex = 2;
            // 
            // colSenha
            // 
            this.colSenha.Caption = "Senha SP/SADT";
            this.colSenha.FieldName = "AutorizacaoSenha";
            this.colSenha.Name = "colSenha";
            this.colSenha.OptionsColumn.AllowEdit = false;
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 3;
            // 
            // colTotalGlosas
            // 
            this.colTotalGlosas.Caption = "Valor Glosas";
            this.colTotalGlosas.DisplayFormat.FormatString = "n2";
            this.colTotalGlosas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalGlosas.FieldName = "TotalGlosas";
            this.colTotalGlosas.Name = "colTotalGlosas";
            this.colTotalGlosas.OptionsColumn.AllowEdit = false;
            this.colTotalGlosas.Visible = true;
            this.colTotalGlosas.VisibleIndex = 4;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlAutorizacao);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(597, 496);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup1.Size = new System.Drawing.Size(597, 496);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlAutorizacao;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(589, 488);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ResgatarGlosaDefinitivaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 496);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ResgatarGlosaDefinitivaForm";
            this.Text = "Resgatar Glosa Definitiva";
            this.Load += new System.EventHandler(this.ResgatarGlosaDefinitivaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGlosas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkResgatar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAutorizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAutorizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControlAutorizacao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAutorizacao;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGlosas;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoria;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraGrid.Columns.GridColumn colJustificativa;
        private DevExpress.XtraGrid.Columns.GridColumn colResgatar;
        private DevExpress.XtraGrid.Columns.GridColumn colPaciente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroSpSadt;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalGlosas;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit lnkResgatar;
    }
}
