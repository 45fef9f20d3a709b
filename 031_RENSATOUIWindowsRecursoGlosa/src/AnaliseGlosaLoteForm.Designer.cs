using DevExpress.Utils;
using DevExpress.XtraCharts;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Financeiro.Entities;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;


namespace RENSATO.UI.Windows.RecursoGlosa
{
    partial class AnaliseGlosaLoteForm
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
            this.panelGrafico = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnAlterarVisao = new System.Windows.Forms.Button();
            this.paneGrids = new System.Windows.Forms.Panel();
            this.layoutControlGrid = new DevExpress.XtraLayout.LayoutControl();
            this.gridGlosasCompletas = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPaciente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodTISS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNrGuia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJustificativa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorRecorrido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridGlosasParciais = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPacienteP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodTISSP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNrGuiaP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJustificativaP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorRecorridoP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lControlGrafico = new DevExpress.XtraLayout.LayoutControlItem();
            this.lControlGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.paneGrids.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrid)).BeginInit();
            this.layoutControlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGlosasCompletas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGlosasParciais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lControlGrafico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lControlGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // panelGrafico
            // 
            this.panelGrafico.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelGrafico.Location = new System.Drawing.Point(7, 7);
            this.panelGrafico.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelGrafico.Name = "panelGrafico";
            this.panelGrafico.Size = new System.Drawing.Size(342, 518);
            this.panelGrafico.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnAlterarVisao);
            this.layoutControl1.Controls.Add(this.paneGrids);
            this.layoutControl1.Controls.Add(this.panelGrafico);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(55, 152, 444, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(790, 567);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnAlterarVisao
            // 
            this.btnAlterarVisao.Location = new System.Drawing.Point(7, 529);
            this.btnAlterarVisao.Name = "btnAlterarVisao";
            this.btnAlterarVisao.Size = new System.Drawing.Size(776, 31);
            this.btnAlterarVisao.TabIndex = 5;
            this.btnAlterarVisao.Text = "Alterar visão";
            this.btnAlterarVisao.UseVisualStyleBackColor = true;
            this.btnAlterarVisao.Click += new System.EventHandler(this.btnAlterarVisao_Click);
            // 
            // paneGrids
            // 
            this.paneGrids.Controls.Add(this.layoutControlGrid);
            this.paneGrids.Location = new System.Drawing.Point(353, 7);
            this.paneGrids.Name = "paneGrids";
            this.paneGrids.Size = new System.Drawing.Size(430, 518);
            this.paneGrids.TabIndex = 5;
            // 
            // layoutControlGrid
            // 
            this.layoutControlGrid.Controls.Add(this.gridGlosasCompletas);
            this.layoutControlGrid.Controls.Add(this.gridGlosasParciais);
            this.layoutControlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGrid.Name = "layoutControlGrid";
            this.layoutControlGrid.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1210, 222, 706, 687);
            this.layoutControlGrid.Root = this.layoutControlGroup2;
            this.layoutControlGrid.Size = new System.Drawing.Size(430, 518);
            this.layoutControlGrid.TabIndex = 0;
            this.layoutControlGrid.Text = "layoutControl2";
            // 
            // gridGlosasCompletas
            // 
            this.gridGlosasCompletas.Location = new System.Drawing.Point(2, 19);
            this.gridGlosasCompletas.MainView = this.gridView1;
            this.gridGlosasCompletas.Name = "gridGlosasCompletas";
            this.gridGlosasCompletas.Size = new System.Drawing.Size(426, 210);
            this.gridGlosasCompletas.TabIndex = 0;
            this.gridGlosasCompletas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPaciente,
            this.colCodTISS,
            this.colNrGuia,
            this.colJustificativa,
            this.colValorRecorrido});
            this.gridView1.GridControl = this.gridGlosasCompletas;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colPaciente
            // 
            this.colPaciente.Caption = "Paciente";
            this.colPaciente.FieldName = "AutorizacaoRecGlosa.Autorizacao.Paciente.NomeSocialFormatado";
            this.colPaciente.Name = "colPaciente";
            this.colPaciente.OptionsColumn.AllowEdit = false;
            this.colPaciente.Visible = true;
            this.colPaciente.VisibleIndex = 0;
            // 
            // colCodTISS
            // 
            this.colCodTISS.Caption = "Cod. Glosa";
            this.colCodTISS.FieldName = "TISSCodGlosa.Descricao";
            this.colCodTISS.Name = "colCodTISS";
            this.colCodTISS.OptionsColumn.AllowEdit = false;
            this.colCodTISS.Visible = true;
            this.colCodTISS.VisibleIndex = 1;
            // 
            // colNrGuia
            // 
            this.colNrGuia.Caption = "Nr. Guia";
            this.colNrGuia.FieldName = "AutorizacaoRecGlosa.NrGuiaGlosa";
            this.colNrGuia.Name = "colNrGuia";
            this.colNrGuia.OptionsColumn.AllowEdit = false;
            this.colNrGuia.Visible = true;
            this.colNrGuia.VisibleIndex = 2;
            // 
            // colJustificativa
            // 
            this.colJustificativa.Caption = "Justificativa";
            this.colJustificativa.FieldName = "Justificativa";
            this.colJustificativa.Name = "colJustificativa";
            this.colJustificativa.OptionsColumn.AllowEdit = false;
            this.colJustificativa.Visible = true;
            this.colJustificativa.VisibleIndex = 3;
            // 
            // colValorRecorrido
            // 
            this.colValorRecorrido.AppearanceCell.Options.UseTextOptions = true;
            this.colValorRecorrido.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colValorRecorrido.Caption = "Vl. Recorrido";
            this.colValorRecorrido.DisplayFormat.FormatString = "n2";
            this.colValorRecorrido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorRecorrido.FieldName = "Valor";
            this.colValorRecorrido.Name = "colValorRecorrido";
            this.colValorRecorrido.OptionsColumn.AllowEdit = false;
            this.colValorRecorrido.Visible = true;
            this.colValorRecorrido.VisibleIndex = 4;
            // 
            // gridGlosasParciais
            // 
            this.gridGlosasParciais.Location = new System.Drawing.Point(2, 255);
            this.gridGlosasParciais.MainView = this.gridView2;
            this.gridGlosasParciais.Name = "gridGlosasParciais";
            this.gridGlosasParciais.Size = new System.Drawing.Size(426, 261);
            this.gridGlosasParciais.TabIndex = 4;
            this.gridGlosasParciais.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPacienteP,
            this.colCodTISSP,
            this.colNrGuiaP,
            this.colJustificativaP,
            this.colValorRecorridoP});
            this.gridView2.GridControl = this.gridGlosasParciais;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colPacienteP
            // 
            this.colPacienteP.Caption = "Paciente";
            this.colPacienteP.FieldName = "AutorizacaoRecGlosa.Autorizacao.Paciente.NomeSocialFormatado";
            this.colPacienteP.Name = "colPacienteP";
            this.colPacienteP.OptionsColumn.AllowEdit = false;
            this.colPacienteP.Visible = true;
            this.colPacienteP.VisibleIndex = 0;
            // 
            // colCodTISSP
            // 
            this.colCodTISSP.Caption = "Cod. TISS";
            this.colCodTISSP.FieldName = "TISSCodGlosa.Descricao";
            this.colCodTISSP.Name = "colCodTISSP";
            this.colCodTISSP.OptionsColumn.AllowEdit = false;
            this.colCodTISSP.Visible = true;
            this.colCodTISSP.VisibleIndex = 1;
            // 
            // colNrGuiaP
            // 
            this.colNrGuiaP.Caption = "Nr. Guia";
            this.colNrGuiaP.FieldName = "AutorizacaoRecGlosa.NrGuiaGlosa";
            this.colNrGuiaP.Name = "colNrGuiaP";
            this.colNrGuiaP.OptionsColumn.AllowEdit = false;
            this.colNrGuiaP.Visible = true;
            this.colNrGuiaP.VisibleIndex = 2;
            // 
            // colJustificativaP
            // 
            this.colJustificativaP.Caption = "Justificativa";
            this.colJustificativaP.FieldName = "Justificativa";
            this.colJustificativaP.Name = "colJustificativaP";
            this.colJustificativaP.OptionsColumn.AllowEdit = false;
            this.colJustificativaP.Visible = true;
            this.colJustificativaP.VisibleIndex = 3;
            // 
            // colValorRecorridoP
            // 
            this.colValorRecorridoP.Caption = "Vl. Recorrido";
            this.colValorRecorridoP.FieldName = "Valor";
            this.colValorRecorridoP.Name = "colValorRecorridoP";
            this.colValorRecorridoP.OptionsColumn.AllowEdit = false;
            this.colValorRecorridoP.Visible = true;
            this.colValorRecorridoP.VisibleIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.simpleLabelItem1,
            this.simpleLabelItem2,
            this.splitterItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(430, 518);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridGlosasCompletas;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(430, 214);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridGlosasParciais;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 253);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(430, 265);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.MaxSize = new System.Drawing.Size(0, 17);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(88, 17);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(430, 17);
            this.simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem1.Text = "Glosas Completas";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(84, 13);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 236);
            this.simpleLabelItem2.MaxSize = new System.Drawing.Size(0, 17);
            this.simpleLabelItem2.MinSize = new System.Drawing.Size(88, 17);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(430, 17);
            this.simpleLabelItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem2.Text = "Glosas Parciais";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(84, 13);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 231);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(430, 5);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lControlGrafico,
            this.lControlGrid,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(790, 567);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lControlGrafico
            // 
            this.lControlGrafico.Control = this.panelGrafico;
            this.lControlGrafico.Location = new System.Drawing.Point(0, 0);
            this.lControlGrafico.Name = "lControlGrafico";
            this.lControlGrafico.Size = new System.Drawing.Size(346, 522);
            this.lControlGrafico.TextSize = new System.Drawing.Size(0, 0);
            this.lControlGrafico.TextVisible = false;
            // 
            // lControlGrid
            // 
            this.lControlGrid.Control = this.paneGrids;
            this.lControlGrid.Location = new System.Drawing.Point(346, 0);
            this.lControlGrid.Name = "lControlGrid";
            this.lControlGrid.Size = new System.Drawing.Size(434, 522);
            this.lControlGrid.TextSize = new System.Drawing.Size(0, 0);
            this.lControlGrid.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnAlterarVisao;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 522);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(24, 35);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(780, 35);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // AnaliseGlosaLoteForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 567);
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "AnaliseGlosaLoteForm";
            this.Text = "Recurso de Glosa";
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.paneGrids.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrid)).EndInit();
            this.layoutControlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGlosasCompletas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGlosasParciais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lControlGrafico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lControlGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelGrafico;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lControlGrafico;
        private DevExpress.XtraGrid.GridControl gridGlosasParciais;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colPacienteP;
        private DevExpress.XtraGrid.Columns.GridColumn colCodTISSP;
        private DevExpress.XtraGrid.Columns.GridColumn colNrGuiaP;
        private DevExpress.XtraGrid.Columns.GridColumn colValorRecorridoP;
        private System.Windows.Forms.Panel paneGrids;
        private DevExpress.XtraLayout.LayoutControl layoutControlGrid;
        private DevExpress.XtraGrid.GridControl gridGlosasCompletas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colPaciente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodTISS;
        private DevExpress.XtraGrid.Columns.GridColumn colNrGuia;
        private DevExpress.XtraGrid.Columns.GridColumn colValorRecorrido;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem lControlGrid;
        private System.Windows.Forms.Button btnAlterarVisao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colJustificativa;
        private DevExpress.XtraGrid.Columns.GridColumn colJustificativaP;
    }
}
