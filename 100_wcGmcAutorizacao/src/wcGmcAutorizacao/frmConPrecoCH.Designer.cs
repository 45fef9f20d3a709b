namespace wcGmcAutorizacao
{
    partial class frmConPrecoCH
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

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConPrecoCH));
			this.gridContainer1 = new CalleTia.GridContainer();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
			this.gridControlConsulta = new DevExpress.XtraGrid.GridControl();
			this.calcularPrecoExameBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewDetalhe = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colVlVigente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrigemQtde = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQtdeCh = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVlTotal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdExame = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescExame = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodExame = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdConvenio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescConvenio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdPlano = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPlano = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdGrupoPreco = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdTabela = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTabela = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrigemVl = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.cmdConsultar = new DevExpress.XtraEditors.SimpleButton();
			this.cboConvenio = new DevExpress.XtraEditors.LookUpEdit();
			this.convenioBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.cboPlano = new DevExpress.XtraEditors.LookUpEdit();
			this.convenioPlanoBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.lblPlano = new DevExpress.XtraEditors.LabelControl();
			this.lblConvenio = new DevExpress.XtraEditors.LabelControl();
			this.calcularPrecoExameBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridContainer1.BarManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridContainer1.CabecalhoPainel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridContainer1.ContainerPanel)).BeginInit();
			this.gridContainer1.ContainerPanel.SuspendLayout();
			this.gridContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
			this.panelControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlConsulta)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcularPrecoExameBindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewDetalhe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboConvenio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.convenioBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPlano.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.convenioPlanoBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcularPrecoExameBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
			this.SuspendLayout();
			// 
			// gridContainer1
			// 
			this.gridContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			// 
			// 
			// 
			this.gridContainer1.BarManager.AllowCustomization = false;
			this.gridContainer1.BarManager.AllowQuickCustomization = false;
			this.gridContainer1.BarManager.AllowShowToolbarsPopup = false;
			this.gridContainer1.BarManager.Form = this.gridContainer1;
			this.gridContainer1.BarManager.MaxItemId = 16;
			this.gridContainer1.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
			this.gridContainer1.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.gridContainer1.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.gridContainer1.Cabecalho.Appearance.Options.UseBackColor = true;
			this.gridContainer1.Cabecalho.Appearance.Options.UseFont = true;
			this.gridContainer1.Cabecalho.Appearance.Options.UseForeColor = true;
			this.gridContainer1.Cabecalho.Appearance.Options.UseTextOptions = true;
			this.gridContainer1.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridContainer1.Cabecalho.AutoEllipsis = true;
			this.gridContainer1.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.gridContainer1.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridContainer1.Cabecalho.Location = new System.Drawing.Point(2, 2);
			this.gridContainer1.Cabecalho.Name = "lblCabecalho";
			this.gridContainer1.Cabecalho.Size = new System.Drawing.Size(788, 25);
			this.gridContainer1.Cabecalho.TabIndex = 0;
			this.gridContainer1.Cabecalho.Text = "Consulta de Preços e Regras";
			// 
			// 
			// 
			this.gridContainer1.CabecalhoPainel.Controls.Add(this.gridContainer1.Cabecalho);
			this.gridContainer1.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
			this.gridContainer1.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
			this.gridContainer1.CabecalhoPainel.Name = "panelCabecalho";
			this.gridContainer1.CabecalhoPainel.Size = new System.Drawing.Size(792, 29);
			this.gridContainer1.CabecalhoPainel.TabIndex = 0;
			this.gridContainer1.CampoChave = "";
			// 
			// 
			// 
			this.gridContainer1.ContainerPanel.Controls.Add(this.panelControl2);
			this.gridContainer1.ContainerPanel.Controls.Add(this.panelControl1);
			this.gridContainer1.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridContainer1.ContainerPanel.Location = new System.Drawing.Point(0, 29);
			this.gridContainer1.ContainerPanel.Name = "ContainerPanel";
			this.gridContainer1.ContainerPanel.Size = new System.Drawing.Size(792, 325);
			this.gridContainer1.ContainerPanel.TabIndex = 1;
			this.gridContainer1.DataSource = null;
			this.gridContainer1.ExcluidosAtivo = "A";
			this.gridContainer1.ExcluidosAutoFiltrar = false;
			this.gridContainer1.ExcluidosCampo = "Status";
			this.gridContainer1.ExcluidosInativo = "I";
			this.gridContainer1.GerarClickConsultaEditarMesmoSemRowSelected = false;
			this.gridContainer1.Location = new System.Drawing.Point(0, 0);
			this.gridContainer1.Name = "gridContainer1";
			this.gridContainer1.Size = new System.Drawing.Size(792, 380);
			this.gridContainer1.TabIndex = 0;
			this.gridContainer1.ToolbarConsulta.BarName = "GridControlsConsulta";
			this.gridContainer1.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.gridContainer1.ToolbarConsulta.DockCol = 0;
			this.gridContainer1.ToolbarConsulta.DockRow = 0;
			this.gridContainer1.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.gridContainer1.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
			this.gridContainer1.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
			this.gridContainer1.ToolbarConsulta.OptionsBar.UseWholeRow = true;
			this.gridContainer1.ToolbarConsulta.Text = "Controles do Grid para Consulta";
			this.gridContainer1.ToolbarConsultaItemCancelarCaption = "Cancelar";
			this.gridContainer1.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.gridContainer1.ToolbarConsultaItemEditarCaption = "Editar Valor";
			this.gridContainer1.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.gridContainer1.ToolbarConsultaItemExcluirCaption = "Excluir";
			this.gridContainer1.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.gridContainer1.ToolbarConsultaItemFecharCaption = "Fechar";
			this.gridContainer1.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.gridContainer1.ToolbarConsultaItemNovoCaption = "Novo";
			this.gridContainer1.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.gridContainer1.ToolbarConsultaItemOpcoesCaption = "Opções";
			this.gridContainer1.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.gridContainer1.ToolbarConsultaItemRestaurarCaption = "Restaurar";
			this.gridContainer1.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.gridContainer1.ToolbarConsultaItemSelecionarCaption = "Selecionar";
			this.gridContainer1.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.gridContainer1.ToolbarConsultaTipo = CalleTia.GridContainer.enToolbarConsultaTipo.Grande;
			this.gridContainer1.ToolbarEdicao.BarName = "Custom 3";
			this.gridContainer1.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.gridContainer1.ToolbarEdicao.DockCol = 0;
			this.gridContainer1.ToolbarEdicao.DockRow = 1;
			this.gridContainer1.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.gridContainer1.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
			this.gridContainer1.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
			this.gridContainer1.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
			this.gridContainer1.ToolbarEdicao.OptionsBar.UseWholeRow = true;
			this.gridContainer1.ToolbarEdicao.Text = "Custom 3";
			this.gridContainer1.ToolbarEdicao.Visible = false;
			this.gridContainer1.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
			this.gridContainer1.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.gridContainer1.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
			this.gridContainer1.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.gridContainer1.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
			this.gridContainer1.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.gridContainer1.ToolbarConsultaItemFecharClick += new CalleTia.GridContainer.ToolbarConsultaItemFecharClickEventHandler(this.gridContainer1_ToolbarConsultaItemFecharClick);
			// 
			// panelControl2
			// 
			this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panelControl2.Controls.Add(this.panelControl4);
			this.panelControl2.Location = new System.Drawing.Point(2, 50);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(788, 273);
			this.panelControl2.TabIndex = 1;
			// 
			// panelControl4
			// 
			this.panelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panelControl4.Controls.Add(this.gridControlConsulta);
			this.panelControl4.Location = new System.Drawing.Point(2, 2);
			this.panelControl4.Name = "panelControl4";
			this.panelControl4.Size = new System.Drawing.Size(784, 271);
			this.panelControl4.TabIndex = 2;
			// 
			// gridControlConsulta
			// 
			this.gridControlConsulta.DataSource = this.calcularPrecoExameBindingSource1;
			this.gridControlConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlConsulta.Location = new System.Drawing.Point(2, 2);
			this.gridControlConsulta.MainView = this.gridViewDetalhe;
			this.gridControlConsulta.Name = "gridControlConsulta";
			this.gridControlConsulta.Size = new System.Drawing.Size(780, 267);
			this.gridControlConsulta.TabIndex = 0;
			this.gridControlConsulta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetalhe,
            this.gridView2,
            this.gridView1});
			// 
			// calcularPrecoExameBindingSource1
			// 
			this.calcularPrecoExameBindingSource1.DataMember = "CalcularPrecoExame";
			this.calcularPrecoExameBindingSource1.DataSource = typeof(wcGmcAutorizacao.wsAutorizacao.dsAutorizacao);
			// 
			// gridViewDetalhe
			// 
			this.gridViewDetalhe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVlVigente,
            this.colOrigemQtde,
            this.colQtdeCh,
            this.colVlTotal,
            this.colIdExame,
            this.colDescExame,
            this.colCodExame,
            this.colIdConvenio,
            this.colDescConvenio,
            this.colIdPlano,
            this.colPlano,
            this.colIdGrupoPreco,
            this.colIdTabela,
            this.colTabela,
            this.colOrigemVl});
			this.gridViewDetalhe.GridControl = this.gridControlConsulta;
			this.gridViewDetalhe.GroupCount = 2;
			this.gridViewDetalhe.Name = "gridViewDetalhe";
			this.gridViewDetalhe.OptionsView.ColumnAutoWidth = false;
			this.gridViewDetalhe.OptionsView.ShowGroupPanel = false;
			this.gridViewDetalhe.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPlano, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTabela, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// colVlVigente
			// 
			this.colVlVigente.Caption = "Vl Vigente";
			this.colVlVigente.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colVlVigente.FieldName = "VlChVigente";
			this.colVlVigente.Name = "colVlVigente";
			this.colVlVigente.OptionsColumn.AllowEdit = false;
			this.colVlVigente.Visible = true;
			this.colVlVigente.VisibleIndex = 3;
			this.colVlVigente.Width = 82;
			// 
			// colOrigemQtde
			// 
			this.colOrigemQtde.Caption = "Origem Qtd. CH";
			this.colOrigemQtde.FieldName = "OrigemQtdeCh";
			this.colOrigemQtde.Name = "colOrigemQtde";
			this.colOrigemQtde.OptionsColumn.AllowEdit = false;
			this.colOrigemQtde.Width = 98;
			// 
			// colQtdeCh
			// 
			this.colQtdeCh.Caption = "Quant. CH";
			this.colQtdeCh.FieldName = "QtdeCh";
			this.colQtdeCh.Name = "colQtdeCh";
			this.colQtdeCh.OptionsColumn.AllowEdit = false;
			this.colQtdeCh.Visible = true;
			this.colQtdeCh.VisibleIndex = 2;
			this.colQtdeCh.Width = 103;
			// 
			// colVlTotal
			// 
			this.colVlTotal.Caption = "Valor";
			this.colVlTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colVlTotal.FieldName = "Valor";
			this.colVlTotal.Name = "colVlTotal";
			this.colVlTotal.OptionsColumn.AllowEdit = false;
			this.colVlTotal.Visible = true;
			this.colVlTotal.VisibleIndex = 4;
			this.colVlTotal.Width = 130;
			// 
			// colIdExame
			// 
			this.colIdExame.Caption = "IdExame";
			this.colIdExame.FieldName = "IdExame";
			this.colIdExame.Name = "colIdExame";
			this.colIdExame.OptionsColumn.AllowEdit = false;
			// 
			// colDescExame
			// 
			this.colDescExame.Caption = "Exame";
			this.colDescExame.FieldName = "DescricaoExame";
			this.colDescExame.Name = "colDescExame";
			this.colDescExame.OptionsColumn.AllowEdit = false;
			this.colDescExame.Visible = true;
			this.colDescExame.VisibleIndex = 0;
			this.colDescExame.Width = 241;
			// 
			// colCodExame
			// 
			this.colCodExame.Caption = "Cód. Exame";
			this.colCodExame.FieldName = "CodigoExame";
			this.colCodExame.Name = "colCodExame";
			this.colCodExame.OptionsColumn.AllowEdit = false;
			this.colCodExame.Visible = true;
			this.colCodExame.VisibleIndex = 1;
			this.colCodExame.Width = 113;
			// 
			// colIdConvenio
			// 
			this.colIdConvenio.Caption = "IdConvenio";
			this.colIdConvenio.FieldName = "IdConvenio";
			this.colIdConvenio.Name = "colIdConvenio";
			this.colIdConvenio.OptionsColumn.AllowEdit = false;
			// 
			// colDescConvenio
			// 
			this.colDescConvenio.Caption = "Convênio";
			this.colDescConvenio.FieldName = "DescricaoConvenio";
			this.colDescConvenio.Name = "colDescConvenio";
			this.colDescConvenio.OptionsColumn.AllowEdit = false;
			this.colDescConvenio.Width = 123;
			// 
			// colIdPlano
			// 
			this.colIdPlano.Caption = "IdPlano";
			this.colIdPlano.FieldName = "IdPlano";
			this.colIdPlano.Name = "colIdPlano";
			this.colIdPlano.OptionsColumn.AllowEdit = false;
			// 
			// colPlano
			// 
			this.colPlano.Caption = "Plano";
			this.colPlano.FieldName = "DescricaoPlano";
			this.colPlano.Name = "colPlano";
			this.colPlano.OptionsColumn.AllowEdit = false;
			this.colPlano.Visible = true;
			this.colPlano.VisibleIndex = 0;
			this.colPlano.Width = 111;
			// 
			// colIdGrupoPreco
			// 
			this.colIdGrupoPreco.Caption = "IdGrupoPreco";
			this.colIdGrupoPreco.FieldName = "IdGrupoPreco";
			this.colIdGrupoPreco.Name = "colIdGrupoPreco";
			this.colIdGrupoPreco.OptionsColumn.AllowEdit = false;
			// 
			// colIdTabela
			// 
			this.colIdTabela.Caption = "IdTabela";
			this.colIdTabela.FieldName = "IdTabela";
			this.colIdTabela.Name = "colIdTabela";
			this.colIdTabela.OptionsColumn.AllowEdit = false;
			// 
			// colTabela
			// 
			this.colTabela.Caption = "Tabela";
			this.colTabela.FieldName = "DescricaoTabela";
			this.colTabela.Name = "colTabela";
			this.colTabela.OptionsColumn.AllowEdit = false;
			this.colTabela.Visible = true;
			this.colTabela.VisibleIndex = 0;
			this.colTabela.Width = 87;
			// 
			// colOrigemVl
			// 
			this.colOrigemVl.Caption = "Origem Vl CH";
			this.colOrigemVl.FieldName = "OrigemVlCh";
			this.colOrigemVl.Name = "colOrigemVl";
			this.colOrigemVl.OptionsColumn.AllowEdit = false;
			// 
			// gridView2
			// 
			this.gridView2.GridControl = this.gridControlConsulta;
			this.gridView2.Name = "gridView2";
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.gridControlConsulta;
			this.gridView1.Name = "gridView1";
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.cmdConsultar);
			this.panelControl1.Controls.Add(this.cboConvenio);
			this.panelControl1.Controls.Add(this.cboPlano);
			this.panelControl1.Controls.Add(this.lblPlano);
			this.panelControl1.Controls.Add(this.lblConvenio);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(2, 2);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(788, 48);
			this.panelControl1.TabIndex = 0;
			// 
			// cmdConsultar
			// 
			this.cmdConsultar.Location = new System.Drawing.Point(703, 13);
			this.cmdConsultar.Name = "cmdConsultar";
			this.cmdConsultar.Size = new System.Drawing.Size(75, 20);
			this.cmdConsultar.TabIndex = 1;
			this.cmdConsultar.Text = "Consultar";
			this.cmdConsultar.Click += new System.EventHandler(this.cmdConsultar_Click);
			// 
			// cboConvenio
			// 
			this.cboConvenio.Location = new System.Drawing.Point(62, 13);
			this.cboConvenio.Name = "cboConvenio";
			this.cboConvenio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboConvenio.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FantasiaApelido", "Convênio", 95, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdConvenio", "IdConvenio", 61, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Tipo", "Tipo", 26, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None)});
			this.cboConvenio.Properties.DataSource = this.convenioBindingSource;
			this.cboConvenio.Properties.DisplayMember = "FantasiaApelido";
			this.cboConvenio.Properties.NullText = "";
			this.cboConvenio.Properties.ValueMember = "IdConvenio";
			this.cboConvenio.Size = new System.Drawing.Size(409, 20);
			this.cboConvenio.TabIndex = 1;
			this.cboConvenio.EditValueChanged += new System.EventHandler(this.cboConvenio_EditValueChanged);
			// 
			// convenioBindingSource
			// 
			this.convenioBindingSource.DataMember = "Convenio";
			this.convenioBindingSource.DataSource = typeof(wcGmcAutorizacao.wsConvenio.dsConvenioPlano);
			// 
			// cboPlano
			// 
			this.cboPlano.Location = new System.Drawing.Point(525, 13);
			this.cboPlano.Name = "cboPlano";
			this.cboPlano.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboPlano.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdPlano", "IdPlano", 55, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdConvenio", "IdConvenio", 61, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Plano", "Plano", 32, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ExigeMatricula", "ExigeMatricula", 75, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ExigeGuia", "ExigeGuia", 53, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ExigeSenha", "ExigeSenha", 62, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ExigeAutorizacao", "ExigeAutorizacao", 89, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ValidadeInicio", "ValidadeInicio", 71, DevExpress.Utils.FormatType.DateTime, "d/M/yyyy", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ValidadeFim", "ValidadeFim", 62, DevExpress.Utils.FormatType.DateTime, "d/M/yyyy", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Status", "Status", 37, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Padrao", "Padrao", 40, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None)});
			this.cboPlano.Properties.DataSource = this.convenioPlanoBindingSource;
			this.cboPlano.Properties.DisplayMember = "Plano";
			this.cboPlano.Properties.NullText = "";
			this.cboPlano.Properties.ValueMember = "IdPlano";
			this.cboPlano.Size = new System.Drawing.Size(162, 20);
			this.cboPlano.TabIndex = 1;
			// 
			// convenioPlanoBindingSource
			// 
			this.convenioPlanoBindingSource.DataMember = "ConvenioPlano";
			this.convenioPlanoBindingSource.DataSource = typeof(wcGmcAutorizacao.wsConvenio.dsConvenioPlano);
			// 
			// lblPlano
			// 
			this.lblPlano.Location = new System.Drawing.Point(489, 16);
			this.lblPlano.Name = "lblPlano";
			this.lblPlano.Size = new System.Drawing.Size(30, 13);
			this.lblPlano.TabIndex = 1;
			this.lblPlano.Text = "Plano:";
			// 
			// lblConvenio
			// 
			this.lblConvenio.Location = new System.Drawing.Point(7, 16);
			this.lblConvenio.Name = "lblConvenio";
			this.lblConvenio.Size = new System.Drawing.Size(49, 13);
			this.lblConvenio.TabIndex = 0;
			this.lblConvenio.Text = "Convênio:";
			// 
			// calcularPrecoExameBindingSource
			// 
			this.calcularPrecoExameBindingSource.DataMember = "CalcularPrecoExame";
			this.calcularPrecoExameBindingSource.DataSource = typeof(wcGmcAutorizacao.wsAutorizacao.dsAutorizacao);
			// 
			// imageCollection
			// 
			this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
			// 
			// frmConPrecoCH
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(792, 380);
			this.Controls.Add(this.gridContainer1);
			this.Name = "frmConPrecoCH";
			this.Text = "Consulta de Preços e Regras";
			((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridContainer1.BarManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridContainer1.CabecalhoPainel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridContainer1.ContainerPanel)).EndInit();
			this.gridContainer1.ContainerPanel.ResumeLayout(false);
			this.gridContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
			this.panelControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControlConsulta)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcularPrecoExameBindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewDetalhe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboConvenio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.convenioBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPlano.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.convenioPlanoBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcularPrecoExameBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion

        private CalleTia.GridContainer gridContainer1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblConvenio;
        private System.Windows.Forms.BindingSource calcularPrecoExameBindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.GridControl gridControlConsulta;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetalhe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource convenioBindingSource;
        private System.Windows.Forms.BindingSource convenioPlanoBindingSource;
        private DevExpress.XtraEditors.SimpleButton cmdConsultar;
        private DevExpress.XtraGrid.Columns.GridColumn colVlVigente;
        private DevExpress.XtraGrid.Columns.GridColumn colOrigemQtde;
        private DevExpress.XtraGrid.Columns.GridColumn colQtdeCh;
        private DevExpress.XtraGrid.Columns.GridColumn colVlTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colIdExame;
        private DevExpress.XtraGrid.Columns.GridColumn colDescExame;
        private DevExpress.XtraGrid.Columns.GridColumn colCodExame;
        private DevExpress.XtraGrid.Columns.GridColumn colIdConvenio;
        private DevExpress.XtraGrid.Columns.GridColumn colDescConvenio;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPlano;
        private DevExpress.XtraGrid.Columns.GridColumn colPlano;
        private DevExpress.XtraGrid.Columns.GridColumn colIdGrupoPreco;
        private DevExpress.XtraGrid.Columns.GridColumn colIdTabela;
        private DevExpress.XtraGrid.Columns.GridColumn colTabela;
        private DevExpress.XtraGrid.Columns.GridColumn colOrigemVl;
        private System.Windows.Forms.BindingSource calcularPrecoExameBindingSource1;
        private DevExpress.XtraEditors.LabelControl lblPlano;
        private DevExpress.XtraEditors.LookUpEdit cboPlano;
        private DevExpress.XtraEditors.LookUpEdit cboConvenio;
		private DevExpress.Utils.ImageCollection imageCollection;
    }
}
