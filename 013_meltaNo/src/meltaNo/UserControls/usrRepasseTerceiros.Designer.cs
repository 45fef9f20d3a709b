using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using lbSistema;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace meltaNo.UserControls
{
    public partial class usrRepasseTerceiros : UserControl
    {
        /// <summary>
        /// Every BeginInit and SuspendLayout here needs its matching EndInit or ResumeLayout below.
        /// The Conferido checkbox stores "S" or "N" strings, not booleans.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(components);
            tableLayoutPanel1 = new TableLayoutPanel();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            groupBox1 = new GroupBox();
            lblTotalParceiros = new Label();
            lblTotalFenledor = new Label();
            label2 = new Label();
            label1 = new Label();
            gridPrescricoesSemLoteRepasse = new DevExpress.XtraGrid.GridControl();
            defaultView = new AdvBandedGridView();
            gridBand1 = new GridBand();
            colConferido = new BandedGridColumn();
            checkboxEdit = new RepositoryItemCheckEdit();
            colDataPrescricao = new BandedGridColumn();
            colNomePaciente = new BandedGridColumn();
            colNomeMedicoAssistente = new BandedGridColumn();
            colIdPaciente = new BandedGridColumn();
            colIdLoteRepasse = new BandedGridColumn();
            colIdMedicoEncaminhador = new BandedGridColumn();
            editorLookupMedicoAssistente = new RepositoryItemLookUpEdit();
            colConvenioAgenda = new BandedGridColumn();
            colNrGuia = new BandedGridColumn();
            colTipoMedProtocolo = new BandedGridColumn();
            editorLookupTipoMedProtocolo = new RepositoryItemLookUpEdit();
            colIdChProfissionalAssis = new BandedGridColumn();
            colDataInicio = new BandedGridColumn();
            colDataFim = new BandedGridColumn();
            colDataRepasse = new BandedGridColumn();
            gridBand4 = new GridBand();
            colVlLiquido = new BandedGridColumn();
            colVlMaterial = new BandedGridColumn();
            colVlMedicamento = new BandedGridColumn();
            colVlRecebido = new BandedGridColumn();
            colVlTaxa = new BandedGridColumn();
            colVlHonorario = new BandedGridColumn();
            gridBand2 = new GridBand();
            colPercPrincPatenQuimio = new BandedGridColumn();
            editorCampoNumerico = new RepositoryItemCalcEdit();
            colPercPrincOutrosQuimio = new BandedGridColumn();
            colPercPrincPatenNaoQuimio = new BandedGridColumn();
            colPercPrincOutrosNaoQuimio = new BandedGridColumn();
            colValPrincPatenQuimio = new BandedGridColumn();
            colValPrincOutrosQuimio = new BandedGridColumn();
            colValPrincPatenNaoQuimio = new BandedGridColumn();
            colValPrincOutrosNaoQuimio = new BandedGridColumn();
            gridBand5 = new GridBand();
            colIdAgendaSubClassificacao = new BandedGridColumn();
            editorLookupParceiro = new RepositoryItemLookUpEdit();
            gridBand3 = new GridBand();
            colPercParcPatenQuimio = new BandedGridColumn();
            colPercParcOutrosQuimio = new BandedGridColumn();
            colPercParcPatenNaoQuimio = new BandedGridColumn();
            colPercParcOutrosNaoQuimio = new BandedGridColumn();
            colValParcPatenQuimio = new BandedGridColumn();
            colValParcOutrosQuimio = new BandedGridColumn();
            colValParcPatenNaoQuimio = new BandedGridColumn();
            colValParcOutrosNaoQuimio = new BandedGridColumn();
            colIdPrescricao = new BandedGridColumn();
            colIdAgenda = new BandedGridColumn();
            tabPage2 = new TabPage();
            splitContainer1 = new SplitContainer();
            btnExcluirLote = new Button();
            btnAlterarLote = new Button();
            btnIncluirLote = new Button();
            groupBox2 = new GroupBox();
            lblTotalRepasseParceiros = new Label();
            label5 = new Label();
            lblTotalRepasseFenledor = new Label();
            label4 = new Label();
            label3 = new Label();
            txtDataRepasseFinal = new DevExpress.XtraEditors.TextEdit();
            btnFiltrarLotes = new Button();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            txtDataRepasseInicial = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtNumeroLote = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            cboFiltroParceiro = new DevExpress.XtraEditors.ComboBoxEdit();
            gcLoteRepasse = new DevExpress.XtraGrid.GridControl();
            gcvLoteRepasse = new GridView();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            gridColumn6 = new GridColumn();
            btnDesvincularPrescricao = new Button();
            btnVincularPrescricoes = new Button();
            gcPrescricaoRepasse = new DevExpress.XtraGrid.GridControl();
            gcvPrescricaoRepasse = new GridView();
            gridColumn9 = new GridColumn();
            gridColumn10 = new GridColumn();
            gridColumn16 = new GridColumn();
            gridColumn17 = new GridColumn();
            gridColumn18 = new GridColumn();
            gridColumn19 = new GridColumn();
            gridColumn11 = new GridColumn();
            gridColumn13 = new GridColumn();
            gridColumn15 = new GridColumn();
            gridColumn7 = new GridColumn();
            repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            panel1 = new Panel();
            labelAguarde = new Label();
            marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            btnSalvar = new Button();
            btnFechar = new Button();
            toolTipController1 = new ToolTipController(components);
            tableLayoutPanel1.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridPrescricoesSemLoteRepasse).BeginInit();
            ((System.ComponentModel.ISupportInitialize)defaultView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkboxEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)editorLookupMedicoAssistente).BeginInit();
            ((System.ComponentModel.ISupportInitialize)editorLookupTipoMedProtocolo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)editorCampoNumerico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)editorLookupParceiro).BeginInit();
            tabPage2.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtDataRepasseFinal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDataRepasseInicial.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNumeroLote.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboFiltroParceiro.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcLoteRepasse).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcvLoteRepasse).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcPrescricaoRepasse).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcvPrescricaoRepasse).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)marqueeProgressBarControl1.Properties).BeginInit();
            SuspendLayout();
            // 
            // defaultLookAndFeel1
            // 
            defaultLookAndFeel1.LookAndFeel.SkinName = "The Asphalt World";
            defaultLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            defaultLookAndFeel1.LookAndFeel.UseWindowsXPTheme = true;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(tabControl1, 0, 0);
            tableLayoutPanel1.Controls.Add(panel1, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 92.15292F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 7.847083F));
            tableLayoutPanel1.Size = new Size(1006, 497);
            toolTipController1.SetSuperTip(tableLayoutPanel1, null);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // tabControl1
            // 
            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Location = new Point(3, 3);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(1000, 451);
            toolTipController1.SetSuperTip(tabControl1, null);
            tabControl1.TabIndex = 0;
            tabControl1.SelectedIndexChanged += new EventHandler(tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(groupBox1);
            tabPage1.Controls.Add(gridPrescricoesSemLoteRepasse);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(992, 425);
            toolTipController1.SetSuperTip(tabPage1, null);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Conferência de Prescrições";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            groupBox1.Controls.Add(lblTotalParceiros);
            groupBox1.Controls.Add(lblTotalFenledor);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label1);
            groupBox1.Location = new Point(8, 359);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(188, 60);
            toolTipController1.SetSuperTip(groupBox1, null);
            groupBox1.TabIndex = 17;
            groupBox1.TabStop = false;
            groupBox1.Text = "Total a Repassar (Conferido)";
            // 
            // lblTotalParceiros
            // 
            lblTotalParceiros.Location = new Point(63, 36);
            lblTotalParceiros.Name = "lblTotalParceiros";
            lblTotalParceiros.Size = new Size(69, 13);
            toolTipController1.SetSuperTip(lblTotalParceiros, null);
            lblTotalParceiros.TabIndex = 3;
            lblTotalParceiros.Text = "0,00";
            lblTotalParceiros.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTotalFenledor
            // 
            lblTotalFenledor.Location = new Point(63, 18);
            lblTotalFenledor.Name = "lblTotalFenledor";
            lblTotalFenledor.Size = new Size(69, 13);
            toolTipController1.SetSuperTip(lblTotalFenledor, null);
            lblTotalFenledor.TabIndex = 2;
            lblTotalFenledor.Text = "0,00";
            lblTotalFenledor.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(8, 36);
            label2.Name = "label2";
            label2.Size = new Size(54, 13);
            toolTipController1.SetSuperTip(label2, null);
            label2.TabIndex = 1;
            label2.Text = "Parceiros:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(8, 18);
            label1.Name = "label1";
            label1.Size = new Size(39, 13);
            toolTipController1.SetSuperTip(label1, null);
            label1.TabIndex = 0;
            label1.Text = "Fenledor:";
            // 
            // gridPrescricoesSemLoteRepasse
            // 
            gridPrescricoesSemLoteRepasse.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridPrescricoesSemLoteRepasse.Location = new Point(8, 6);
            gridPrescricoesSemLoteRepasse.MainView = defaultView;
            gridPrescricoesSemLoteRepasse.Name = "gridPrescricoesSemLoteRepasse";
            gridPrescricoesSemLoteRepasse.RepositoryItems.AddRange(new RepositoryItem[] { editorCampoNumerico, editorLookupParceiro, editorLookupMedicoAssistente, checkboxEdit, editorLookupTipoMedProtocolo });
            gridPrescricoesSemLoteRepasse.Size = new Size(978, 347);
            gridPrescricoesSemLoteRepasse.TabIndex = 16;
            gridPrescricoesSemLoteRepasse.ViewCollection.AddRange(new BaseView[] { defaultView });
            // 
            // defaultView
            // 
            defaultView.Appearance.EvenRow.BackColor = Color.Gainsboro;
            defaultView.Appearance.EvenRow.Options.UseBackColor = true;
            defaultView.Bands.AddRange(new GridBand[] { gridBand1, gridBand4, gridBand2, gridBand5, gridBand3 });
            defaultView.Columns.AddRange(new BandedGridColumn[] { colIdPaciente, colVlMedicamento, colVlTaxa, colVlMaterial, colVlHonorario, colIdLoteRepasse, colPercPrincPatenQuimio, colPercPrincPatenNaoQuimio, colPercPrincOutrosQuimio, colPercPrincOutrosNaoQuimio, colPercParcPatenQuimio, colPercParcPatenNaoQuimio, colPercParcOutrosQuimio, colPercParcOutrosNaoQuimio, colValPrincPatenQuimio, colValPrincPatenNaoQuimio, colValPrincOutrosQuimio, colValPrincOutrosNaoQuimio, colValParcPatenQuimio, colValParcPatenNaoQuimio, colValParcOutrosQuimio, colValParcOutrosNaoQuimio, colVlRecebido, colVlLiquido, colIdMedicoEncaminhador, colNomePaciente, colIdChProfissionalAssis, colIdAgendaSubClassificacao, colDataInicio, colDataFim, colDataRepasse, colNomeMedicoAssistente, colDataPrescricao, colConferido, colIdPrescricao, colIdAgenda, colTipoMedProtocolo, colNrGuia, colConvenioAgenda });
            defaultView.CustomizationFormBounds = new Rectangle(1378, 608, 212, 180);
            defaultView.GridControl = gridPrescricoesSemLoteRepasse;
            defaultView.Name = "defaultView";
            defaultView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.NeverAnimate;
            defaultView.OptionsView.EnableAppearanceEvenRow = true;
            defaultView.OptionsView.ShowBands = false;
            defaultView.PaintStyleName = "WindowsXP";
            defaultView.RowSeparatorHeight = 1;
            defaultView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colDataPrescricao, DevExpress.Data.ColumnSortOrder.Descending) });
            defaultView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(defaultView_FocusedRowChanged);
            defaultView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(defaultView_ValidatingEditor);
            defaultView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(defaultView_CellValueChanged);
            defaultView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(defaultView_InvalidValueException);
            defaultView.ShownEditor += new EventHandler(defaultView_ShownEditor);
            defaultView.HiddenEditor += new EventHandler(defaultView_HiddenEditor);
            // 
            // gridBand1
            // 
            gridBand1.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gridBand1.AppearanceHeader.Options.UseFont = true;
            gridBand1.Caption = "Prescrição";
            gridBand1.Columns.Add(colConferido);
            gridBand1.Columns.Add(colDataPrescricao);
            gridBand1.Columns.Add(colNomePaciente);
            gridBand1.Columns.Add(colNomeMedicoAssistente);
            gridBand1.Columns.Add(colIdPaciente);
            gridBand1.Columns.Add(colIdLoteRepasse);
            gridBand1.Columns.Add(colIdMedicoEncaminhador);
            gridBand1.Columns.Add(colConvenioAgenda);
            gridBand1.Columns.Add(colNrGuia);
            gridBand1.Columns.Add(colTipoMedProtocolo);
            gridBand1.Columns.Add(colIdChProfissionalAssis);
            gridBand1.Columns.Add(colDataInicio);
            gridBand1.Columns.Add(colDataFim);
            gridBand1.Columns.Add(colDataRepasse);
            gridBand1.MinWidth = 20;
            gridBand1.Name = "gridBand1";
            gridBand1.Width = 1258;
            // 
            // colConferido
            // 
            colConferido.AppearanceCell.Options.UseTextOptions = true;
            colConferido.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colConferido.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colConferido.AppearanceHeader.Options.UseTextOptions = true;
            colConferido.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colConferido.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colConferido.AutoFillDown = true;
            colConferido.Caption = "Conferido";
            colConferido.ColumnEdit = checkboxEdit;
            colConferido.FieldName = "Conferido";
            colConferido.Name = "colConferido";
            colConferido.Visible = true;
            colConferido.Width = 68;
            // 
            // checkboxEdit
            // 
            checkboxEdit.AutoWidth = true;
            checkboxEdit.Caption = "";
            checkboxEdit.FullFocusRect = true;
            checkboxEdit.Name = "checkboxEdit";
            checkboxEdit.ValueChecked = "S";
            checkboxEdit.ValueUnchecked = "N";
            checkboxEdit.EditValueChanged += new EventHandler(checkboxEdit_EditValueChanged);
            // 
            // colDataPrescricao
            // 
            colDataPrescricao.AppearanceCell.Options.UseTextOptions = true;
            colDataPrescricao.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDataPrescricao.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colDataPrescricao.AppearanceHeader.Options.UseTextOptions = true;
            colDataPrescricao.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDataPrescricao.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colDataPrescricao.AutoFillDown = true;
            colDataPrescricao.Caption = "Prescrição";
            colDataPrescricao.DisplayFormat.FormatString = "d";
            colDataPrescricao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colDataPrescricao.FieldName = "DataPrescricao";
            colDataPrescricao.Name = "colDataPrescricao";
            colDataPrescricao.OptionsColumn.AllowEdit = false;
            colDataPrescricao.Visible = true;
            colDataPrescricao.Width = 99;
            // 
            // colNomePaciente
            // 
            colNomePaciente.AppearanceCell.Options.UseTextOptions = true;
            colNomePaciente.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colNomePaciente.AppearanceHeader.Options.UseTextOptions = true;
            colNomePaciente.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colNomePaciente.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colNomePaciente.AutoFillDown = true;
            colNomePaciente.Caption = "Paciente";
            colNomePaciente.FieldName = "NomePaciente";
            colNomePaciente.Name = "colNomePaciente";
            colNomePaciente.OptionsColumn.AllowEdit = false;
            colNomePaciente.Visible = true;
            colNomePaciente.Width = 223;
            // 
            // colNomeMedicoAssistente
            // 
            colNomeMedicoAssistente.AppearanceCell.Options.UseTextOptions = true;
            colNomeMedicoAssistente.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colNomeMedicoAssistente.AppearanceHeader.Options.UseTextOptions = true;
            colNomeMedicoAssistente.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colNomeMedicoAssistente.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colNomeMedicoAssistente.AutoFillDown = true;
            colNomeMedicoAssistente.Caption = "Médico Assistente";
            colNomeMedicoAssistente.FieldName = "NomeMedicoAssistente";
            colNomeMedicoAssistente.Name = "colNomeMedicoAssistente";
            colNomeMedicoAssistente.OptionsColumn.AllowEdit = false;
            colNomeMedicoAssistente.Visible = true;
            colNomeMedicoAssistente.Width = 167;
            // 
            // colIdPaciente
            // 
            colIdPaciente.AppearanceCell.Options.UseTextOptions = true;
            colIdPaciente.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colIdPaciente.AppearanceHeader.Options.UseTextOptions = true;
            colIdPaciente.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colIdPaciente.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colIdPaciente.Caption = "IdPaciente";
            colIdPaciente.FieldName = "IdPaciente";
            colIdPaciente.Name = "colIdPaciente";
            colIdPaciente.OptionsColumn.AllowEdit = false;
            colIdPaciente.Width = 63;
            // 
            // colIdLoteRepasse
            // 
            colIdLoteRepasse.AppearanceCell.Options.UseTextOptions = true;
            colIdLoteRepasse.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colIdLoteRepasse.AppearanceHeader.Options.UseTextOptions = true;
            colIdLoteRepasse.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colIdLoteRepasse.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colIdLoteRepasse.Caption = "IdLoteRepasse";
            colIdLoteRepasse.FieldName = "IdLoteRepasse";
            colIdLoteRepasse.Name = "colIdLoteRepasse";
            colIdLoteRepasse.OptionsColumn.AllowEdit = false;
            colIdLoteRepasse.Width = 84;
            // 
            // colIdMedicoEncaminhador
            // 
            colIdMedicoEncaminhador.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colIdMedicoEncaminhador.AppearanceCell.Options.UseFont = true;
            colIdMedicoEncaminhador.AppearanceCell.Options.UseTextOptions = true;
            colIdMedicoEncaminhador.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colIdMedicoEncaminhador.AppearanceHeader.Options.UseTextOptions = true;
            colIdMedicoEncaminhador.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colIdMedicoEncaminhador.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colIdMedicoEncaminhador.AutoFillDown = true;
            colIdMedicoEncaminhador.Caption = "Médico Encaminhador";
            colIdMedicoEncaminhador.ColumnEdit = editorLookupMedicoAssistente;
            colIdMedicoEncaminhador.FieldName = "IdMedicoEncaminhador";
            colIdMedicoEncaminhador.Name = "colIdMedicoEncaminhador";
            colIdMedicoEncaminhador.Visible = true;
            colIdMedicoEncaminhador.Width = 189;
            // 
            // editorLookupMedicoAssistente
            // 
            editorLookupMedicoAssistente.AutoHeight = false;
            editorLookupMedicoAssistente.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            editorLookupMedicoAssistente.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdPaciente", "IdPaciente", 70, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdMedico", "IdMedico", 49, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome Médico", 33, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near) });
            editorLookupMedicoAssistente.DisplayMember = "Nome";
            editorLookupMedicoAssistente.Name = "editorLookupMedicoAssistente";
            editorLookupMedicoAssistente.NullText = "";
            editorLookupMedicoAssistente.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            editorLookupMedicoAssistente.ValueMember = "IdMedico";
            // 
            // colConvenioAgenda
            // 
            colConvenioAgenda.AutoFillDown = true;
            colConvenioAgenda.Caption = "Convênio";
            colConvenioAgenda.FieldName = "ConvenioAgenda";
            colConvenioAgenda.Name = "colConvenioAgenda";
            colConvenioAgenda.OptionsColumn.AllowEdit = false;
            colConvenioAgenda.OptionsColumn.ReadOnly = true;
            colConvenioAgenda.Visible = true;
            colConvenioAgenda.Width = 227;
            // 
            // colNrGuia
            // 
            colNrGuia.AutoFillDown = true;
            colNrGuia.Caption = "Nr. Guia";
            colNrGuia.FieldName = "NumeroAutorizacao";
            colNrGuia.Name = "colNrGuia";
            colNrGuia.OptionsColumn.AllowEdit = false;
            colNrGuia.OptionsColumn.ReadOnly = true;
            colNrGuia.Visible = true;
            colNrGuia.Width = 128;
            // 
            // colTipoMedProtocolo
            // 
            colTipoMedProtocolo.AppearanceHeader.Options.UseTextOptions = true;
            colTipoMedProtocolo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colTipoMedProtocolo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colTipoMedProtocolo.AutoFillDown = true;
            colTipoMedProtocolo.Caption = "Tipo Protocolo";
            colTipoMedProtocolo.ColumnEdit = editorLookupTipoMedProtocolo;
            colTipoMedProtocolo.FieldName = "TipoMedProtocolo";
            colTipoMedProtocolo.Name = "colTipoMedProtocolo";
            colTipoMedProtocolo.Visible = true;
            colTipoMedProtocolo.Width = 157;
            // 
            // editorLookupTipoMedProtocolo
            // 
            editorLookupTipoMedProtocolo.AutoHeight = false;
            editorLookupTipoMedProtocolo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            editorLookupTipoMedProtocolo.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Indicador", "Indicador", 64, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Dominio", "Dominio", 43, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Tipo Protocolo", 52, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ordem", "Ordem", 38, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending) });
            editorLookupTipoMedProtocolo.DisplayMember = "Descricao";
            editorLookupTipoMedProtocolo.Name = "editorLookupTipoMedProtocolo";
            editorLookupTipoMedProtocolo.NullText = "";
            editorLookupTipoMedProtocolo.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            editorLookupTipoMedProtocolo.ValueMember = "Dominio";
            editorLookupTipoMedProtocolo.EditValueChanged += new EventHandler(editorLookupTipoMedProtocolo_EditValueChanged);
            // 
            // colIdChProfissionalAssis
            // 
            colIdChProfissionalAssis.AppearanceCell.Options.UseTextOptions = true;
            colIdChProfissionalAssis.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colIdChProfissionalAssis.AppearanceHeader.Options.UseTextOptions = true;
            colIdChProfissionalAssis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colIdChProfissionalAssis.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colIdChProfissionalAssis.Caption = "IdChProfissionalAssis";
            colIdChProfissionalAssis.FieldName = "IdChProfissionalAssis";
            colIdChProfissionalAssis.Name = "colIdChProfissionalAssis";
            colIdChProfissionalAssis.OptionsColumn.AllowEdit = false;
            colIdChProfissionalAssis.Width = 113;
            // 
            // colDataInicio
            // 
            colDataInicio.AppearanceCell.Options.UseTextOptions = true;
            colDataInicio.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colDataInicio.AppearanceHeader.Options.UseTextOptions = true;
            colDataInicio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDataInicio.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colDataInicio.Caption = "DataInicio";
            colDataInicio.FieldName = "DataInicio";
            colDataInicio.Name = "colDataInicio";
            colDataInicio.OptionsColumn.AllowEdit = false;
            colDataInicio.Width = 60;
            // 
            // colDataFim
            // 
            colDataFim.AppearanceCell.Options.UseTextOptions = true;
            colDataFim.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colDataFim.AppearanceHeader.Options.UseTextOptions = true;
            colDataFim.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDataFim.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colDataFim.Caption = "DataFim";
            colDataFim.FieldName = "DataFim";
            colDataFim.Name = "colDataFim";
            colDataFim.OptionsColumn.AllowEdit = false;
            colDataFim.Width = 51;
            // 
            // colDataRepasse
            // 
            colDataRepasse.AppearanceCell.Options.UseTextOptions = true;
            colDataRepasse.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDataRepasse.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colDataRepasse.AppearanceHeader.Options.UseTextOptions = true;
            colDataRepasse.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDataRepasse.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colDataRepasse.Caption = "DataRepasse";
            colDataRepasse.FieldName = "DataRepasse";
            colDataRepasse.Name = "colDataRepasse";
            colDataRepasse.OptionsColumn.AllowEdit = false;
            colDataRepasse.Width = 76;
            // 
            // gridBand4
            // 
            gridBand4.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gridBand4.AppearanceHeader.Options.UseFont = true;
            gridBand4.Caption = "Valores Faturados/Recebidos";
            gridBand4.Columns.Add(colVlLiquido);
            gridBand4.Columns.Add(colVlMaterial);
            gridBand4.Columns.Add(colVlMedicamento);
            gridBand4.Columns.Add(colVlRecebido);
            gridBand4.Columns.Add(colVlTaxa);
            gridBand4.Columns.Add(colVlHonorario);
            gridBand4.MinWidth = 20;
            gridBand4.Name = "gridBand4";
            gridBand4.Width = 300;
            // 
            // colVlLiquido
            // 
            colVlLiquido.AppearanceCell.Options.UseTextOptions = true;
            colVlLiquido.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colVlLiquido.AppearanceHeader.Options.UseTextOptions = true;
            colVlLiquido.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colVlLiquido.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colVlLiquido.Caption = "Vlr. Líquido";
            colVlLiquido.DisplayFormat.FormatString = "N2";
            colVlLiquido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colVlLiquido.FieldName = "VlLiquido";
            colVlLiquido.Name = "colVlLiquido";
            colVlLiquido.OptionsColumn.AllowEdit = false;
            colVlLiquido.Visible = true;
            colVlLiquido.Width = 100;
            // 
            // colVlMaterial
            // 
            colVlMaterial.AppearanceCell.Options.UseTextOptions = true;
            colVlMaterial.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colVlMaterial.AppearanceHeader.Options.UseTextOptions = true;
            colVlMaterial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colVlMaterial.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colVlMaterial.Caption = "Vlr. Material";
            colVlMaterial.DisplayFormat.FormatString = "N2";
            colVlMaterial.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colVlMaterial.FieldName = "VlMaterial";
            colVlMaterial.Name = "colVlMaterial";
            colVlMaterial.OptionsColumn.AllowEdit = false;
            colVlMaterial.Visible = true;
            colVlMaterial.Width = 100;
            // 
            // colVlMedicamento
            // 
            colVlMedicamento.AppearanceCell.Options.UseTextOptions = true;
            colVlMedicamento.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colVlMedicamento.AppearanceHeader.Options.UseTextOptions = true;
            colVlMedicamento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colVlMedicamento.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colVlMedicamento.Caption = "Vlr. Medicamento";
            colVlMedicamento.DisplayFormat.FormatString = "N2";
            colVlMedicamento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colVlMedicamento.FieldName = "VlMedicamento";
            colVlMedicamento.Name = "colVlMedicamento";
            colVlMedicamento.OptionsColumn.AllowEdit = false;
            colVlMedicamento.Visible = true;
            colVlMedicamento.Width = 100;
            // 
            // colVlRecebido
            // 
            colVlRecebido.AppearanceCell.Options.UseTextOptions = true;
            colVlRecebido.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colVlRecebido.AppearanceHeader.Options.UseTextOptions = true;
            colVlRecebido.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colVlRecebido.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colVlRecebido.Caption = "Vlr. Recebido";
            colVlRecebido.DisplayFormat.FormatString = "N2";
            colVlRecebido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colVlRecebido.FieldName = "VlRecebido";
            colVlRecebido.Name = "colVlRecebido";
            colVlRecebido.OptionsColumn.AllowEdit = false;
            colVlRecebido.RowIndex = 1;
            colVlRecebido.Visible = true;
            colVlRecebido.Width = 100;
            // 
            // colVlTaxa
            // 
            colVlTaxa.AppearanceCell.Options.UseTextOptions = true;
            colVlTaxa.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colVlTaxa.AppearanceHeader.Options.UseTextOptions = true;
            colVlTaxa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colVlTaxa.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colVlTaxa.Caption = "Vlr. Taxa";
            colVlTaxa.DisplayFormat.FormatString = "N2";
            colVlTaxa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colVlTaxa.FieldName = "VlTaxa";
            colVlTaxa.Name = "colVlTaxa";
            colVlTaxa.OptionsColumn.AllowEdit = false;
            colVlTaxa.RowIndex = 1;
            colVlTaxa.Visible = true;
            colVlTaxa.Width = 100;
            // 
            // colVlHonorario
            // 
            colVlHonorario.AppearanceCell.Options.UseTextOptions = true;
            colVlHonorario.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colVlHonorario.AppearanceHeader.Options.UseTextOptions = true;
            colVlHonorario.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colVlHonorario.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colVlHonorario.Caption = "Vlr. Honorário";
            colVlHonorario.DisplayFormat.FormatString = "N2";
            colVlHonorario.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colVlHonorario.FieldName = "VlHonorario";
            colVlHonorario.Name = "colVlHonorario";
            colVlHonorario.OptionsColumn.AllowEdit = false;
            colVlHonorario.RowIndex = 1;
            colVlHonorario.Visible = true;
            colVlHonorario.Width = 100;
            // 
            // gridBand2
            // 
            gridBand2.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gridBand2.AppearanceHeader.Options.UseFont = true;
            gridBand2.Caption = "Repasse ao Fenledor";
            gridBand2.Columns.Add(colPercPrincPatenQuimio);
            gridBand2.Columns.Add(colPercPrincOutrosQuimio);
            gridBand2.Columns.Add(colPercPrincPatenNaoQuimio);
            gridBand2.Columns.Add(colPercPrincOutrosNaoQuimio);
            gridBand2.Columns.Add(colValPrincPatenQuimio);
            gridBand2.Columns.Add(colValPrincOutrosQuimio);
            gridBand2.Columns.Add(colValPrincPatenNaoQuimio);
            gridBand2.Columns.Add(colValPrincOutrosNaoQuimio);
            gridBand2.MinWidth = 20;
            gridBand2.Name = "gridBand2";
            gridBand2.Width = 528;
            // 
            // colPercPrincPatenQuimio
            // 
            colPercPrincPatenQuimio.AppearanceCell.Options.UseTextOptions = true;
            colPercPrincPatenQuimio.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPercPrincPatenQuimio.AppearanceHeader.Options.UseTextOptions = true;
            colPercPrincPatenQuimio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPercPrincPatenQuimio.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPercPrincPatenQuimio.Caption = "Fenledor % Patent. (Q)";
            colPercPrincPatenQuimio.ColumnEdit = editorCampoNumerico;
            colPercPrincPatenQuimio.DisplayFormat.FormatString = "N2";
            colPercPrincPatenQuimio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPercPrincPatenQuimio.FieldName = "PercPrincPatenQuimio";
            colPercPrincPatenQuimio.Name = "colPercPrincPatenQuimio";
            colPercPrincPatenQuimio.OptionsColumn.AllowSize = false;
            colPercPrincPatenQuimio.ToolTip = "Fenledor: percentual para patenteados quimioterápicos";
            colPercPrincPatenQuimio.Visible = true;
            colPercPrincPatenQuimio.Width = 132;
            // 
            // editorCampoNumerico
            // 
            editorCampoNumerico.AutoHeight = false;
            editorCampoNumerico.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            editorCampoNumerico.EditFormat.FormatString = "N2";
            editorCampoNumerico.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            editorCampoNumerico.Mask.EditMask = "N2";
            editorCampoNumerico.Name = "editorCampoNumerico";
            editorCampoNumerico.Precision = 2;
            // 
            // colPercPrincOutrosQuimio
            // 
            colPercPrincOutrosQuimio.AppearanceCell.Options.UseTextOptions = true;
            colPercPrincOutrosQuimio.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPercPrincOutrosQuimio.AppearanceHeader.Options.UseTextOptions = true;
            colPercPrincOutrosQuimio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPercPrincOutrosQuimio.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPercPrincOutrosQuimio.Caption = "Fenledor % Outros (Q)";
            colPercPrincOutrosQuimio.ColumnEdit = editorCampoNumerico;
            colPercPrincOutrosQuimio.DisplayFormat.FormatString = "N2";
            colPercPrincOutrosQuimio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPercPrincOutrosQuimio.FieldName = "PercPrincOutrosQuimio";
            colPercPrincOutrosQuimio.Name = "colPercPrincOutrosQuimio";
            colPercPrincOutrosQuimio.OptionsColumn.AllowSize = false;
            colPercPrincOutrosQuimio.ToolTip = "Fenledor: percentual para não patenteados (outros) quimioterápicos";
            colPercPrincOutrosQuimio.Visible = true;
            colPercPrincOutrosQuimio.Width = 132;
            // 
            // colPercPrincPatenNaoQuimio
            // 
            colPercPrincPatenNaoQuimio.AppearanceCell.Options.UseTextOptions = true;
            colPercPrincPatenNaoQuimio.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPercPrincPatenNaoQuimio.AppearanceHeader.Options.UseTextOptions = true;
            colPercPrincPatenNaoQuimio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPercPrincPatenNaoQuimio.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPercPrincPatenNaoQuimio.Caption = "Fenledor % Patent. (NQ)";
            colPercPrincPatenNaoQuimio.ColumnEdit = editorCampoNumerico;
            colPercPrincPatenNaoQuimio.DisplayFormat.FormatString = "N2";
            colPercPrincPatenNaoQuimio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPercPrincPatenNaoQuimio.FieldName = "PercPrincPatenNaoQuimio";
            colPercPrincPatenNaoQuimio.Name = "colPercPrincPatenNaoQuimio";
            colPercPrincPatenNaoQuimio.OptionsColumn.AllowSize = false;
            colPercPrincPatenNaoQuimio.ToolTip = "Fenledor: percentual para patenteados não quimioterápicos";
            colPercPrincPatenNaoQuimio.Visible = true;
            colPercPrincPatenNaoQuimio.Width = 132;
            // 
            // colPercPrincOutrosNaoQuimio
            // 
            colPercPrincOutrosNaoQuimio.AppearanceCell.Options.UseTextOptions = true;
            colPercPrincOutrosNaoQuimio.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPercPrincOutrosNaoQuimio.AppearanceHeader.Options.UseTextOptions = true;
            colPercPrincOutrosNaoQuimio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPercPrincOutrosNaoQuimio.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPercPrincOutrosNaoQuimio.Caption = "Fenledor % Outros (NQ)";
            colPercPrincOutrosNaoQuimio.ColumnEdit = editorCampoNumerico;
            colPercPrincOutrosNaoQuimio.DisplayFormat.FormatString = "N2";
            colPercPrincOutrosNaoQuimio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPercPrincOutrosNaoQuimio.FieldName = "PercPrincOutrosNaoQuimio";
            colPercPrincOutrosNaoQuimio.Name = "colPercPrincOutrosNaoQuimio";
            colPercPrincOutrosNaoQuimio.OptionsColumn.AllowSize = false;
            colPercPrincOutrosNaoQuimio.ToolTip = "Fenledor: percentual para não patenteados (outros) não quimioterápicos";
            colPercPrincOutrosNaoQuimio.Visible = true;
            colPercPrincOutrosNaoQuimio.Width = 132;
            // 
            // colValPrincPatenQuimio
            // 
            colValPrincPatenQuimio.AppearanceCell.Options.UseTextOptions = true;
            colValPrincPatenQuimio.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colValPrincPatenQuimio.AppearanceHeader.Options.UseTextOptions = true;
            colValPrincPatenQuimio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colValPrincPatenQuimio.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colValPrincPatenQuimio.Caption = "Fenledor Vlr. Patent. (Q)";
            colValPrincPatenQuimio.ColumnEdit = editorCampoNumerico;
            colValPrincPatenQuimio.DisplayFormat.FormatString = "N2";
            colValPrincPatenQuimio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colValPrincPatenQuimio.FieldName = "ValPrincPatenQuimio";
            colValPrincPatenQuimio.Name = "colValPrincPatenQuimio";
            colValPrincPatenQuimio.OptionsColumn.AllowSize = false;
            colValPrincPatenQuimio.RowIndex = 1;
            colValPrincPatenQuimio.ToolTip = "Fenledor: valor para patenteados quimioterápicos ";
            colValPrincPatenQuimio.Visible = true;
            colValPrincPatenQuimio.Width = 132;
            // 
            // colValPrincOutrosQuimio
            // 
            colValPrincOutrosQuimio.AppearanceCell.Options.UseTextOptions = true;
            colValPrincOutrosQuimio.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colValPrincOutrosQuimio.AppearanceHeader.Options.UseTextOptions = true;
            colValPrincOutrosQuimio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colValPrincOutrosQuimio.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colValPrincOutrosQuimio.Caption = "Fenledor Vlr. Outors (Q)";
            colValPrincOutrosQuimio.ColumnEdit = editorCampoNumerico;
            colValPrincOutrosQuimio.DisplayFormat.FormatString = "N2";
            colValPrincOutrosQuimio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colValPrincOutrosQuimio.FieldName = "ValPrincOutrosQuimio";
            colValPrincOutrosQuimio.Name = "colValPrincOutrosQuimio";
            colValPrincOutrosQuimio.OptionsColumn.AllowSize = false;
            colValPrincOutrosQuimio.RowIndex = 1;
            colValPrincOutrosQuimio.ToolTip = "Fenledor: valor para não patenteados (outros) quimioterápicos";
            colValPrincOutrosQuimio.Visible = true;
            colValPrincOutrosQuimio.Width = 132;
            // 
            // colValPrincPatenNaoQuimio
            // 
            colValPrincPatenNaoQuimio.AppearanceCell.Options.UseTextOptions = true;
            colValPrincPatenNaoQuimio.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colValPrincPatenNaoQuimio.AppearanceHeader.Options.UseTextOptions = true;
            colValPrincPatenNaoQuimio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colValPrincPatenNaoQuimio.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colValPrincPatenNaoQuimio.Caption = "Fenledor Vlr. Patent. (NQ)";
            colValPrincPatenNaoQuimio.ColumnEdit = editorCampoNumerico;
            colValPrincPatenNaoQuimio.DisplayFormat.FormatString = "N2";
            colValPrincPatenNaoQuimio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colValPrincPatenNaoQuimio.FieldName = "ValPrincPatenNaoQuimio";
            colValPrincPatenNaoQuimio.Name = "colValPrincPatenNaoQuimio";
            colValPrincPatenNaoQuimio.OptionsColumn.AllowSize = false;
            colValPrincPatenNaoQuimio.RowIndex = 1;
            colValPrincPatenNaoQuimio.ToolTip = "Fenledor: valor para patenteados não quimioterápicos ";
            colValPrincPatenNaoQuimio.Visible = true;
            colValPrincPatenNaoQuimio.Width = 132;
            // 
            // colValPrincOutrosNaoQuimio
            // 
            colValPrincOutrosNaoQuimio.AppearanceCell.Options.UseTextOptions = true;
            colValPrincOutrosNaoQuimio.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colValPrincOutrosNaoQuimio.AppearanceHeader.Options.UseTextOptions = true;
            colValPrincOutrosNaoQuimio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colValPrincOutrosNaoQuimio.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colValPrincOutrosNaoQuimio.Caption = "Fenledor: Vlr. Outros (NQ)";
            colValPrincOutrosNaoQuimio.ColumnEdit = editorCampoNumerico;
            colValPrincOutrosNaoQuimio.DisplayFormat.FormatString = "N2";
            colValPrincOutrosNaoQuimio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colValPrincOutrosNaoQuimio.FieldName = "ValPrincOutrosNaoQuimio";
            colValPrincOutrosNaoQuimio.Name = "colValPrincOutrosNaoQuimio";
            colValPrincOutrosNaoQuimio.OptionsColumn.AllowSize = false;
            colValPrincOutrosNaoQuimio.RowIndex = 1;
            colValPrincOutrosNaoQuimio.ToolTip = "Fenledor: valor para não patenteados (outros) não quimioterápicos";
            colValPrincOutrosNaoQuimio.Visible = true;
            colValPrincOutrosNaoQuimio.Width = 132;
            // 
            // gridBand5
            // 
            gridBand5.Caption = "gridBand5";
            gridBand5.Columns.Add(colIdAgendaSubClassificacao);
            gridBand5.MinWidth = 20;
            gridBand5.Name = "gridBand5";
            gridBand5.Width = 110;
            // 
            // colIdAgendaSubClassificacao
            // 
            colIdAgendaSubClassificacao.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colIdAgendaSubClassificacao.AppearanceCell.ForeColor = Color.Maroon;
            colIdAgendaSubClassificacao.AppearanceCell.Options.UseFont = true;
            colIdAgendaSubClassificacao.AppearanceCell.Options.UseForeColor = true;
            colIdAgendaSubClassificacao.AppearanceCell.Options.UseTextOptions = true;
            colIdAgendaSubClassificacao.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colIdAgendaSubClassificacao.AppearanceHeader.Options.UseTextOptions = true;
            colIdAgendaSubClassificacao.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colIdAgendaSubClassificacao.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colIdAgendaSubClassificacao.AutoFillDown = true;
            colIdAgendaSubClassificacao.Caption = "Parceiro";
            colIdAgendaSubClassificacao.ColumnEdit = editorLookupParceiro;
            colIdAgendaSubClassificacao.FieldName = "IdAgendaSubClassificacao";
            colIdAgendaSubClassificacao.Name = "colIdAgendaSubClassificacao";
            colIdAgendaSubClassificacao.Visible = true;
            colIdAgendaSubClassificacao.Width = 110;
            // 
            // editorLookupParceiro
            // 
            editorLookupParceiro.AutoHeight = false;
            editorLookupParceiro.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            editorLookupParceiro.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdAgendaSubClassificacao", "IdAgendaSubClassificacao", 145, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdAgendaClassificacao", "IdAgendaClassificacao", 114, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Parceiro", 52, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Status", "Status", 37, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PrincPatenQuimio", "PrincPatenQuimio", 89, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PrincPatenNaoQuimio", "PrincPatenNaoQuimio", 108, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PrincOutrosQuimio", "PrincOutrosQuimio", 94, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PrincOutrosNaoQuimio", "PrincOutrosNaoQuimio", 113, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ParcPatenQuimio", "ParcPatenQuimio", 87, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ParcPatenNaoQuimio", "ParcPatenNaoQuimio", 106, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ParcOutrosQuimio", "ParcOutrosQuimio", 92, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ParcOutrosNaoQuimio", "ParcOutrosNaoQuimio", 111, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None) });
            editorLookupParceiro.DisplayMember = "Descricao";
            editorLookupParceiro.Name = "editorLookupParceiro";
            editorLookupParceiro.NullText = "";
            editorLookupParceiro.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            editorLookupParceiro.ValueMember = "IdAgendaSubClassificacao";
            editorLookupParceiro.EditValueChanged += new EventHandler(editorLookupParceiro_EditValueChanged);
            // 
            // gridBand3
            // 
            gridBand3.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gridBand3.AppearanceHeader.Options.UseFont = true;
            gridBand3.Caption = "Repasse aos demais Parceiros e Corpo Clínico";
            gridBand3.Columns.Add(colPercParcPatenQuimio);
            gridBand3.Columns.Add(colPercParcOutrosQuimio);
            gridBand3.Columns.Add(colPercParcPatenNaoQuimio);
            gridBand3.Columns.Add(colPercParcOutrosNaoQuimio);
            gridBand3.Columns.Add(colValParcPatenQuimio);
            gridBand3.Columns.Add(colValParcOutrosQuimio);
            gridBand3.Columns.Add(colValParcPatenNaoQuimio);
            gridBand3.Columns.Add(colValParcOutrosNaoQuimio);
            gridBand3.MinWidth = 20;
            gridBand3.Name = "gridBand3";
            gridBand3.Width = 400;
            // 
            // colPercParcPatenQuimio
            // 
            colPercParcPatenQuimio.AppearanceCell.Options.UseTextOptions = true;
            colPercParcPatenQuimio.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPercParcPatenQuimio.AppearanceHeader.Options.UseTextOptions = true;
            colPercParcPatenQuimio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPercParcPatenQuimio.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPercParcPatenQuimio.Caption = "% Patent. (Q)";
            colPercParcPatenQuimio.ColumnEdit = editorCampoNumerico;
            colPercParcPatenQuimio.DisplayFormat.FormatString = "N2";
            colPercParcPatenQuimio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPercParcPatenQuimio.FieldName = "PercParcPatenQuimio";
            colPercParcPatenQuimio.Name = "colPercParcPatenQuimio";
            colPercParcPatenQuimio.OptionsColumn.AllowSize = false;
            colPercParcPatenQuimio.ToolTip = "Percentual para patenteados quimioterápicos";
            colPercParcPatenQuimio.Visible = true;
            colPercParcPatenQuimio.Width = 100;
            // 
            // colPercParcOutrosQuimio
            // 
            colPercParcOutrosQuimio.AppearanceCell.Options.UseTextOptions = true;
            colPercParcOutrosQuimio.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPercParcOutrosQuimio.AppearanceHeader.Options.UseTextOptions = true;
            colPercParcOutrosQuimio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPercParcOutrosQuimio.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPercParcOutrosQuimio.Caption = "% Outros (Q)";
            colPercParcOutrosQuimio.ColumnEdit = editorCampoNumerico;
            colPercParcOutrosQuimio.DisplayFormat.FormatString = "N2";
            colPercParcOutrosQuimio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPercParcOutrosQuimio.FieldName = "PercParcOutrosQuimio";
            colPercParcOutrosQuimio.Name = "colPercParcOutrosQuimio";
            colPercParcOutrosQuimio.OptionsColumn.AllowSize = false;
            colPercParcOutrosQuimio.ToolTip = "Percentual para não patenteados (outros) quimioterápicos";
            colPercParcOutrosQuimio.Visible = true;
            colPercParcOutrosQuimio.Width = 100;
            // 
            // colPercParcPatenNaoQuimio
            // 
            colPercParcPatenNaoQuimio.AppearanceCell.Options.UseTextOptions = true;
            colPercParcPatenNaoQuimio.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPercParcPatenNaoQuimio.AppearanceHeader.Options.UseTextOptions = true;
            colPercParcPatenNaoQuimio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPercParcPatenNaoQuimio.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPercParcPatenNaoQuimio.Caption = "% Patent. (NQ)";
            colPercParcPatenNaoQuimio.ColumnEdit = editorCampoNumerico;
            colPercParcPatenNaoQuimio.DisplayFormat.FormatString = "N2";
            colPercParcPatenNaoQuimio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPercParcPatenNaoQuimio.FieldName = "PercParcPatenNaoQuimio";
            colPercParcPatenNaoQuimio.Name = "colPercParcPatenNaoQuimio";
            colPercParcPatenNaoQuimio.OptionsColumn.AllowSize = false;
            colPercParcPatenNaoQuimio.ToolTip = "Percentual para patenteados não quimioterápicos";
            colPercParcPatenNaoQuimio.Visible = true;
            colPercParcPatenNaoQuimio.Width = 100;
            // 
            // colPercParcOutrosNaoQuimio
            // 
            colPercParcOutrosNaoQuimio.AppearanceCell.Options.UseTextOptions = true;
            colPercParcOutrosNaoQuimio.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPercParcOutrosNaoQuimio.AppearanceHeader.Options.UseTextOptions = true;
            colPercParcOutrosNaoQuimio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPercParcOutrosNaoQuimio.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPercParcOutrosNaoQuimio.Caption = "% Outros (NQ)";
            colPercParcOutrosNaoQuimio.ColumnEdit = editorCampoNumerico;
            colPercParcOutrosNaoQuimio.DisplayFormat.FormatString = "N2";
            colPercParcOutrosNaoQuimio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPercParcOutrosNaoQuimio.FieldName = "PercParcOutrosNaoQuimio";
            colPercParcOutrosNaoQuimio.Name = "colPercParcOutrosNaoQuimio";
            colPercParcOutrosNaoQuimio.OptionsColumn.AllowSize = false;
            colPercParcOutrosNaoQuimio.ToolTip = "Percentual para não patenteados (outros) não quimioterápicos";
            colPercParcOutrosNaoQuimio.Visible = true;
            colPercParcOutrosNaoQuimio.Width = 100;
            // 
            // colValParcPatenQuimio
            // 
            colValParcPatenQuimio.AppearanceCell.Options.UseTextOptions = true;
            colValParcPatenQuimio.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colValParcPatenQuimio.AppearanceHeader.Options.UseTextOptions = true;
            colValParcPatenQuimio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colValParcPatenQuimio.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colValParcPatenQuimio.Caption = "Vlr. Patent. (Q)";
            colValParcPatenQuimio.ColumnEdit = editorCampoNumerico;
            colValParcPatenQuimio.DisplayFormat.FormatString = "N2";
            colValParcPatenQuimio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colValParcPatenQuimio.FieldName = "ValParcPatenQuimio";
            colValParcPatenQuimio.Name = "colValParcPatenQuimio";
            colValParcPatenQuimio.OptionsColumn.AllowSize = false;
            colValParcPatenQuimio.RowIndex = 1;
            colValParcPatenQuimio.ToolTip = "Valor para patenteados quimioterápicos";
            colValParcPatenQuimio.Visible = true;
            colValParcPatenQuimio.Width = 100;
            // 
            // colValParcOutrosQuimio
            // 
            colValParcOutrosQuimio.AppearanceCell.Options.UseTextOptions = true;
            colValParcOutrosQuimio.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colValParcOutrosQuimio.AppearanceHeader.Options.UseTextOptions = true;
            colValParcOutrosQuimio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colValParcOutrosQuimio.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colValParcOutrosQuimio.Caption = "Vlr. Outros (Q)";
            colValParcOutrosQuimio.ColumnEdit = editorCampoNumerico;
            colValParcOutrosQuimio.DisplayFormat.FormatString = "N2";
            colValParcOutrosQuimio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colValParcOutrosQuimio.FieldName = "ValParcOutrosQuimio";
            colValParcOutrosQuimio.Name = "colValParcOutrosQuimio";
            colValParcOutrosQuimio.OptionsColumn.AllowSize = false;
            colValParcOutrosQuimio.RowIndex = 1;
            colValParcOutrosQuimio.ToolTip = "Valor para não patenteados (outros) quimioterápicos (Q)";
            colValParcOutrosQuimio.Visible = true;
            colValParcOutrosQuimio.Width = 100;
            // 
            // colValParcPatenNaoQuimio
            // 
            colValParcPatenNaoQuimio.AppearanceCell.Options.UseTextOptions = true;
            colValParcPatenNaoQuimio.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colValParcPatenNaoQuimio.AppearanceHeader.Options.UseTextOptions = true;
            colValParcPatenNaoQuimio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colValParcPatenNaoQuimio.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colValParcPatenNaoQuimio.Caption = "Vlr. Patent. (NQ)";
            colValParcPatenNaoQuimio.ColumnEdit = editorCampoNumerico;
            colValParcPatenNaoQuimio.DisplayFormat.FormatString = "N2";
            colValParcPatenNaoQuimio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colValParcPatenNaoQuimio.FieldName = "ValParcPatenNaoQuimio";
            colValParcPatenNaoQuimio.Name = "colValParcPatenNaoQuimio";
            colValParcPatenNaoQuimio.OptionsColumn.AllowSize = false;
            colValParcPatenNaoQuimio.RowIndex = 1;
            colValParcPatenNaoQuimio.ToolTip = "Valor para patenteados não quimioterápicos";
            colValParcPatenNaoQuimio.Visible = true;
            colValParcPatenNaoQuimio.Width = 100;
            // 
            // colValParcOutrosNaoQuimio
            // 
            colValParcOutrosNaoQuimio.AppearanceCell.Options.UseTextOptions = true;
            colValParcOutrosNaoQuimio.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colValParcOutrosNaoQuimio.AppearanceHeader.Options.UseTextOptions = true;
            colValParcOutrosNaoQuimio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colValParcOutrosNaoQuimio.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colValParcOutrosNaoQuimio.Caption = "Vlr. Outros (NQ)";
            colValParcOutrosNaoQuimio.ColumnEdit = editorCampoNumerico;
            colValParcOutrosNaoQuimio.DisplayFormat.FormatString = "N2";
            colValParcOutrosNaoQuimio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colValParcOutrosNaoQuimio.FieldName = "ValParcOutrosNaoQuimio";
            colValParcOutrosNaoQuimio.Name = "colValParcOutrosNaoQuimio";
            colValParcOutrosNaoQuimio.OptionsColumn.AllowSize = false;
            colValParcOutrosNaoQuimio.RowIndex = 1;
            colValParcOutrosNaoQuimio.ToolTip = "Valor para não patenteados (outros) não quimioterápicos";
            colValParcOutrosNaoQuimio.Visible = true;
            colValParcOutrosNaoQuimio.Width = 100;
            // 
            // colIdPrescricao
            // 
            colIdPrescricao.AppearanceCell.Options.UseTextOptions = true;
            colIdPrescricao.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colIdPrescricao.AppearanceHeader.Options.UseTextOptions = true;
            colIdPrescricao.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colIdPrescricao.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colIdPrescricao.Caption = "IdPrescricao";
            colIdPrescricao.FieldName = "IdPrescricao";
            colIdPrescricao.Name = "colIdPrescricao";
            // 
            // colIdAgenda
            // 
            colIdAgenda.AppearanceCell.Options.UseTextOptions = true;
            colIdAgenda.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colIdAgenda.AppearanceHeader.Options.UseTextOptions = true;
            colIdAgenda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colIdAgenda.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colIdAgenda.Caption = "IdAgenda";
            colIdAgenda.FieldName = "IdAgenda";
            colIdAgenda.Name = "colIdAgenda";
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(splitContainer1);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Size = new Size(992, 425);
            toolTipController1.SetSuperTip(tabPage2, null);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Lotes para Repasse";
            tabPage2.UseVisualStyleBackColor = true;
            tabPage2.Enter += new EventHandler(tabPage2_Enter);
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(btnExcluirLote);
            splitContainer1.Panel1.Controls.Add(btnAlterarLote);
            splitContainer1.Panel1.Controls.Add(btnIncluirLote);
            splitContainer1.Panel1.Controls.Add(groupBox2);
            splitContainer1.Panel1.Controls.Add(label3);
            splitContainer1.Panel1.Controls.Add(txtDataRepasseFinal);
            splitContainer1.Panel1.Controls.Add(btnFiltrarLotes);
            splitContainer1.Panel1.Controls.Add(labelControl3);
            splitContainer1.Panel1.Controls.Add(txtDataRepasseInicial);
            splitContainer1.Panel1.Controls.Add(labelControl2);
            splitContainer1.Panel1.Controls.Add(txtNumeroLote);
            splitContainer1.Panel1.Controls.Add(labelControl1);
            splitContainer1.Panel1.Controls.Add(cboFiltroParceiro);
            splitContainer1.Panel1.Controls.Add(gcLoteRepasse);
            toolTipController1.SetSuperTip(splitContainer1.Panel1, null);
            splitContainer1.Panel1MinSize = 496;
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(btnDesvincularPrescricao);
            splitContainer1.Panel2.Controls.Add(btnVincularPrescricoes);
            splitContainer1.Panel2.Controls.Add(gcPrescricaoRepasse);
            toolTipController1.SetSuperTip(splitContainer1.Panel2, null);
            splitContainer1.Size = new Size(992, 425);
            splitContainer1.SplitterDistance = 501;
            toolTipController1.SetSuperTip(splitContainer1, null);
            splitContainer1.TabIndex = 0;
            // 
            // btnExcluirLote
            // 
            btnExcluirLote.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnExcluirLote.Location = new Point(387, 380);
            btnExcluirLote.Name = "btnExcluirLote";
            btnExcluirLote.Size = new Size(80, 23);
            toolTipController1.SetSuperTip(btnExcluirLote, null);
            btnExcluirLote.TabIndex = 17;
            btnExcluirLote.TabStop = false;
            btnExcluirLote.Text = "&Excluir Lote";
            btnExcluirLote.UseVisualStyleBackColor = true;
            btnExcluirLote.Click += new EventHandler(btnExcluirLote_Click);
            // 
            // btnAlterarLote
            // 
            btnAlterarLote.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnAlterarLote.Location = new Point(299, 380);
            btnAlterarLote.Name = "btnAlterarLote";
            btnAlterarLote.Size = new Size(80, 23);
            toolTipController1.SetSuperTip(btnAlterarLote, null);
            btnAlterarLote.TabIndex = 16;
            btnAlterarLote.TabStop = false;
            btnAlterarLote.Text = "&Alterar Lote";
            btnAlterarLote.UseVisualStyleBackColor = true;
            btnAlterarLote.Click += new EventHandler(btnAlterarLote_Click);
            // 
            // btnIncluirLote
            // 
            btnIncluirLote.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnIncluirLote.Location = new Point(210, 380);
            btnIncluirLote.Name = "btnIncluirLote";
            btnIncluirLote.Size = new Size(80, 23);
            toolTipController1.SetSuperTip(btnIncluirLote, null);
            btnIncluirLote.TabIndex = 15;
            btnIncluirLote.TabStop = false;
            btnIncluirLote.Text = "&Novo Lote";
            btnIncluirLote.UseVisualStyleBackColor = true;
            btnIncluirLote.Click += new EventHandler(btnIncluirLote_Click);
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            groupBox2.Controls.Add(lblTotalRepasseParceiros);
            groupBox2.Controls.Add(label5);
            groupBox2.Controls.Add(lblTotalRepasseFenledor);
            groupBox2.Controls.Add(label4);
            groupBox2.Location = new Point(6, 357);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(200, 61);
            toolTipController1.SetSuperTip(groupBox2, null);
            groupBox2.TabIndex = 14;
            groupBox2.TabStop = false;
            groupBox2.Text = "Totais do Lote Selecionado";
            // 
            // lblTotalRepasseParceiros
            // 
            lblTotalRepasseParceiros.Anchor = AnchorStyles.Bottom;
            lblTotalRepasseParceiros.ForeColor = Color.Black;
            lblTotalRepasseParceiros.Location = new Point(140, 36);
            lblTotalRepasseParceiros.Name = "lblTotalRepasseParceiros";
            lblTotalRepasseParceiros.Size = new Size(54, 12);
            toolTipController1.SetSuperTip(lblTotalRepasseParceiros, null);
            lblTotalRepasseParceiros.TabIndex = 16;
            lblTotalRepasseParceiros.Text = "0,00";
            lblTotalRepasseParceiros.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Bottom;
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.ForeColor = Color.Black;
            label5.Location = new Point(8, 36);
            label5.Name = "label5";
            label5.Size = new Size(132, 13);
            toolTipController1.SetSuperTip(label5, null);
            label5.TabIndex = 15;
            label5.Text = "Total Repasse (Parceiros):";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTotalRepasseFenledor
            // 
            lblTotalRepasseFenledor.Anchor = AnchorStyles.Bottom;
            lblTotalRepasseFenledor.ForeColor = Color.Black;
            lblTotalRepasseFenledor.Location = new Point(140, 18);
            lblTotalRepasseFenledor.Name = "lblTotalRepasseFenledor";
            lblTotalRepasseFenledor.Size = new Size(54, 12);
            toolTipController1.SetSuperTip(lblTotalRepasseFenledor, null);
            lblTotalRepasseFenledor.TabIndex = 14;
            lblTotalRepasseFenledor.Text = "0,00";
            lblTotalRepasseFenledor.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Bottom;
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.Black;
            label4.Location = new Point(8, 18);
            label4.Name = "label4";
            label4.Size = new Size(126, 13);
            toolTipController1.SetSuperTip(label4, null);
            label4.TabIndex = 13;
            label4.Text = "Total Repasse (FENLEDOR):";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(319, 27);
            label3.Name = "label3";
            label3.Size = new Size(13, 13);
            toolTipController1.SetSuperTip(label3, null);
            label3.TabIndex = 9;
            label3.Text = "a";
            // 
            // txtDataRepasseFinal
            // 
            txtDataRepasseFinal.Location = new Point(334, 23);
            txtDataRepasseFinal.Name = "txtDataRepasseFinal";
            txtDataRepasseFinal.Properties.DisplayFormat.FormatString = "d";
            txtDataRepasseFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            txtDataRepasseFinal.Properties.EditFormat.FormatString = "d";
            txtDataRepasseFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            txtDataRepasseFinal.Properties.Mask.EditMask = "\\d\\d\\/\\d\\d\\/\\d\\d\\d\\d";
            txtDataRepasseFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtDataRepasseFinal.Size = new Size(71, 20);
            txtDataRepasseFinal.TabIndex = 4;
            // 
            // btnFiltrarLotes
            // 
            btnFiltrarLotes.Location = new Point(408, 22);
            btnFiltrarLotes.Name = "btnFiltrarLotes";
            btnFiltrarLotes.Size = new Size(80, 23);
            toolTipController1.SetSuperTip(btnFiltrarLotes, null);
            btnFiltrarLotes.TabIndex = 5;
            btnFiltrarLotes.Text = "&Buscar Lotes";
            btnFiltrarLotes.UseVisualStyleBackColor = true;
            btnFiltrarLotes.Click += new EventHandler(btnFiltrarLotes_Click);
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(246, 8);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(71, 13);
            labelControl3.TabIndex = 6;
            labelControl3.Text = "Data Repasse:";
            // 
            // txtDataRepasseInicial
            // 
            txtDataRepasseInicial.Location = new Point(246, 23);
            txtDataRepasseInicial.Name = "txtDataRepasseInicial";
            txtDataRepasseInicial.Properties.DisplayFormat.FormatString = "d";
            txtDataRepasseInicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            txtDataRepasseInicial.Properties.EditFormat.FormatString = "d";
            txtDataRepasseInicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            txtDataRepasseInicial.Properties.Mask.EditMask = "\\d\\d\\/\\d\\d\\/\\d\\d\\d\\d";
            txtDataRepasseInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtDataRepasseInicial.Size = new Size(71, 20);
            txtDataRepasseInicial.TabIndex = 3;
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(6, 8);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(65, 13);
            labelControl2.TabIndex = 4;
            labelControl2.Text = "Número Lote:";
            // 
            // txtNumeroLote
            // 
            txtNumeroLote.Location = new Point(6, 23);
            txtNumeroLote.Name = "txtNumeroLote";
            txtNumeroLote.Properties.DisplayFormat.FormatString = "N0";
            txtNumeroLote.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtNumeroLote.Properties.EditFormat.FormatString = "N0";
            txtNumeroLote.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtNumeroLote.Properties.Mask.EditMask = "[1-9][0-9]*";
            txtNumeroLote.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtNumeroLote.Properties.Mask.ShowPlaceHolders = false;
            txtNumeroLote.Size = new Size(65, 20);
            txtNumeroLote.TabIndex = 1;
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(77, 8);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(43, 13);
            labelControl1.TabIndex = 2;
            labelControl1.Text = "Parceiro:";
            // 
            // cboFiltroParceiro
            // 
            cboFiltroParceiro.Location = new Point(77, 23);
            cboFiltroParceiro.Name = "cboFiltroParceiro";
            cboFiltroParceiro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboFiltroParceiro.Size = new Size(163, 20);
            cboFiltroParceiro.TabIndex = 2;
            // 
            // gcLoteRepasse
            // 
            gcLoteRepasse.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gcLoteRepasse.Location = new Point(3, 55);
            gcLoteRepasse.MainView = gcvLoteRepasse;
            gcLoteRepasse.Name = "gcLoteRepasse";
            gcLoteRepasse.Size = new Size(495, 298);
            gcLoteRepasse.TabIndex = 0;
            gcLoteRepasse.ViewCollection.AddRange(new BaseView[] { gcvLoteRepasse });
            // 
            // gcvLoteRepasse
            // 
            gcvLoteRepasse.Columns.AddRange(new GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6 });
            gcvLoteRepasse.GridControl = gcLoteRepasse;
            gcvLoteRepasse.Name = "gcvLoteRepasse";
            gcvLoteRepasse.OptionsDetail.AllowZoomDetail = false;
            gcvLoteRepasse.OptionsDetail.EnableMasterViewMode = false;
            gcvLoteRepasse.OptionsDetail.ShowDetailTabs = false;
            gcvLoteRepasse.OptionsDetail.SmartDetailExpand = false;
            gcvLoteRepasse.OptionsView.ColumnAutoWidth = false;
            gcvLoteRepasse.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gcvLoteRepasse_FocusedRowChanged);
            gcvLoteRepasse.DoubleClick += new EventHandler(gcvLoteRepasse_DoubleClick);
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Número Lote";
            gridColumn1.FieldName = "IdLoteRepasse";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Parceiro";
            gridColumn2.FieldName = "Parceiro";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 143;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Médico Encaminhador";
            gridColumn3.FieldName = "MedicoEncaminhador";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn3.Width = 186;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Primeira Prescrição";
            gridColumn4.DisplayFormat.FormatString = "d";
            gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn4.FieldName = "DataInicio";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.OptionsColumn.ReadOnly = true;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            gridColumn4.Width = 123;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Última Prescrição";
            gridColumn5.DisplayFormat.FormatString = "d";
            gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn5.FieldName = "DataFim";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowEdit = false;
            gridColumn5.OptionsColumn.ReadOnly = true;
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            gridColumn5.Width = 111;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "Data Repasse";
            gridColumn6.DisplayFormat.FormatString = "d";
            gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn6.FieldName = "DataRepasse";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.AllowEdit = false;
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 5;
            gridColumn6.Width = 107;
            // 
            // btnDesvincularPrescricao
            // 
            btnDesvincularPrescricao.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnDesvincularPrescricao.Enabled = false;
            btnDesvincularPrescricao.Location = new Point(166, 398);
            btnDesvincularPrescricao.Name = "btnDesvincularPrescricao";
            btnDesvincularPrescricao.Size = new Size(179, 23);
            toolTipController1.SetSuperTip(btnDesvincularPrescricao, null);
            btnDesvincularPrescricao.TabIndex = 3;
            btnDesvincularPrescricao.TabStop = false;
            btnDesvincularPrescricao.Text = "&Desvincular Prescrições do Lote";
            btnDesvincularPrescricao.UseVisualStyleBackColor = true;
            btnDesvincularPrescricao.Click += new EventHandler(btnDesvincularPrescricao_Click);
            // 
            // btnVincularPrescricoes
            // 
            btnVincularPrescricoes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnVincularPrescricoes.Enabled = false;
            btnVincularPrescricoes.Location = new Point(4, 398);
            btnVincularPrescricoes.Name = "btnVincularPrescricoes";
            btnVincularPrescricoes.Size = new Size(156, 23);
            toolTipController1.SetSuperTip(btnVincularPrescricoes, null);
            btnVincularPrescricoes.TabIndex = 2;
            btnVincularPrescricoes.TabStop = false;
            btnVincularPrescricoes.Text = "&Vincular Prescrições ao Lote";
            btnVincularPrescricoes.UseVisualStyleBackColor = true;
            btnVincularPrescricoes.Click += new EventHandler(btnVincularPrescricoes_Click);
            // 
            // gcPrescricaoRepasse
            // 
            gcPrescricaoRepasse.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gcPrescricaoRepasse.Location = new Point(3, 3);
            gcPrescricaoRepasse.MainView = gcvPrescricaoRepasse;
            gcPrescricaoRepasse.Name = "gcPrescricaoRepasse";
            gcPrescricaoRepasse.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemCheckEdit1 });
            gcPrescricaoRepasse.Size = new Size(481, 390);
            gcPrescricaoRepasse.TabIndex = 0;
            gcPrescricaoRepasse.ViewCollection.AddRange(new BaseView[] { gcvPrescricaoRepasse });
            // 
            // gcvPrescricaoRepasse
            // 
            gcvPrescricaoRepasse.Columns.AddRange(new GridColumn[] { gridColumn9, gridColumn10, gridColumn16, gridColumn17, gridColumn18, gridColumn19, gridColumn11, gridColumn13, gridColumn15, gridColumn7 });
            gcvPrescricaoRepasse.GridControl = gcPrescricaoRepasse;
            gcvPrescricaoRepasse.Name = "gcvPrescricaoRepasse";
            gcvPrescricaoRepasse.OptionsSelection.MultiSelect = true;
            gcvPrescricaoRepasse.OptionsView.ColumnAutoWidth = false;
            gcvPrescricaoRepasse.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn15, DevExpress.Data.ColumnSortOrder.Ascending), new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn9, DevExpress.Data.ColumnSortOrder.Ascending) });
            gcvPrescricaoRepasse.CustomUnboundColumnData += new CustomColumnDataEventHandler(gcvPrescricaoRepasse_CustomUnboundColumnData);
            gcvPrescricaoRepasse.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gcvPrescricaoRepasse_FocusedRowChanged);
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "Data Prescrição";
            gridColumn9.FieldName = "DataPrescricao";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.OptionsColumn.AllowEdit = false;
            gridColumn9.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 1;
            gridColumn9.Width = 104;
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "Paciente";
            gridColumn10.FieldName = "NomePaciente";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.OptionsColumn.AllowEdit = false;
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 2;
            gridColumn10.Width = 216;
            // 
            // gridColumn16
            // 
            gridColumn16.Caption = "Vlr. Medicamento";
            gridColumn16.FieldName = "VlMedicamento";
            gridColumn16.GroupFormat.FormatString = "N2";
            gridColumn16.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn16.Name = "gridColumn16";
            gridColumn16.OptionsColumn.AllowEdit = false;
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 4;
            gridColumn16.Width = 116;
            // 
            // gridColumn17
            // 
            gridColumn17.Caption = "Vlr. Material";
            gridColumn17.FieldName = "VlMaterial";
            gridColumn17.GroupFormat.FormatString = "N2";
            gridColumn17.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn17.Name = "gridColumn17";
            gridColumn17.OptionsColumn.AllowEdit = false;
            gridColumn17.Visible = true;
            gridColumn17.VisibleIndex = 3;
            gridColumn17.Width = 100;
            // 
            // gridColumn18
            // 
            gridColumn18.Caption = "Vlr. Taxa";
            gridColumn18.FieldName = "VlTaxa";
            gridColumn18.GroupFormat.FormatString = "N2";
            gridColumn18.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn18.Name = "gridColumn18";
            gridColumn18.OptionsColumn.AllowEdit = false;
            gridColumn18.Visible = true;
            gridColumn18.VisibleIndex = 5;
            gridColumn18.Width = 97;
            // 
            // gridColumn19
            // 
            gridColumn19.Caption = "Vlr. Honorário";
            gridColumn19.FieldName = "VlHonorario";
            gridColumn19.GroupFormat.FormatString = "N2";
            gridColumn19.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn19.Name = "gridColumn19";
            gridColumn19.OptionsColumn.AllowEdit = false;
            gridColumn19.Visible = true;
            gridColumn19.VisibleIndex = 6;
            gridColumn19.Width = 109;
            // 
            // gridColumn11
            // 
            gridColumn11.Caption = "Tipo Protocolo";
            gridColumn11.FieldName = "DescricaoTipoMedProtocolo";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.OptionsColumn.AllowEdit = false;
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 7;
            gridColumn11.Width = 199;
            // 
            // gridColumn13
            // 
            gridColumn13.Caption = "Vlr. Repasse Fenledor";
            gridColumn13.DisplayFormat.FormatString = "N2";
            gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn13.FieldName = "ValRepasseFenledor";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.OptionsColumn.AllowEdit = false;
            gridColumn13.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 8;
            gridColumn13.Width = 126;
            // 
            // gridColumn15
            // 
            gridColumn15.Caption = "Vlr. Repasse Parceiro";
            gridColumn15.DisplayFormat.FormatString = "N2";
            gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn15.FieldName = "ValRepasseParceiro";
            gridColumn15.Name = "gridColumn15";
            gridColumn15.OptionsColumn.AllowEdit = false;
            gridColumn15.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 9;
            gridColumn15.Width = 146;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "ColCheckBox";
            gridColumn7.ColumnEdit = repositoryItemCheckEdit1;
            gridColumn7.FieldName = "ColCheckBox";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            gridColumn7.OptionsColumn.AllowIncrementalSearch = false;
            gridColumn7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn7.OptionsColumn.AllowMove = false;
            gridColumn7.OptionsColumn.AllowSize = false;
            gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridColumn7.OptionsColumn.ShowCaption = false;
            gridColumn7.OptionsColumn.ShowInCustomizationForm = false;
            gridColumn7.OptionsFilter.AllowAutoFilter = false;
            gridColumn7.OptionsFilter.AllowFilter = false;
            gridColumn7.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 0;
            gridColumn7.Width = 32;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            repositoryItemCheckEdit1.CheckedChanged += new EventHandler(repositoryItemCheckEdit1_CheckedChanged);
            // 
            // panel1
            // 
            panel1.Controls.Add(labelAguarde);
            panel1.Controls.Add(marqueeProgressBarControl1);
            panel1.Controls.Add(btnSalvar);
            panel1.Controls.Add(btnFechar);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 460);
            panel1.Name = "panel1";
            panel1.Size = new Size(1000, 34);
            toolTipController1.SetSuperTip(panel1, null);
            panel1.TabIndex = 1;
            // 
            // labelAguarde
            // 
            labelAguarde.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            labelAguarde.AutoSize = true;
            labelAguarde.Location = new Point(111, 12);
            labelAguarde.Name = "labelAguarde";
            labelAguarde.Size = new Size(176, 13);
            toolTipController1.SetSuperTip(labelAguarde, null);
            labelAguarde.TabIndex = 3;
            labelAguarde.Text = "Aguarde, atualizando informações...";
            // 
            // marqueeProgressBarControl1
            // 
            marqueeProgressBarControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            marqueeProgressBarControl1.EditValue = 0;
            marqueeProgressBarControl1.Location = new Point(5, 9);
            marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            marqueeProgressBarControl1.Size = new Size(100, 18);
            marqueeProgressBarControl1.TabIndex = 2;
            // 
            // btnSalvar
            // 
            btnSalvar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSalvar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnSalvar.Location = new Point(842, 7);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(75, 23);
            toolTipController1.SetSuperTip(btnSalvar, null);
            btnSalvar.TabIndex = 6;
            btnSalvar.TabStop = false;
            btnSalvar.Text = "&Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += new EventHandler(btnSalvar_Click);
            // 
            // btnFechar
            // 
            btnFechar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnFechar.Location = new Point(923, 7);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new Size(75, 23);
            toolTipController1.SetSuperTip(btnFechar, null);
            btnFechar.TabIndex = 7;
            btnFechar.TabStop = false;
            btnFechar.Text = "&Fechar";
            btnFechar.UseVisualStyleBackColor = true;
            btnFechar.Click += new EventHandler(btnFechar_Click);
            // 
            // toolTipController1
            // 
            toolTipController1.Rounded = true;
            toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // usrRepasseTerceiros
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "usrRepasseTerceiros";
            Size = new Size(1006, 497);
            toolTipController1.SetSuperTip(this, null);
            tableLayoutPanel1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridPrescricoesSemLoteRepasse).EndInit();
            ((System.ComponentModel.ISupportInitialize)defaultView).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkboxEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)editorLookupMedicoAssistente).EndInit();
            ((System.ComponentModel.ISupportInitialize)editorLookupTipoMedProtocolo).EndInit();
            ((System.ComponentModel.ISupportInitialize)editorCampoNumerico).EndInit();
            ((System.ComponentModel.ISupportInitialize)editorLookupParceiro).EndInit();
            tabPage2.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtDataRepasseFinal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDataRepasseInicial.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNumeroLote.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboFiltroParceiro.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcLoteRepasse).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcvLoteRepasse).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcPrescricaoRepasse).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcvPrescricaoRepasse).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)marqueeProgressBarControl1.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
