namespace RENSATO.UI.Windows.NFe
{
    partial class FPesquisa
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FPesquisa));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.Situacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbInformacao = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.txtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblStatus = new System.Windows.Forms.Label();
            this.ceMarcarTodas = new DevExpress.XtraEditors.CheckEdit();
            this.btnAtualizarNotas = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvarXML = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfiguracao = new DevExpress.XtraEditors.SimpleButton();
            this.btnPesquisar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtualizar = new DevExpress.XtraEditors.CheckButton();
            this.btnExportarExcel = new DevExpress.XtraEditors.SimpleButton();
            this.gridNotas = new DevExpress.XtraGrid.GridControl();
            this.gNotas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IdNFSe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NmNota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataRegistro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataEmissao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tomador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CNPJ_CPF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodVerificacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Valor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcImprimir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colSalvar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colMarcado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMarcado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cbImprimir = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.txtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.cbSituacao = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtNomeRazao = new DevExpress.XtraEditors.TextEdit();
            this.btnSubstituir = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Tempo = new System.Windows.Forms.Timer();
            this.bwProcesso = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.cbInformacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceMarcarTodas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMarcado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbImprimir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSituacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeRazao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            this.SuspendLayout();
            // 
            // Situacao
            // 
            this.Situacao.Caption = "Situacao";
            this.Situacao.FieldName = "NotaFiscal.Situacao";
            this.Situacao.Name = "Situacao";
            this.Situacao.Width = 20;
            // 
            // cbInformacao
            // 
            this.cbInformacao.AutoHeight = false;
            this.cbInformacao.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbInformacao.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, 0)});
            this.cbInformacao.Name = "cbInformacao";
            this.cbInformacao.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // txtDataInicial
            // 
            this.txtDataInicial.EditValue = null;
            this.txtDataInicial.Location = new System.Drawing.Point(400, 48);
            this.txtDataInicial.Name = "txtDataInicial";
            this.txtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataInicial.Size = new System.Drawing.Size(118, 20);
            this.txtDataInicial.StyleController = this.layoutControl1;
            this.txtDataInicial.TabIndex = 3;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblStatus);
            this.layoutControl1.Controls.Add(this.ceMarcarTodas);
            this.layoutControl1.Controls.Add(this.btnAtualizarNotas);
            this.layoutControl1.Controls.Add(this.btnSalvarXML);
            this.layoutControl1.Controls.Add(this.btnCancelar);
            this.layoutControl1.Controls.Add(this.btnConfiguracao);
            this.layoutControl1.Controls.Add(this.btnPesquisar);
            this.layoutControl1.Controls.Add(this.btnAtualizar);
            this.layoutControl1.Controls.Add(this.btnExportarExcel);
            this.layoutControl1.Controls.Add(this.gridNotas);
            this.layoutControl1.Controls.Add(this.txtDataFinal);
            this.layoutControl1.Controls.Add(this.txtDataInicial);
            this.layoutControl1.Controls.Add(this.cbSituacao);
            this.layoutControl1.Controls.Add(this.txtNomeRazao);
            this.layoutControl1.Controls.Add(this.btnSubstituir);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(980, 316, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(795, 482);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(20, 432);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(755, 20);
            this.lblStatus.TabIndex = 17;
            // 
            // ceMarcarTodas
            // 
            this.ceMarcarTodas.Location = new System.Drawing.Point(545, 397);
            this.ceMarcarTodas.Name = "ceMarcarTodas";
            this.ceMarcarTodas.Properties.Caption = "Marcar Todos";
            this.ceMarcarTodas.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.ceMarcarTodas.Size = new System.Drawing.Size(101, 19);
            this.ceMarcarTodas.StyleController = this.layoutControl1;
            this.ceMarcarTodas.TabIndex = 16;
            this.ceMarcarTodas.CheckedChanged += new System.EventHandler(this.ceMarcarTodas_CheckedChanged);
            // 
            // btnAtualizarNotas
            // 
            this.btnAtualizarNotas.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizarNotas.Image")));
            this.btnAtualizarNotas.Location = new System.Drawing.Point(664, 399);
            this.btnAtualizarNotas.Name = "btnAtualizarNotas";
            this.btnAtualizarNotas.Size = new System.Drawing.Size(103, 22);
            this.btnAtualizarNotas.StyleController = this.layoutControl1;
            this.btnAtualizarNotas.TabIndex = 15;
            this.btnAtualizarNotas.Text = "Atualizar Notas";
            this.btnAtualizarNotas.Click += new System.EventHandler(this.btnAtualizarNotas_Click);
            // 
            // btnSalvarXML
            // 
            this.btnSalvarXML.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarXML.Image")));
            this.btnSalvarXML.Location = new System.Drawing.Point(427, 397);
            this.btnSalvarXML.Name = "btnSalvarXML";
            this.btnSalvarXML.Size = new System.Drawing.Size(102, 25);
            this.btnSalvarXML.StyleController = this.layoutControl1;
            this.btnSalvarXML.TabIndex = 15;
            this.btnSalvarXML.Text = "Salvar XML";
            this.btnSalvarXML.Click += new System.EventHandler(this.btnSalvarXML_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(26, 397);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(119, 25);
            this.btnCancelar.StyleController = this.layoutControl1;
            this.btnCancelar.TabIndex = 12;
            this.btnCancelar.Text = "Cancelar NFS-e";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnConfiguracao
            // 
            this.btnConfiguracao.Image = ((System.Drawing.Image)(resources.GetObject("btnConfiguracao.Image")));
            this.btnConfiguracao.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnConfiguracao.Location = new System.Drawing.Point(26, 397);
            this.btnConfiguracao.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.btnConfiguracao.Name = "btnConfiguracao";
            this.btnConfiguracao.Size = new System.Drawing.Size(28, 25);
            this.btnConfiguracao.StyleController = this.layoutControl1;
            this.btnConfiguracao.TabIndex = 11;
            this.btnConfiguracao.Click += new System.EventHandler(this.btnConfiguracao_Click);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Image = global::RENSATO.UI.Windows.NFe.Properties.Resources.Find_16x16;
            this.btnPesquisar.Location = new System.Drawing.Point(684, 38);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(98, 24);
            this.btnPesquisar.StyleController = this.layoutControl1;
            this.btnPesquisar.TabIndex = 5;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Image = global::RENSATO.UI.Windows.NFe.Properties.Resources.Refresh_16x16;
            this.btnAtualizar.Location = new System.Drawing.Point(227, 397);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(184, 25);
            this.btnAtualizar.StyleController = this.layoutControl1;
            this.btnAtualizar.TabIndex = 8;
            this.btnAtualizar.Text = "Atualizar Automaticamente";
            this.btnAtualizar.CheckedChanged += new System.EventHandler(this.btnAtualizar_CheckedChanged);
            // 
            // btnExportarExcel
            // 
            this.btnExportarExcel.Image = global::RENSATO.UI.Windows.NFe.Properties.Resources.ExportToXLS_16x16;
            this.btnExportarExcel.Location = new System.Drawing.Point(70, 397);
            this.btnExportarExcel.Name = "btnExportarExcel";
            this.btnExportarExcel.Size = new System.Drawing.Size(141, 25);
            this.btnExportarExcel.StyleController = this.layoutControl1;
            this.btnExportarExcel.TabIndex = 7;
            this.btnExportarExcel.Text = "Exportar para Excel";
            this.btnExportarExcel.Click += new System.EventHandler(this.btnExportarExcel_Click);
            // 
            // gridNotas
            // 
            this.gridNotas.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridNotas.Location = new System.Drawing.Point(3, 78);
            this.gridNotas.MainView = this.gNotas;
            this.gridNotas.Name = "gridNotas";
            this.gridNotas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cbImprimir,
            this.cbInformacao,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemCheckedComboBoxEdit1,
            this.repositoryItemHyperLinkEdit3,
            this.repMarcado});
            this.gridNotas.Size = new System.Drawing.Size(789, 249);
            this.gridNotas.TabIndex = 6;
            this.gridNotas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gNotas});
            // 
            // gNotas
            // 
            this.gNotas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IdNFSe,
            this.NmNota,
            this.DataRegistro,
            this.DataEmissao,
            this.Tomador,
            this.CNPJ_CPF,
            this.CodVerificacao,
            this.Valor,
            this.Situacao,
            this.gcImprimir,
            this.gcStatus,
            this.colSalvar,
            this.colMarcado});
            this.gNotas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            styleFormatCondition1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.Situacao;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "C";
            this.gNotas.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gNotas.GridControl = this.gridNotas;
            this.gNotas.Name = "gNotas";
            this.gNotas.OptionsMenu.EnableColumnMenu = false;
            this.gNotas.OptionsMenu.EnableFooterMenu = false;
            this.gNotas.OptionsSelection.MultiSelect = true;
            this.gNotas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gNotas.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            this.gNotas.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.NmNota, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gNotas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gNotas_RowClick);
            // 
            // IdNFSe
            // 
            this.IdNFSe.Caption = "Id";
            this.IdNFSe.Name = "IdNFSe";
            this.IdNFSe.Width = 20;
            // 
            // NmNota
            // 
            this.NmNota.Caption = "Nº Nota";
            this.NmNota.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NmNota.FieldName = "NotaFiscal.Numero";
            this.NmNota.Name = "NmNota";
            this.NmNota.OptionsColumn.AllowEdit = false;
            this.NmNota.Visible = true;
            this.NmNota.VisibleIndex = 1;
            this.NmNota.Width = 83;
            // 
            // DataRegistro
            // 
            this.DataRegistro.Caption = "Data de Registro";
            this.DataRegistro.DisplayFormat.FormatString = "d";
            this.DataRegistro.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DataRegistro.FieldName = "NotaFiscal.DataRegistro";
            this.DataRegistro.Name = "DataRegistro";
            this.DataRegistro.OptionsColumn.AllowEdit = false;
            this.DataRegistro.Visible = true;
            this.DataRegistro.VisibleIndex = 2;
            this.DataRegistro.Width = 100;
            // 
            // DataEmissao
            // 
            this.DataEmissao.Caption = "Data de Emissão";
            this.DataEmissao.DisplayFormat.FormatString = "d";
            this.DataEmissao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DataEmissao.FieldName = "NotaFiscal.DataEmissao";
            this.DataEmissao.Name = "DataEmissao";
            this.DataEmissao.OptionsColumn.AllowEdit = false;
            this.DataEmissao.Visible = true;
            this.DataEmissao.VisibleIndex = 3;
            this.DataEmissao.Width = 100;
            // 
            // Tomador
            // 
            this.Tomador.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Tomador.AppearanceCell.Options.UseForeColor = true;
            this.Tomador.Caption = "Tomador";
            this.Tomador.FieldName = "NotaFiscal.Nome";
            this.Tomador.Name = "Tomador";
            this.Tomador.OptionsColumn.AllowEdit = false;
            this.Tomador.Visible = true;
            this.Tomador.VisibleIndex = 4;
            this.Tomador.Width = 219;
            // 
            // CNPJ_CPF
            // 
            this.CNPJ_CPF.Caption = "CPF / CNPJ";
            this.CNPJ_CPF.FieldName = "NotaFiscal.DocumentoFormatado";
            this.CNPJ_CPF.MinWidth = 110;
            this.CNPJ_CPF.Name = "CNPJ_CPF";
            this.CNPJ_CPF.OptionsColumn.AllowEdit = false;
            this.CNPJ_CPF.Visible = true;
            this.CNPJ_CPF.VisibleIndex = 5;
            this.CNPJ_CPF.Width = 110;
            // 
            // CodVerificacao
            // 
            this.CodVerificacao.Caption = "Código Verificação";
            this.CodVerificacao.FieldName = "CodigoVerificacao";
            this.CodVerificacao.Name = "CodVerificacao";
            this.CodVerificacao.OptionsColumn.AllowEdit = false;
            this.CodVerificacao.Visible = true;
            this.CodVerificacao.VisibleIndex = 6;
            this.CodVerificacao.Width = 77;
            // 
            // Valor
            // 
            this.Valor.Caption = "Valor";
            this.Valor.DisplayFormat.FormatString = "{0:c}";
            this.Valor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Valor.FieldName = "NotaFiscal.Imposto.VlBase";
            this.Valor.Name = "Valor";
            this.Valor.OptionsColumn.AllowEdit = false;
            this.Valor.Visible = true;
            this.Valor.VisibleIndex = 7;
            this.Valor.Width = 77;
            // 
            // gcImprimir
            // 
            this.gcImprimir.Caption = "Imprimir";
            this.gcImprimir.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.gcImprimir.FieldName = "ide.nNF";
            this.gcImprimir.Name = "gcImprimir";
            this.gcImprimir.Visible = true;
            this.gcImprimir.VisibleIndex = 8;
            this.gcImprimir.Width = 73;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemHyperLinkEdit2.Image")));
            this.repositoryItemHyperLinkEdit2.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // gcStatus
            // 
            this.gcStatus.Caption = "Status";
            this.gcStatus.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.gcStatus.FieldName = "ide.nNF";
            this.gcStatus.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gcStatus.Name = "gcStatus";
            this.gcStatus.Visible = true;
            this.gcStatus.VisibleIndex = 9;
            this.gcStatus.Width = 77;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemHyperLinkEdit1.Image")));
            this.repositoryItemHyperLinkEdit1.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // colSalvar
            // 
            this.colSalvar.Caption = "Salvar XML";
            this.colSalvar.ColumnEdit = this.repositoryItemHyperLinkEdit3;
            this.colSalvar.FieldName = "ide.nNF";
            this.colSalvar.Name = "colSalvar";
            this.colSalvar.Visible = true;
            this.colSalvar.VisibleIndex = 10;
            // 
            // repositoryItemHyperLinkEdit3
            // 
            this.repositoryItemHyperLinkEdit3.AutoHeight = false;
            this.repositoryItemHyperLinkEdit3.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemHyperLinkEdit3.Image")));
            this.repositoryItemHyperLinkEdit3.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemHyperLinkEdit3.Name = "repositoryItemHyperLinkEdit3";
            // 
            // colMarcado
            // 
            this.colMarcado.ColumnEdit = this.repMarcado;
            this.colMarcado.FieldName = "Marcado";
            this.colMarcado.Name = "colMarcado";
            this.colMarcado.Visible = true;
            this.colMarcado.VisibleIndex = 0;
            // 
            // repMarcado
            // 
            this.repMarcado.AutoHeight = false;
            this.repMarcado.Caption = "";
            this.repMarcado.Name = "repMarcado";
            // 
            // cbImprimir
            // 
            this.cbImprimir.AutoComplete = false;
            this.cbImprimir.AutoHeight = false;
            this.cbImprimir.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbImprimir.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, 1)});
            this.cbImprimir.Name = "cbImprimir";
            this.cbImprimir.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            // 
            // txtDataFinal
            // 
            this.txtDataFinal.EditValue = null;
            this.txtDataFinal.Location = new System.Drawing.Point(522, 48);
            this.txtDataFinal.Name = "txtDataFinal";
            this.txtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataFinal.Size = new System.Drawing.Size(115, 20);
            this.txtDataFinal.StyleController = this.layoutControl1;
            this.txtDataFinal.TabIndex = 4;
            // 
            // cbSituacao
            // 
            this.cbSituacao.EditValue = "";
            this.cbSituacao.Location = new System.Drawing.Point(267, 48);
            this.cbSituacao.Name = "cbSituacao";
            this.cbSituacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSituacao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem('I', "Impressa"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem('A', "Aberta"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem('C', "Cancelada")});
            this.cbSituacao.Size = new System.Drawing.Size(115, 20);
            this.cbSituacao.StyleController = this.layoutControl1;
            this.cbSituacao.TabIndex = 2;
            // 
            // txtNomeRazao
            // 
            this.txtNomeRazao.Location = new System.Drawing.Point(11, 48);
            this.txtNomeRazao.Name = "txtNomeRazao";
            this.txtNomeRazao.Size = new System.Drawing.Size(242, 20);
            this.txtNomeRazao.StyleController = this.layoutControl1;
            this.txtNomeRazao.TabIndex = 1;
            // 
            // btnSubstituir
            // 
            this.btnSubstituir.Image = ((System.Drawing.Image)(resources.GetObject("btnSubstituir.Image")));
            this.btnSubstituir.Location = new System.Drawing.Point(161, 397);
            this.btnSubstituir.Name = "btnSubstituir";
            this.btnSubstituir.Size = new System.Drawing.Size(119, 25);
            this.btnSubstituir.StyleController = this.layoutControl1;
            this.btnSubstituir.TabIndex = 12;
            this.btnSubstituir.Text = "Substituir NFS-e";
            this.btnSubstituir.Click += new System.EventHandler(this.btnSubstituir_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.simpleSeparator1,
            this.layoutControlItem5,
            this.simpleSeparator2,
            this.layoutControlGroup5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(795, 482);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CaptionImage = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup2.CaptionImage")));
            this.layoutControlGroup2.CaptionImagePadding = new DevExpress.XtraLayout.Utils.Padding(1, 10, 1, 2);
            this.layoutControlGroup2.CustomizationFormText = "Filtro de Pesquisa";
            this.layoutControlGroup2.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem3,
            this.layoutControlItem8,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup2.Size = new System.Drawing.Size(793, 73);
            this.layoutControlGroup2.Text = "Filtro de Pesquisa";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(379, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(14, 40);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtNomeRazao;
            this.layoutControlItem1.CustomizationFormText = "Nome e/ou Razão Social";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            this.layoutControlItem1.Size = new System.Drawing.Size(250, 40);
            this.layoutControlItem1.Text = "Nome e/ou Razão Social";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cbSituacao;
            this.layoutControlItem2.CustomizationFormText = "Stuação";
            this.layoutControlItem2.Location = new System.Drawing.Point(260, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(119, 40);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(119, 40);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(119, 40);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Stuação";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtDataInicial;
            this.layoutControlItem3.CustomizationFormText = "Data Inicial";
            this.layoutControlItem3.Location = new System.Drawing.Point(393, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(122, 40);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(122, 40);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(122, 40);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Data Inicial";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtDataFinal;
            this.layoutControlItem4.CustomizationFormText = "Data Final";
            this.layoutControlItem4.Location = new System.Drawing.Point(515, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(119, 40);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(119, 40);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(119, 40);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Data Final";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(115, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(250, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 40);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnPesquisar;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(671, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(114, 40);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(114, 40);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(114, 40);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(634, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(37, 40);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 73);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(793, 2);
            this.simpleSeparator1.Text = "simpleSeparator1";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridNotas;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(793, 253);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.CustomizationFormText = "simpleSeparator2";
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 328);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(793, 2);
            this.simpleSeparator2.Text = "simpleSeparator2";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup5.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup5.ExpandButtonVisible = true;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 330);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup5.Size = new System.Drawing.Size(793, 150);
            this.layoutControlGroup5.Text = "Manutenção e Opções";
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup4;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(783, 121);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup3});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Opções";
            this.layoutControlGroup3.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup3.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.layoutControlItem13,
            this.layoutControlItem7,
            this.layoutControlItem15});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup3.Size = new System.Drawing.Size(759, 75);
            this.layoutControlGroup3.Text = "Opções";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnConfiguracao;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(44, 41);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(44, 41);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(44, 75);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnExportarExcel;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(44, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(157, 41);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(157, 41);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(157, 75);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnSalvarXML;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(401, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(118, 41);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(118, 41);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(118, 75);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.ceMarcarTodas;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(519, 0);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(117, 36);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(117, 75);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnAtualizar;
            this.layoutControlItem7.CustomizationFormText = "Atualizar Automaticamente";
            this.layoutControlItem7.Location = new System.Drawing.Point(201, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(200, 41);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(200, 41);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(200, 75);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlItem7.Text = "Atualizar Automaticamente";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnAtualizarNotas;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(636, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(123, 75);
            this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(8, 8, 8, 8);
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Manutenção";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem6,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem14});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(759, 75);
            this.layoutControlGroup4.Text = "Manutenção";
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 65);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(759, 10);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnCancelar;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(135, 41);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(135, 41);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(135, 41);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnSubstituir;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem12.Location = new System.Drawing.Point(135, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(135, 41);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(135, 41);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(624, 41);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlItem12.Text = "layoutControlItem11";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.lblStatus;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(759, 24);
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // Tempo
            // 
            this.Tempo.Interval = 5000;
            this.Tempo.Tick += new System.EventHandler(this.Tempo_Tick);
            // 
            // bwProcesso
            // 
            this.bwProcesso.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwProcesso_DoWork);
            this.bwProcesso.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwProcesso_RunWorkerCompleted);
            // 
            // FPesquisa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.DoubleBuffered = true;
            this.Name = "FPesquisa";
            this.Size = new System.Drawing.Size(795, 482);
            this.Load += new System.EventHandler(this.FPesquisa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbInformacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceMarcarTodas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMarcado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbImprimir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSituacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeRazao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cbInformacao;
        private DevExpress.XtraEditors.DateEdit txtDataInicial;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnPesquisar;
        private DevExpress.XtraEditors.CheckButton btnAtualizar;
        private DevExpress.XtraEditors.SimpleButton btnExportarExcel;
        private DevExpress.XtraGrid.GridControl gridNotas;
        private DevExpress.XtraGrid.Views.Grid.GridView gNotas;
        private DevExpress.XtraGrid.Columns.GridColumn IdNFSe;
        private DevExpress.XtraGrid.Columns.GridColumn NmNota;
        private DevExpress.XtraGrid.Columns.GridColumn DataRegistro;
        private DevExpress.XtraGrid.Columns.GridColumn DataEmissao;
        private DevExpress.XtraGrid.Columns.GridColumn Tomador;
        private DevExpress.XtraGrid.Columns.GridColumn CNPJ_CPF;
        private DevExpress.XtraGrid.Columns.GridColumn CodVerificacao;
        private DevExpress.XtraGrid.Columns.GridColumn Valor;
        private DevExpress.XtraGrid.Columns.GridColumn Situacao;
        private DevExpress.XtraGrid.Columns.GridColumn gcImprimir;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gcStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cbImprimir;
        private DevExpress.XtraEditors.DateEdit txtDataFinal;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbSituacao;
        private DevExpress.XtraEditors.TextEdit txtNomeRazao;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private System.Windows.Forms.Timer Tempo;
        private DevExpress.XtraEditors.SimpleButton btnConfiguracao;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private System.ComponentModel.BackgroundWorker bwProcesso;
        private DevExpress.XtraEditors.SimpleButton btnSalvarXML;
        private DevExpress.XtraGrid.Columns.GridColumn colSalvar;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colMarcado;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repMarcado;
        private DevExpress.XtraEditors.CheckEdit ceMarcarTodas;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.SimpleButton btnSubstituir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private System.Windows.Forms.Label lblStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton btnAtualizarNotas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    }
}
