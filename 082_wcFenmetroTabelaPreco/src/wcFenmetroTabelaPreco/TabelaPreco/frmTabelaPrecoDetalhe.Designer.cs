using DevExpress.XtraEditors;
using System.Windows.Forms;
using wcFenmetroTabelaPreco.TabelaPreco;

// The class's code files declare it in the global namespace, where "wcFenmetroTabelaPreco.frmTabelaPrecoDetalhe" finds it.
    partial class frmTabelaPrecoDetalhe
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTabelaPrecoDetalhe));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.grpCadastro = new System.Windows.Forms.GroupBox();
            this.lblCodTISS = new ZenreNex.Label(this.components);
            this.lblDescricao = new ZenreNex.Label(this.components);
            this.txtCodTISS = new ZenreNex.TextBox(this.components);
            this.dsTabelaPreco = new wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco();
            this.txtDescricao = new ZenreNex.TextBox(this.components);            
            this.txtTabela = new ZenreNex.TextBox(this.components);
            this.lblTabela = new ZenreNex.Label(this.components);
            this.cmdGravar = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.cmdFechar = new DevExpress.XtraEditors.SimpleButton();
            this.tabControlTabelaPreco = new DevExpress.XtraTab.XtraTabControl();
            this.pageDadosTabela = new DevExpress.XtraTab.XtraTabPage();
            this.rdgTipoTabela = new DevExpress.XtraEditors.RadioGroup();
            this.grdTipoTabela = new System.Windows.Forms.GroupBox();
            this.chkTabelaTISS = new ZenreNex.CheckBox();
            this.chkTabelaPreco = new ZenreNex.CheckBox();
            this.pageExameAssociado = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerExameAssociado = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridExame = new DevExpress.XtraGrid.GridControl();
            this.gridViewExame = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdExame = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoExame = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtdeCH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabelaExameBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdExame1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdTabela1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtdeCH1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoExame1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDeletarExame = new DevExpress.XtraEditors.SimpleButton();
            this.btnGravarExame = new DevExpress.XtraEditors.SimpleButton();
            this.lblExameNaoEstaNaTabela = new DevExpress.XtraEditors.LabelControl();
            this.tabControlParticularidades = new DevExpress.XtraTab.XtraTabControl();
            this.pageParticularidades = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridParticularidade = new DevExpress.XtraGrid.GridControl();
            this.gridViewParticularidade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdParticularidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdTabelaParticularidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdExameParticularidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdConvenioParticularidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditConvenio = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.convenioTabelaPrecoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colIdPlano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditPlano = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colIdProfissional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditProfissional = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colQtdeCHParticularidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TextEditNumerico = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCodigoParticularidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TextEditCodigo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCodTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnNovoParticularidade = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluirParticularidade = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvarParticularidade = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditarParticularidade = new DevExpress.XtraEditors.SimpleButton();
            this.btnCacnelarParticularidade = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmarParticularidade = new DevExpress.XtraEditors.SimpleButton();
            this.lblParticularidade = new DevExpress.XtraEditors.LabelControl();            
            this.tabAcrescimo = new DevExpress.XtraTab.XtraTabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gridAcrescimo = new DevExpress.XtraGrid.GridControl();
            this.gridViewAcrescimo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdAcrescimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdConvenioAcrescimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditConvenioAcrescimo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colIdTabelaAcrescimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdExameAcrescimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoAcrescimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditCodigoAcrescimo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colComplementoAcrescimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorAcrescimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditValor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTipoValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRadioGroupAcrescimo = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.colControleAcrescimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditControleAcrescimo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ipIndicadorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemTextEditNumerico = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnNovoAcrescimo = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditarAcrescimo = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluirAcrescimo = new DevExpress.XtraEditors.SimpleButton();
            this.btnCacnelarAcrescimo = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmarAcrescimo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvarAcrescimo = new DevExpress.XtraEditors.SimpleButton();
            this.lblAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.pageInsumoAssociado = new DevExpress.XtraTab.XtraTabPage();
            this.cmdExcluirInsumo = new DevExpress.XtraEditors.SimpleButton();
            this.cmdSalvarInsumo = new DevExpress.XtraEditors.SimpleButton();
            this.cmdNovoInsumo = new DevExpress.XtraEditors.SimpleButton();
            this.grdTabelaInsumo = new DevExpress.XtraGrid.GridControl();
            this.tabelaInsumoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdViewTabelaInsumo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdTabela2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdInsumo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoInsumo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonInsumo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabelaExameParticularidadeJoinConvenioPlanoBindingSource = new System.Windows.Forms.BindingSource(this.components);            
            this.tabelaExameAcrescimoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
            this.grpCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsTabelaPreco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlTabelaPreco)).BeginInit();
            this.tabControlTabelaPreco.SuspendLayout();
            this.pageDadosTabela.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoTabela.Properties)).BeginInit();
            this.grdTipoTabela.SuspendLayout();
            this.pageExameAssociado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerExameAssociado)).BeginInit();
            this.splitContainerExameAssociado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridExame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlParticularidades)).BeginInit();
            this.tabControlParticularidades.SuspendLayout();
            this.pageParticularidades.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridParticularidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParticularidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditConvenio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.convenioTabelaPrecoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditPlano)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditProfissional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditNumerico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditCodigo)).BeginInit();
            this.tabAcrescimo.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAcrescimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAcrescimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditConvenioAcrescimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditCodigoAcrescimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupAcrescimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditControleAcrescimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipIndicadorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditNumerico)).BeginInit();
            this.pageInsumoAssociado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTabelaInsumo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabelaInsumoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTabelaInsumo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonInsumo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabelaExameParticularidadeJoinConvenioPlanoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabelaExameBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabelaExameAcrescimoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCadastro
            // 
            this.grpCadastro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCadastro.Controls.Add(this.lblCodTISS);
            this.grpCadastro.Controls.Add(this.lblDescricao);
            this.grpCadastro.Controls.Add(this.txtCodTISS);
            this.grpCadastro.Controls.Add(this.txtDescricao);
            this.grpCadastro.Controls.Add(this.txtTabela);
            this.grpCadastro.Controls.Add(this.lblTabela);
            this.grpCadastro.Location = new System.Drawing.Point(3, 137);
            this.grpCadastro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpCadastro.Size = new System.Drawing.Size(752, 119);
            this.grpCadastro.TabIndex = 2;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Cadastro";
            // 
            // lblCodTISS
            // 
            this.lblCodTISS.AutoSize = true;
            this.lblCodTISS.Location = new System.Drawing.Point(7, 22);
            this.lblCodTISS.Name = "lblCodTISS";
            this.lblCodTISS.Size = new System.Drawing.Size(88, 17);
            this.lblCodTISS.TabIndex = 0;
            this.lblCodTISS.Text = "Código TISS:";
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(7, 86);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(72, 17);
            this.lblDescricao.TabIndex = 4;
            this.lblDescricao.Text = "Descrição:";
            // 
            // txtCodTISS
            // 
            this.txtCodTISS.BackColor = System.Drawing.SystemColors.Info;
            this.txtCodTISS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsTabelaPreco, "Tabela.CodTISS", true));
            this.txtCodTISS.Location = new System.Drawing.Point(96, 18);
            this.txtCodTISS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCodTISS.MaxLength = 2;
            this.txtCodTISS.Name = "txtCodTISS";
            this.txtCodTISS.Size = new System.Drawing.Size(59, 23);
            this.txtCodTISS.TabIndex = 1;
            this.txtCodTISS.ValidaEmail = false;
            this.txtCodTISS.TextChanged += new System.EventHandler(this.txtCodTISS_TextChanged);            
            // 
            // dsTabelaPreco
            // 
            this.dsTabelaPreco.DataSetName = "dsTabelaPreco";
            this.dsTabelaPreco.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Info;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsTabelaPreco, "Tabela.Descricao", true));
            this.txtDescricao.Location = new System.Drawing.Point(96, 82);
            this.txtDescricao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDescricao.MaxLength = 80;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(628, 23);
            this.txtDescricao.TabIndex = 5;            
            this.txtDescricao.ValidaEmail = false;
            this.txtDescricao.TextChanged += new System.EventHandler(this.txtDescricao_TextChanged);            
            // 
            // txtTabela
            // 
            this.txtTabela.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTabela.BackColor = System.Drawing.SystemColors.Info;
            this.txtTabela.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsTabelaPreco, "Tabela.Tabela", true));
            this.txtTabela.Location = new System.Drawing.Point(96, 50);
            this.txtTabela.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTabela.MaxLength = 36;
            this.txtTabela.Name = "txtTabela";
            this.txtTabela.Size = new System.Drawing.Size(628, 23);
            this.txtTabela.TabIndex = 3;
            this.txtTabela.ValidaEmail = false;
            this.txtTabela.TextChanged += new System.EventHandler(this.txtTabela_TextChanged);            
            // 
            // lblTabela
            // 
            this.lblTabela.AutoSize = true;
            this.lblTabela.Location = new System.Drawing.Point(7, 54);
            this.lblTabela.Name = "lblTabela";
            this.lblTabela.Size = new System.Drawing.Size(52, 17);
            this.lblTabela.TabIndex = 2;
            this.lblTabela.Text = "Tabela:";
            // 
            // tabelaExameParticularidadeJoinConvenioPlanoBindingSource
            // 
            this.tabelaExameParticularidadeJoinConvenioPlanoBindingSource.DataMember = "TabelaExameParticularidadeJoinConvenioPlano";
            this.tabelaExameParticularidadeJoinConvenioPlanoBindingSource.DataSource = typeof(wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco);
            // 
            // cmdGravar
            // 
            this.cmdGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGravar.ImageOptions.Image = global::wcFenmetroTabelaPreco.Properties.Resources.Ribbon_Save_16x16;
            this.cmdGravar.ImageOptions.ImageIndex = 6;
            this.cmdGravar.ImageOptions.ImageList = this.imageCollection;
            this.cmdGravar.Location = new System.Drawing.Point(528, 609);
            this.cmdGravar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdGravar.Name = "cmdGravar";
            this.cmdGravar.Size = new System.Drawing.Size(121, 31);
            this.cmdGravar.TabIndex = 1;
            this.cmdGravar.Text = "Gravar";
            this.cmdGravar.Click += new System.EventHandler(this.cmdGravar_Click);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // cmdFechar
            // 
            this.cmdFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdFechar.ImageOptions.Image = global::wcFenmetroTabelaPreco.Properties.Resources.Ribbon_Exit_16x16;
            this.cmdFechar.ImageOptions.ImageIndex = 5;
            this.cmdFechar.ImageOptions.ImageList = this.imageCollection;
            this.cmdFechar.Location = new System.Drawing.Point(657, 609);
            this.cmdFechar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(121, 31);
            this.cmdFechar.TabIndex = 2;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.Click += new System.EventHandler(this.cmdFechar_Click);
            // 
            // tabControlTabelaPreco
            // 
            this.tabControlTabelaPreco.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlTabelaPreco.Location = new System.Drawing.Point(12, 14);
            this.tabControlTabelaPreco.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControlTabelaPreco.Name = "tabControlTabelaPreco";
            this.tabControlTabelaPreco.SelectedTabPage = this.pageDadosTabela;
            this.tabControlTabelaPreco.Size = new System.Drawing.Size(766, 588);
            this.tabControlTabelaPreco.TabIndex = 0;
            this.tabControlTabelaPreco.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageDadosTabela,
            this.pageExameAssociado,
            this.pageInsumoAssociado});
            this.tabControlTabelaPreco.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tabTabelaPreco_SelectedPageChanging);
            // 
            // pageDadosTabela
            // 
            this.pageDadosTabela.Controls.Add(this.rdgTipoTabela);
            this.pageDadosTabela.Controls.Add(this.grpCadastro);
            this.pageDadosTabela.Controls.Add(this.grdTipoTabela);
            this.pageDadosTabela.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pageDadosTabela.Name = "pageDadosTabela";
            this.pageDadosTabela.Size = new System.Drawing.Size(759, 554);
            this.pageDadosTabela.Text = "Dados da Tabela";
            // 
            // rdgTipoTabela
            // 
            this.rdgTipoTabela.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdgTipoTabela.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsTabelaPreco, "Tabela.Tipo", true));
            this.rdgTipoTabela.EditValue = "E";
            this.rdgTipoTabela.Location = new System.Drawing.Point(2, 2);
            this.rdgTipoTabela.Margin = new System.Windows.Forms.Padding(2);
            this.rdgTipoTabela.Name = "rdgTipoTabela";
            this.rdgTipoTabela.Properties.Columns = 2;
            this.rdgTipoTabela.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rdgTipoTabela.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("E", "Exames/Procedimentos"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("I", "Material/Medicamento"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("T", "Taxa")});
            this.rdgTipoTabela.Size = new System.Drawing.Size(755, 66);
            this.rdgTipoTabela.TabIndex = 0;
            this.rdgTipoTabela.SelectedIndexChanged += new System.EventHandler(this.rdgTipoTabela_SelectedIndexChanged);
            // 
            // grdTipoTabela
            // 
            this.grdTipoTabela.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdTipoTabela.Controls.Add(this.chkTabelaTISS);
            this.grdTipoTabela.Controls.Add(this.chkTabelaPreco);
            this.grdTipoTabela.Location = new System.Drawing.Point(3, 75);
            this.grdTipoTabela.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdTipoTabela.Name = "grdTipoTabela";
            this.grdTipoTabela.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdTipoTabela.Size = new System.Drawing.Size(752, 54);
            this.grdTipoTabela.TabIndex = 1;
            this.grdTipoTabela.TabStop = false;
            this.grdTipoTabela.Text = "Tipo de Tabela";
            // 
            // chkTabelaTISS
            // 
            this.chkTabelaTISS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTabelaTISS.AutoSize = true;
            this.chkTabelaTISS.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dsTabelaPreco, "Tabela.TabelaTISS", true));
            this.chkTabelaTISS.Location = new System.Drawing.Point(619, 23);
            this.chkTabelaTISS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkTabelaTISS.Name = "chkTabelaTISS";
            this.chkTabelaTISS.Size = new System.Drawing.Size(101, 21);
            this.chkTabelaTISS.TabIndex = 1;
            this.chkTabelaTISS.Text = "Tabela TISS";
            this.chkTabelaTISS.UseVisualStyleBackColor = true;
            this.chkTabelaTISS.ValorChecked = "S";
            this.chkTabelaTISS.ValorUnchecked = "N";
            this.chkTabelaTISS.Value = "N";
            this.chkTabelaTISS.CheckedChanged += new System.EventHandler(this.chkTabelaTISS_CheckedChanged);
            // 
            // chkTabelaPreco
            // 
            this.chkTabelaPreco.AutoSize = true;
            this.chkTabelaPreco.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dsTabelaPreco, "Tabela.TabelaPreco", true));
            this.chkTabelaPreco.Location = new System.Drawing.Point(17, 23);
            this.chkTabelaPreco.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkTabelaPreco.Name = "chkTabelaPreco";
            this.chkTabelaPreco.Size = new System.Drawing.Size(127, 21);
            this.chkTabelaPreco.TabIndex = 0;
            this.chkTabelaPreco.Text = "Tabela de Preço";
            this.chkTabelaPreco.UseVisualStyleBackColor = true;
            this.chkTabelaPreco.ValorChecked = "S";
            this.chkTabelaPreco.ValorUnchecked = "N";
            this.chkTabelaPreco.Value = "N";
            this.chkTabelaPreco.CheckedChanged += new System.EventHandler(this.chkTabelaPreco_CheckedChanged);
            // 
            // pageExameAssociado
            // 
            this.pageExameAssociado.Controls.Add(this.splitContainerExameAssociado);
            this.pageExameAssociado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pageExameAssociado.Name = "pageExameAssociado";
            this.pageExameAssociado.Size = new System.Drawing.Size(759, 554);
            this.pageExameAssociado.Text = "Exames Associados";
            // 
            // splitContainerExameAssociado
            // 
            this.splitContainerExameAssociado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerExameAssociado.Horizontal = false;
            this.splitContainerExameAssociado.Location = new System.Drawing.Point(0, 0);
            this.splitContainerExameAssociado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainerExameAssociado.Name = "splitContainerExameAssociado";
            // 
            // splitContainerExameAssociado.Panel1
            // 
            this.splitContainerExameAssociado.Panel1.Controls.Add(this.gridExame);
            this.splitContainerExameAssociado.Panel1.Controls.Add(this.panel2);
            this.splitContainerExameAssociado.Panel1.Text = "Panel1";
            // 
            // splitContainerExameAssociado.Panel2
            // 
            this.splitContainerExameAssociado.Panel2.Controls.Add(this.tabControlParticularidades);
            this.splitContainerExameAssociado.Panel2.Text = "Panel2";
            this.splitContainerExameAssociado.Size = new System.Drawing.Size(759, 554);
            this.splitContainerExameAssociado.SplitterPosition = 229;
            this.splitContainerExameAssociado.TabIndex = 4;
            this.splitContainerExameAssociado.Text = "splitContainerControl1";
            // 
            // gridExame
            // 
            this.gridExame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridExame.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridExame.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridExame.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridExame.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridExame.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridExame.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridExame.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridExame.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridExame.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridExame.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridExame.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridExame.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(1, 8, false, "Alterar"),
            new DevExpress.XtraEditors.NavigatorCustomButton(2, 10, false, "Excluir")});
            this.gridExame.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridExame.EmbeddedNavigator.TextStringFormat = "Exames {0} de {1}";
            this.gridExame.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridExame_EmbeddedNavigator_ButtonClick);
            this.gridExame.Location = new System.Drawing.Point(0, 0);
            this.gridExame.MainView = this.gridViewExame;
            this.gridExame.Margin = new System.Windows.Forms.Padding(2);
            this.gridExame.Name = "gridExame";
            this.gridExame.Size = new System.Drawing.Size(759, 177);
            this.gridExame.TabIndex = 0;
            this.gridExame.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExame,
            this.gridView2});
            // 
            // gridViewExame
            // 
            this.gridViewExame.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdExame,
            this.colDescricao,
            this.colDescricaoExame,
            this.colStatus,
            this.colIdTabela,
            this.colQtdeCH,
            this.colCodigo,
            this.colTipo});
            this.gridViewExame.GridControl = this.gridExame;
            this.gridViewExame.Name = "gridViewExame";
            this.gridViewExame.OptionsBehavior.Editable = false;
            this.gridViewExame.OptionsView.ShowGroupPanel = false;
            this.gridViewExame.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewExame_FocusedRowChanged);
            this.gridViewExame.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gridViewExame_BeforeLeaveRow);
            // 
            // colIdExame
            // 
            this.colIdExame.Caption = "IdExame";
            this.colIdExame.FieldName = "IdExame";
            this.colIdExame.Name = "colIdExame";
            this.colIdExame.OptionsColumn.ReadOnly = true;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Exame";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.OptionsColumn.ReadOnly = true;
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            this.colDescricao.Width = 244;
            // 
            // colDescricaoExame
            // 
            this.colDescricaoExame.Caption = "Descrição Específica";
            this.colDescricaoExame.FieldName = "DescricaoExame";
            this.colDescricaoExame.Name = "colDescricaoExame";
            this.colDescricaoExame.OptionsColumn.ReadOnly = true;
            this.colDescricaoExame.Visible = true;
            this.colDescricaoExame.VisibleIndex = 1;
            this.colDescricaoExame.Width = 343;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.ReadOnly = true;
            // 
            // colIdTabela
            // 
            this.colIdTabela.Caption = "IdTabela";
            this.colIdTabela.FieldName = "IdTabela";
            this.colIdTabela.Name = "colIdTabela";
            this.colIdTabela.OptionsColumn.ReadOnly = true;
            // 
            // colQtdeCH
            // 
            this.colQtdeCH.Caption = "Qtde CH";
            this.colQtdeCH.FieldName = "QtdeCH";
            this.colQtdeCH.Name = "colQtdeCH";
            this.colQtdeCH.OptionsColumn.ReadOnly = true;
            this.colQtdeCH.Visible = true;
            this.colQtdeCH.VisibleIndex = 2;
            this.colQtdeCH.Width = 126;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.OptionsColumn.ReadOnly = true;
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 3;
            this.colCodigo.Width = 133;
            // 
            // tabelaExameBindingSource
            // 
            this.tabelaExameBindingSource.DataMember = "TabelaExame";
            this.tabelaExameBindingSource.DataSource = typeof(wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco);
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdExame1,
            this.colDescricao1,
            this.colStatus1,
            this.colIdTabela1,
            this.colQtdeCH1,
            this.colCodigo1,
            this.colDescricaoExame1});
            this.gridView2.GridControl = this.gridExame;
            this.gridView2.Name = "gridView2";
            // 
            // colIdExame1
            // 
            this.colIdExame1.Caption = "IdExame";
            this.colIdExame1.FieldName = "IdExame";
            this.colIdExame1.Name = "colIdExame1";
            this.colIdExame1.OptionsColumn.ReadOnly = true;
            this.colIdExame1.Visible = true;
            this.colIdExame1.VisibleIndex = 0;
            // 
            // colDescricao1
            // 
            this.colDescricao1.Caption = "Descricao";
            this.colDescricao1.FieldName = "Descricao";
            this.colDescricao1.Name = "colDescricao1";
            this.colDescricao1.OptionsColumn.ReadOnly = true;
            this.colDescricao1.Visible = true;
            this.colDescricao1.VisibleIndex = 1;
            // 
            // colStatus1
            // 
            this.colStatus1.Caption = "Status";
            this.colStatus1.FieldName = "Status";
            this.colStatus1.Name = "colStatus1";
            this.colStatus1.OptionsColumn.ReadOnly = true;
            this.colStatus1.Visible = true;
            this.colStatus1.VisibleIndex = 2;
            // 
            // colIdTabela1
            // 
            this.colIdTabela1.Caption = "IdTabela";
            this.colIdTabela1.FieldName = "IdTabela";
            this.colIdTabela1.Name = "colIdTabela1";
            this.colIdTabela1.OptionsColumn.ReadOnly = true;
            this.colIdTabela1.Visible = true;
            this.colIdTabela1.VisibleIndex = 3;
            // 
            // colQtdeCH1
            // 
            this.colQtdeCH1.Caption = "QtdeCH";
            this.colQtdeCH1.FieldName = "QtdeCH";
            this.colQtdeCH1.Name = "colQtdeCH1";
            this.colQtdeCH1.OptionsColumn.ReadOnly = true;
            this.colQtdeCH1.Visible = true;
            this.colQtdeCH1.VisibleIndex = 4;
            // 
            // colCodigo1
            // 
            this.colCodigo1.Caption = "Codigo";
            this.colCodigo1.FieldName = "Codigo";
            this.colCodigo1.Name = "colCodigo1";
            this.colCodigo1.OptionsColumn.ReadOnly = true;
            this.colCodigo1.Visible = true;
            this.colCodigo1.VisibleIndex = 5;
            // 
            // colDescricaoExame1
            // 
            this.colDescricaoExame1.Caption = "DescricaoExame";
            this.colDescricaoExame1.FieldName = "DescricaoExame";
            this.colDescricaoExame1.Name = "colDescricaoExame1";
            this.colDescricaoExame1.OptionsColumn.ReadOnly = true;
            this.colDescricaoExame1.Visible = true;
            this.colDescricaoExame1.VisibleIndex = 6;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnDeletarExame);
            this.panel2.Controls.Add(this.btnGravarExame);
            this.panel2.Controls.Add(this.lblExameNaoEstaNaTabela);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 177);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(759, 52);
            this.panel2.TabIndex = 3;
            // 
            // btnDeletarExame
            // 
            this.btnDeletarExame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeletarExame.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDeletarExame.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnDeletarExame.Appearance.Options.UseBackColor = true;
            this.btnDeletarExame.Appearance.Options.UseForeColor = true;
            this.btnDeletarExame.ImageOptions.Image = global::wcFenmetroTabelaPreco.Properties.Resources.delete_16x16;
            this.btnDeletarExame.ImageOptions.ImageIndex = 6;
            this.btnDeletarExame.ImageOptions.ImageList = this.imageCollection;
            this.btnDeletarExame.Location = new System.Drawing.Point(98, 4);
            this.btnDeletarExame.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDeletarExame.Name = "btnDeletarExame";
            this.btnDeletarExame.Size = new System.Drawing.Size(87, 25);
            this.btnDeletarExame.TabIndex = 2;
            this.btnDeletarExame.Text = "Deletar";
            this.btnDeletarExame.Click += new System.EventHandler(this.btnDeletarExame_Click);
            // 
            // btnGravarExame
            // 
            this.btnGravarExame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGravarExame.Appearance.BackColor = System.Drawing.Color.White;
            this.btnGravarExame.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnGravarExame.Appearance.Options.UseBackColor = true;
            this.btnGravarExame.Appearance.Options.UseForeColor = true;
            this.btnGravarExame.ImageOptions.Image = global::wcFenmetroTabelaPreco.Properties.Resources.edit_16x16;
            this.btnGravarExame.ImageOptions.ImageIndex = 6;
            this.btnGravarExame.Location = new System.Drawing.Point(3, 4);
            this.btnGravarExame.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGravarExame.Name = "btnGravarExame";
            this.btnGravarExame.Size = new System.Drawing.Size(87, 25);
            this.btnGravarExame.TabIndex = 2;
            this.btnGravarExame.Text = "Gravar";
            this.btnGravarExame.Click += new System.EventHandler(this.btnGravarExame_Click);
            // 
            // lblExameNaoEstaNaTabela
            // 
            this.lblExameNaoEstaNaTabela.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExameNaoEstaNaTabela.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblExameNaoEstaNaTabela.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblExameNaoEstaNaTabela.Appearance.Options.UseFont = true;
            this.lblExameNaoEstaNaTabela.Appearance.Options.UseForeColor = true;
            this.lblExameNaoEstaNaTabela.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblExameNaoEstaNaTabela.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExameNaoEstaNaTabela.Location = new System.Drawing.Point(3, 33);
            this.lblExameNaoEstaNaTabela.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblExameNaoEstaNaTabela.Name = "lblExameNaoEstaNaTabela";
            this.lblExameNaoEstaNaTabela.Size = new System.Drawing.Size(757, 15);
            this.lblExameNaoEstaNaTabela.TabIndex = 2;
            this.lblExameNaoEstaNaTabela.Text = "O Exame selecionado não está incluído na Tabela. Para incluí-lo clique aqui.";
            this.lblExameNaoEstaNaTabela.Click += new System.EventHandler(this.lblExameNaoEstaNaTabela_Click);
            // 
            // tabControlParticularidades
            // 
            this.tabControlParticularidades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlParticularidades.Location = new System.Drawing.Point(0, 0);
            this.tabControlParticularidades.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControlParticularidades.Name = "tabControlParticularidades";
            this.tabControlParticularidades.SelectedTabPage = this.pageParticularidades;
            this.tabControlParticularidades.Size = new System.Drawing.Size(759, 319);
            this.tabControlParticularidades.TabIndex = 4;
            this.tabControlParticularidades.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageParticularidades,
            this.tabAcrescimo});
            // 
            // pageParticularidades
            // 
            this.pageParticularidades.Controls.Add(this.panel1);
            this.pageParticularidades.Controls.Add(this.lblParticularidade);
            this.pageParticularidades.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pageParticularidades.Name = "pageParticularidades";
            this.pageParticularidades.Size = new System.Drawing.Size(752, 285);
            this.pageParticularidades.Text = "Particularidades do Exame";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridParticularidade);
            this.panel1.Controls.Add(this.btnNovoParticularidade);
            this.panel1.Controls.Add(this.btnExcluirParticularidade);
            this.panel1.Controls.Add(this.btnSalvarParticularidade);
            this.panel1.Controls.Add(this.btnEditarParticularidade);
            this.panel1.Controls.Add(this.btnCacnelarParticularidade);
            this.panel1.Controls.Add(this.btnConfirmarParticularidade);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 16);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(752, 269);
            this.panel1.TabIndex = 4;
            // 
            // gridParticularidade
            // 
            this.gridParticularidade.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridParticularidade.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridParticularidade.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridParticularidade_EmbeddedNavigator_ButtonClick);
            this.gridParticularidade.Location = new System.Drawing.Point(5, 7);
            this.gridParticularidade.MainView = this.gridViewParticularidade;
            this.gridParticularidade.Margin = new System.Windows.Forms.Padding(2);
            this.gridParticularidade.Name = "gridParticularidade";
            this.gridParticularidade.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.TextEditNumerico,
            this.TextEditCodigo,
            this.repositoryItemLookUpEditConvenio,
            this.repositoryItemButtonEditPlano,
            this.repositoryItemLookUpEditProfissional});
            this.gridParticularidade.Size = new System.Drawing.Size(744, 226);
            this.gridParticularidade.TabIndex = 0;
            this.gridParticularidade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewParticularidade});
            // 
            // gridViewParticularidade
            // 
            this.gridViewParticularidade.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdParticularidade,
            this.colIdTabelaParticularidade,
            this.colIdExameParticularidade,
            this.colIdConvenioParticularidade,
            this.colIdPlano,
            this.colPlano,
            this.colIdProfissional,
            this.colQtdeCHParticularidade,
            this.colCodigoParticularidade,
            this.colCodTabela});
            this.gridViewParticularidade.GridControl = this.gridParticularidade;
            this.gridViewParticularidade.Name = "gridViewParticularidade";
            this.gridViewParticularidade.OptionsCustomization.AllowGroup = false;
            this.gridViewParticularidade.OptionsView.ShowGroupPanel = false;
            this.gridViewParticularidade.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewParticularidade_ShowingEditor);
            this.gridViewParticularidade.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewParticularidade_InitNewRow);
            this.gridViewParticularidade.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewParticularidade_InvalidRowException);
            this.gridViewParticularidade.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewParticularidade_ValidateRow);
            this.gridViewParticularidade.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewParticularidade_ValidatingEditor);
            // 
            // colIdParticularidade
            // 
            this.colIdParticularidade.Caption = "IdParticularidade";
            this.colIdParticularidade.FieldName = "IdParticularidade";
            this.colIdParticularidade.Name = "colIdParticularidade";
            // 
            // colIdTabelaParticularidade
            // 
            this.colIdTabelaParticularidade.Caption = "IdTabela";
            this.colIdTabelaParticularidade.FieldName = "IdTabela";
            this.colIdTabelaParticularidade.Name = "colIdTabelaParticularidade";
            // 
            // colIdExameParticularidade
            // 
            this.colIdExameParticularidade.Caption = "IdExame";
            this.colIdExameParticularidade.FieldName = "IdExame";
            this.colIdExameParticularidade.Name = "colIdExameParticularidade";
            // 
            // colIdConvenioParticularidade
            // 
            this.colIdConvenioParticularidade.Caption = "Convênio";
            this.colIdConvenioParticularidade.ColumnEdit = this.repositoryItemLookUpEditConvenio;
            this.colIdConvenioParticularidade.FieldName = "IdConvenio";
            this.colIdConvenioParticularidade.Name = "colIdConvenioParticularidade";
            this.colIdConvenioParticularidade.Visible = true;
            this.colIdConvenioParticularidade.VisibleIndex = 0;
            this.colIdConvenioParticularidade.Width = 135;
            // 
            // repositoryItemLookUpEditConvenio
            // 
            this.repositoryItemLookUpEditConvenio.AutoHeight = false;
            this.repositoryItemLookUpEditConvenio.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditConvenio.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdConvenio", "IdConvenio", 74, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FantasiaApelido", "Convênio", 82, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Tipo", "Tipo", 26, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdTabela", "IdTabela", 48, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdTabelaConsulta", "IdTabelaConsulta", 90, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Convenio", "Convenio", 51, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEditConvenio.DataSource = this.convenioTabelaPrecoBindingSource;
            this.repositoryItemLookUpEditConvenio.DisplayMember = "FantasiaApelido";
            this.repositoryItemLookUpEditConvenio.Name = "repositoryItemLookUpEditConvenio";
            this.repositoryItemLookUpEditConvenio.NullText = "";
            this.repositoryItemLookUpEditConvenio.ValueMember = "IdConvenio";
            this.repositoryItemLookUpEditConvenio.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemLookUpEditConvenio_EditValueChanging);
            // 
            // convenioTabelaPrecoBindingSource
            // 
            this.convenioTabelaPrecoBindingSource.DataMember = "ConvenioTabelaPreco";
            this.convenioTabelaPrecoBindingSource.DataSource = typeof(wcFenmetroTabelaPreco.Convenio.dsConvenioPlano);
            // 
            // colIdPlano
            // 
            this.colIdPlano.Caption = "Plano";
            this.colIdPlano.FieldName = "IdPlano";
            this.colIdPlano.Name = "colIdPlano";
            // 
            // colPlano
            // 
            this.colPlano.Caption = "Plano";
            this.colPlano.ColumnEdit = this.repositoryItemButtonEditPlano;
            this.colPlano.FieldName = "Plano";
            this.colPlano.Name = "colPlano";
            this.colPlano.Visible = true;
            this.colPlano.VisibleIndex = 1;
            this.colPlano.Width = 115;
            // 
            // repositoryItemButtonEditPlano
            // 
            this.repositoryItemButtonEditPlano.AutoHeight = false;
            editorButtonImageOptions1.EnableTransparency = false;
            toolTipTitleItem1.Text = "Plano";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Limpar Plano (Particularidade é genérica para o Convênio)";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            editorButtonImageOptions2.EnableTransparency = false;
            toolTipTitleItem2.Text = "Plano";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Selecionar um Plano";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.repositoryItemButtonEditPlano.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "LIMPAR", superToolTip1, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "PLANO", superToolTip2, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEditPlano.Name = "repositoryItemButtonEditPlano";
            this.repositoryItemButtonEditPlano.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEditPlano.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditPlano_ButtonClick);
            // 
            // colIdProfissional
            // 
            this.colIdProfissional.Caption = "Profissional";
            this.colIdProfissional.ColumnEdit = this.repositoryItemLookUpEditProfissional;
            this.colIdProfissional.FieldName = "IdProfissional";
            this.colIdProfissional.Name = "colIdProfissional";
            this.colIdProfissional.Visible = true;
            this.colIdProfissional.VisibleIndex = 2;
            this.colIdProfissional.Width = 128;
            // 
            // repositoryItemLookUpEditProfissional
            // 
            this.repositoryItemLookUpEditProfissional.AutoHeight = false;
            this.repositoryItemLookUpEditProfissional.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditProfissional.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdPortador", "IdPortador", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomeMedico", "Profissional")});
            this.repositoryItemLookUpEditProfissional.DisplayMember = "NomeMedico";
            this.repositoryItemLookUpEditProfissional.Name = "repositoryItemLookUpEditProfissional";
            this.repositoryItemLookUpEditProfissional.NullText = "";
            this.repositoryItemLookUpEditProfissional.ValueMember = "IdPortador";
            this.repositoryItemLookUpEditProfissional.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditProfissional_EditValueChanged);
            // 
            // colQtdeCHParticularidade
            // 
            this.colQtdeCHParticularidade.Caption = "Qtde CH";
            this.colQtdeCHParticularidade.ColumnEdit = this.TextEditNumerico;
            this.colQtdeCHParticularidade.FieldName = "QtdeCH";
            this.colQtdeCHParticularidade.Name = "colQtdeCHParticularidade";
            this.colQtdeCHParticularidade.Visible = true;
            this.colQtdeCHParticularidade.VisibleIndex = 3;
            this.colQtdeCHParticularidade.Width = 84;
            // 
            // TextEditNumerico
            // 
            this.TextEditNumerico.AutoHeight = false;
            this.TextEditNumerico.Mask.EditMask = "f4";
            this.TextEditNumerico.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TextEditNumerico.MaxLength = 8;
            this.TextEditNumerico.Name = "TextEditNumerico";
            // 
            // colCodigoParticularidade
            // 
            this.colCodigoParticularidade.Caption = "Codigo";
            this.colCodigoParticularidade.ColumnEdit = this.TextEditCodigo;
            this.colCodigoParticularidade.FieldName = "Codigo";
            this.colCodigoParticularidade.Name = "colCodigoParticularidade";
            this.colCodigoParticularidade.Visible = true;
            this.colCodigoParticularidade.VisibleIndex = 4;
            this.colCodigoParticularidade.Width = 104;
            // 
            // TextEditCodigo
            // 
            this.TextEditCodigo.AutoHeight = false;
            this.TextEditCodigo.MaxLength = 8;
            this.TextEditCodigo.Name = "TextEditCodigo";
            // 
            // colCodTabela
            // 
            this.colCodTabela.Caption = "Tabela";
            this.colCodTabela.FieldName = "CodTabela";
            this.colCodTabela.Name = "colCodTabela";
            this.colCodTabela.Visible = true;
            this.colCodTabela.VisibleIndex = 5;
            // 
            // btnNovoParticularidade
            // 
            this.btnNovoParticularidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNovoParticularidade.Appearance.BackColor = System.Drawing.Color.White;
            this.btnNovoParticularidade.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnNovoParticularidade.Appearance.Options.UseBackColor = true;
            this.btnNovoParticularidade.Appearance.Options.UseForeColor = true;
            this.btnNovoParticularidade.ImageOptions.Image = global::wcFenmetroTabelaPreco.Properties.Resources.new_16x16;
            this.btnNovoParticularidade.ImageOptions.ImageIndex = 6;
            this.btnNovoParticularidade.Location = new System.Drawing.Point(5, 242);
            this.btnNovoParticularidade.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNovoParticularidade.Name = "btnNovoParticularidade";
            this.btnNovoParticularidade.Size = new System.Drawing.Size(87, 25);
            this.btnNovoParticularidade.TabIndex = 2;
            this.btnNovoParticularidade.Text = "Novo";
            this.btnNovoParticularidade.Click += new System.EventHandler(this.btnNovoParticularidade_Click);
            // 
            // btnExcluirParticularidade
            // 
            this.btnExcluirParticularidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExcluirParticularidade.Appearance.BackColor = System.Drawing.Color.White;
            this.btnExcluirParticularidade.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnExcluirParticularidade.Appearance.Options.UseBackColor = true;
            this.btnExcluirParticularidade.Appearance.Options.UseForeColor = true;
            this.btnExcluirParticularidade.ImageOptions.Image = global::wcFenmetroTabelaPreco.Properties.Resources.delete_16x16;
            this.btnExcluirParticularidade.ImageOptions.ImageIndex = 6;
            this.btnExcluirParticularidade.Location = new System.Drawing.Point(477, 242);
            this.btnExcluirParticularidade.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExcluirParticularidade.Name = "btnExcluirParticularidade";
            this.btnExcluirParticularidade.Size = new System.Drawing.Size(87, 25);
            this.btnExcluirParticularidade.TabIndex = 2;
            this.btnExcluirParticularidade.Text = "Excluir";
            this.btnExcluirParticularidade.Click += new System.EventHandler(this.btnExcluirParticularidade_Click);
            // 
            // btnSalvarParticularidade
            // 
            this.btnSalvarParticularidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSalvarParticularidade.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSalvarParticularidade.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSalvarParticularidade.Appearance.Options.UseBackColor = true;
            this.btnSalvarParticularidade.Appearance.Options.UseForeColor = true;
            this.btnSalvarParticularidade.ImageOptions.Image = global::wcFenmetroTabelaPreco.Properties.Resources.Ribbon_Save_16x16;
            this.btnSalvarParticularidade.ImageOptions.ImageIndex = 6;
            this.btnSalvarParticularidade.Location = new System.Drawing.Point(383, 242);
            this.btnSalvarParticularidade.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSalvarParticularidade.Name = "btnSalvarParticularidade";
            this.btnSalvarParticularidade.Size = new System.Drawing.Size(87, 25);
            this.btnSalvarParticularidade.TabIndex = 2;
            this.btnSalvarParticularidade.Text = "Salvar";
            this.btnSalvarParticularidade.Click += new System.EventHandler(this.btnSalvarParticularidade_Click);
            // 
            // btnEditarParticularidade
            // 
            this.btnEditarParticularidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditarParticularidade.Appearance.BackColor = System.Drawing.Color.White;
            this.btnEditarParticularidade.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnEditarParticularidade.Appearance.Options.UseBackColor = true;
            this.btnEditarParticularidade.Appearance.Options.UseForeColor = true;
            this.btnEditarParticularidade.ImageOptions.Image = global::wcFenmetroTabelaPreco.Properties.Resources.edit_16x16;
            this.btnEditarParticularidade.ImageOptions.ImageIndex = 6;
            this.btnEditarParticularidade.Location = new System.Drawing.Point(99, 242);
            this.btnEditarParticularidade.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEditarParticularidade.Name = "btnEditarParticularidade";
            this.btnEditarParticularidade.Size = new System.Drawing.Size(87, 25);
            this.btnEditarParticularidade.TabIndex = 2;
            this.btnEditarParticularidade.Text = "Editar";
            this.btnEditarParticularidade.Click += new System.EventHandler(this.btnEditarParticularidade_Click);
            // 
            // btnCacnelarParticularidade
            // 
            this.btnCacnelarParticularidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCacnelarParticularidade.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCacnelarParticularidade.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCacnelarParticularidade.Appearance.Options.UseBackColor = true;
            this.btnCacnelarParticularidade.Appearance.Options.UseForeColor = true;
            this.btnCacnelarParticularidade.ImageOptions.Image = global::wcFenmetroTabelaPreco.Properties.Resources.cancel_16x16;
            this.btnCacnelarParticularidade.ImageOptions.ImageIndex = 6;
            this.btnCacnelarParticularidade.Location = new System.Drawing.Point(288, 242);
            this.btnCacnelarParticularidade.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCacnelarParticularidade.Name = "btnCacnelarParticularidade";
            this.btnCacnelarParticularidade.Size = new System.Drawing.Size(87, 25);
            this.btnCacnelarParticularidade.TabIndex = 2;
            this.btnCacnelarParticularidade.Text = "Cancelar";
            this.btnCacnelarParticularidade.Click += new System.EventHandler(this.btnCacnelarParticularidade_Click);
            // 
            // btnConfirmarParticularidade
            // 
            this.btnConfirmarParticularidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConfirmarParticularidade.Appearance.BackColor = System.Drawing.Color.White;
            this.btnConfirmarParticularidade.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnConfirmarParticularidade.Appearance.Options.UseBackColor = true;
            this.btnConfirmarParticularidade.Appearance.Options.UseForeColor = true;
            this.btnConfirmarParticularidade.ImageOptions.Image = global::wcFenmetroTabelaPreco.Properties.Resources.apply_16x16;
            this.btnConfirmarParticularidade.ImageOptions.ImageIndex = 6;
            this.btnConfirmarParticularidade.Location = new System.Drawing.Point(194, 242);
            this.btnConfirmarParticularidade.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnConfirmarParticularidade.Name = "btnConfirmarParticularidade";
            this.btnConfirmarParticularidade.Size = new System.Drawing.Size(87, 25);
            this.btnConfirmarParticularidade.TabIndex = 2;
            this.btnConfirmarParticularidade.Text = "Confirmar";
            this.btnConfirmarParticularidade.Click += new System.EventHandler(this.btnConfirmarParticularidade_Click);
            // 
            // lblParticularidade
            // 
            this.lblParticularidade.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblParticularidade.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblParticularidade.Appearance.Options.UseBackColor = true;
            this.lblParticularidade.Appearance.Options.UseForeColor = true;
            this.lblParticularidade.Appearance.Options.UseTextOptions = true;
            this.lblParticularidade.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblParticularidade.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblParticularidade.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblParticularidade.Location = new System.Drawing.Point(0, 0);
            this.lblParticularidade.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblParticularidade.Name = "lblParticularidade";
            this.lblParticularidade.Size = new System.Drawing.Size(752, 16);
            this.lblParticularidade.TabIndex = 3;
            this.lblParticularidade.Text = "Particularidades do Exame";
            // 
            // tabAcrescimo
            // 
            this.tabAcrescimo.Controls.Add(this.panel4);
            this.tabAcrescimo.Controls.Add(this.lblAcrescimo);
            this.tabAcrescimo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabAcrescimo.Name = "tabAcrescimo";
            this.tabAcrescimo.Size = new System.Drawing.Size(752, 285);
            this.tabAcrescimo.Text = "Acréscimos";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gridAcrescimo);
            this.panel4.Controls.Add(this.btnNovoAcrescimo);
            this.panel4.Controls.Add(this.btnEditarAcrescimo);
            this.panel4.Controls.Add(this.btnExcluirAcrescimo);
            this.panel4.Controls.Add(this.btnCacnelarAcrescimo);
            this.panel4.Controls.Add(this.btnConfirmarAcrescimo);
            this.panel4.Controls.Add(this.btnSalvarAcrescimo);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 16);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(752, 269);
            this.panel4.TabIndex = 6;
            // 
            // gridAcrescimo
            // 
            this.gridAcrescimo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridAcrescimo.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridAcrescimo.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridAcrescimo_EmbeddedNavigator_ButtonClick);
            this.gridAcrescimo.Location = new System.Drawing.Point(5, 7);
            this.gridAcrescimo.MainView = this.gridViewAcrescimo;
            this.gridAcrescimo.Margin = new System.Windows.Forms.Padding(2);
            this.gridAcrescimo.Name = "gridAcrescimo";
            this.gridAcrescimo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRadioGroupAcrescimo,
            this.repositoryItemLookUpEditConvenioAcrescimo,
            this.repositoryItemLookUpEditControleAcrescimo,
            this.repositoryItemTextEditCodigoAcrescimo,
            this.repositoryItemTextEditNumerico,
            this.repositoryItemTextEditValor});
            this.gridAcrescimo.Size = new System.Drawing.Size(744, 226);
            this.gridAcrescimo.TabIndex = 0;
            this.gridAcrescimo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAcrescimo});
            // 
            // gridViewAcrescimo
            // 
            this.gridViewAcrescimo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdAcrescimo,
            this.colIdConvenioAcrescimo,
            this.colIdTabelaAcrescimo,
            this.colIdExameAcrescimo,
            this.colCodigoAcrescimo,
            this.colComplementoAcrescimo,
            this.colValorAcrescimo,
            this.colTipoValor,
            this.colControleAcrescimo});
            this.gridViewAcrescimo.GridControl = this.gridAcrescimo;
            this.gridViewAcrescimo.Name = "gridViewAcrescimo";
            this.gridViewAcrescimo.OptionsCustomization.AllowGroup = false;
            this.gridViewAcrescimo.OptionsView.ShowGroupPanel = false;
            this.gridViewAcrescimo.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewAcrescimo_InitNewRow);
            this.gridViewAcrescimo.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewAcrescimo_InvalidRowException);
            this.gridViewAcrescimo.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewAcrescimo_ValidateRow);
            this.gridViewAcrescimo.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewAcrescimo_ValidatingEditor);
            // 
            // colIdAcrescimo
            // 
            this.colIdAcrescimo.Caption = "IdAcrescimo";
            this.colIdAcrescimo.FieldName = "IdAcrescimo";
            this.colIdAcrescimo.Name = "colIdAcrescimo";
            // 
            // colIdConvenioAcrescimo
            // 
            this.colIdConvenioAcrescimo.Caption = "Convênio";
            this.colIdConvenioAcrescimo.ColumnEdit = this.repositoryItemLookUpEditConvenioAcrescimo;
            this.colIdConvenioAcrescimo.FieldName = "IdConvenio";
            this.colIdConvenioAcrescimo.Name = "colIdConvenioAcrescimo";
            this.colIdConvenioAcrescimo.Visible = true;
            this.colIdConvenioAcrescimo.VisibleIndex = 0;
            this.colIdConvenioAcrescimo.Width = 66;
            // 
            // repositoryItemLookUpEditConvenioAcrescimo
            // 
            this.repositoryItemLookUpEditConvenioAcrescimo.AutoHeight = false;
            this.repositoryItemLookUpEditConvenioAcrescimo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditConvenioAcrescimo.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdConvenio", "IdConvenio", 74, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FantasiaApelido", "Convênio", 82, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Tipo", "Tipo", 26, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdTabela", "IdTabela", 48, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdTabelaConsulta", "IdTabelaConsulta", 90, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Convenio", "Convenio", 51, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEditConvenioAcrescimo.DataSource = this.convenioTabelaPrecoBindingSource;
            this.repositoryItemLookUpEditConvenioAcrescimo.DisplayMember = "FantasiaApelido";
            this.repositoryItemLookUpEditConvenioAcrescimo.Name = "repositoryItemLookUpEditConvenioAcrescimo";
            this.repositoryItemLookUpEditConvenioAcrescimo.NullText = "";
            this.repositoryItemLookUpEditConvenioAcrescimo.ValueMember = "IdConvenio";
            // 
            // colIdTabelaAcrescimo
            // 
            this.colIdTabelaAcrescimo.Caption = "IdTabela";
            this.colIdTabelaAcrescimo.FieldName = "IdTabela";
            this.colIdTabelaAcrescimo.Name = "colIdTabelaAcrescimo";
            // 
            // colIdExameAcrescimo
            // 
            this.colIdExameAcrescimo.Caption = "IdExame";
            this.colIdExameAcrescimo.FieldName = "IdExame";
            this.colIdExameAcrescimo.Name = "colIdExameAcrescimo";
            // 
            // colCodigoAcrescimo
            // 
            this.colCodigoAcrescimo.Caption = "Codigo";
            this.colCodigoAcrescimo.ColumnEdit = this.repositoryItemTextEditCodigoAcrescimo;
            this.colCodigoAcrescimo.FieldName = "Codigo";
            this.colCodigoAcrescimo.Name = "colCodigoAcrescimo";
            this.colCodigoAcrescimo.Visible = true;
            this.colCodigoAcrescimo.VisibleIndex = 1;
            this.colCodigoAcrescimo.Width = 111;
            // 
            // repositoryItemTextEditCodigoAcrescimo
            // 
            this.repositoryItemTextEditCodigoAcrescimo.AutoHeight = false;
            this.repositoryItemTextEditCodigoAcrescimo.MaxLength = 8;
            this.repositoryItemTextEditCodigoAcrescimo.Name = "repositoryItemTextEditCodigoAcrescimo";
            // 
            // colComplementoAcrescimo
            // 
            this.colComplementoAcrescimo.Caption = "Complemento";
            this.colComplementoAcrescimo.FieldName = "Complemento";
            this.colComplementoAcrescimo.Name = "colComplementoAcrescimo";
            this.colComplementoAcrescimo.Visible = true;
            this.colComplementoAcrescimo.VisibleIndex = 5;
            this.colComplementoAcrescimo.Width = 124;
            // 
            // colValorAcrescimo
            // 
            this.colValorAcrescimo.Caption = "Valor";
            this.colValorAcrescimo.ColumnEdit = this.repositoryItemTextEditValor;
            this.colValorAcrescimo.FieldName = "Valor";
            this.colValorAcrescimo.Name = "colValorAcrescimo";
            this.colValorAcrescimo.Visible = true;
            this.colValorAcrescimo.VisibleIndex = 2;
            this.colValorAcrescimo.Width = 63;
            // 
            // repositoryItemTextEditValor
            // 
            this.repositoryItemTextEditValor.AutoHeight = false;
            this.repositoryItemTextEditValor.Mask.EditMask = "f4";
            this.repositoryItemTextEditValor.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEditValor.Name = "repositoryItemTextEditValor";
            // 
            // colTipoValor
            // 
            this.colTipoValor.Caption = "Unidade";
            this.colTipoValor.ColumnEdit = this.repositoryItemRadioGroupAcrescimo;
            this.colTipoValor.FieldName = "TipoValor";
            this.colTipoValor.Name = "colTipoValor";
            this.colTipoValor.Visible = true;
            this.colTipoValor.VisibleIndex = 3;
            this.colTipoValor.Width = 76;
            // 
            // repositoryItemRadioGroupAcrescimo
            // 
            this.repositoryItemRadioGroupAcrescimo.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("V", "R$"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "%")});
            this.repositoryItemRadioGroupAcrescimo.Name = "repositoryItemRadioGroupAcrescimo";
            // 
            // colControleAcrescimo
            // 
            this.colControleAcrescimo.Caption = "Controle";
            this.colControleAcrescimo.ColumnEdit = this.repositoryItemLookUpEditControleAcrescimo;
            this.colControleAcrescimo.FieldName = "Controle";
            this.colControleAcrescimo.Name = "colControleAcrescimo";
            this.colControleAcrescimo.Visible = true;
            this.colControleAcrescimo.VisibleIndex = 4;
            this.colControleAcrescimo.Width = 126;
            // 
            // repositoryItemLookUpEditControleAcrescimo
            // 
            this.repositoryItemLookUpEditControleAcrescimo.AutoHeight = false;
            this.repositoryItemLookUpEditControleAcrescimo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditControleAcrescimo.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Indicador", "Indicador", 64, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Dominio", "Dominio", 43, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 52, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ordem", "Ordem", 38, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEditControleAcrescimo.DataSource = this.ipIndicadorBindingSource;
            this.repositoryItemLookUpEditControleAcrescimo.DisplayMember = "Descricao";
            this.repositoryItemLookUpEditControleAcrescimo.Name = "repositoryItemLookUpEditControleAcrescimo";
            this.repositoryItemLookUpEditControleAcrescimo.NullText = "";
            this.repositoryItemLookUpEditControleAcrescimo.ValueMember = "Dominio";
            // 
            // ipIndicadorBindingSource
            // 
            this.ipIndicadorBindingSource.DataMember = "IpIndicador";
            this.ipIndicadorBindingSource.DataSource = typeof(wcFenmetroTabelaPreco.TabelaPreco.dsIpIndicador);
            // 
            // repositoryItemTextEditNumerico
            // 
            this.repositoryItemTextEditNumerico.AutoHeight = false;
            this.repositoryItemTextEditNumerico.Mask.EditMask = "\\d{0,5}(\\R.\\d{0,4})?";
            this.repositoryItemTextEditNumerico.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEditNumerico.Name = "repositoryItemTextEditNumerico";
            // 
            // btnNovoAcrescimo
            // 
            this.btnNovoAcrescimo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNovoAcrescimo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnNovoAcrescimo.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnNovoAcrescimo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnNovoAcrescimo.Appearance.Options.UseBackColor = true;
            this.btnNovoAcrescimo.Appearance.Options.UseBorderColor = true;
            this.btnNovoAcrescimo.Appearance.Options.UseForeColor = true;
            this.btnNovoAcrescimo.ImageOptions.Image = global::wcFenmetroTabelaPreco.Properties.Resources.new_16x16;
            this.btnNovoAcrescimo.ImageOptions.ImageIndex = 6;
            this.btnNovoAcrescimo.Location = new System.Drawing.Point(5, 242);
            this.btnNovoAcrescimo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNovoAcrescimo.Name = "btnNovoAcrescimo";
            this.btnNovoAcrescimo.Size = new System.Drawing.Size(87, 25);
            this.btnNovoAcrescimo.TabIndex = 3;
            this.btnNovoAcrescimo.Text = "Novo";
            this.btnNovoAcrescimo.Click += new System.EventHandler(this.btnNovoAcrescimo_Click);
            // 
            // btnEditarAcrescimo
            // 
            this.btnEditarAcrescimo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditarAcrescimo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnEditarAcrescimo.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnEditarAcrescimo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnEditarAcrescimo.Appearance.Options.UseBackColor = true;
            this.btnEditarAcrescimo.Appearance.Options.UseBorderColor = true;
            this.btnEditarAcrescimo.Appearance.Options.UseForeColor = true;
            this.btnEditarAcrescimo.ImageOptions.Image = global::wcFenmetroTabelaPreco.Properties.Resources.edit_16x16;
            this.btnEditarAcrescimo.ImageOptions.ImageIndex = 6;
            this.btnEditarAcrescimo.Location = new System.Drawing.Point(99, 242);
            this.btnEditarAcrescimo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEditarAcrescimo.Name = "btnEditarAcrescimo";
            this.btnEditarAcrescimo.Size = new System.Drawing.Size(87, 25);
            this.btnEditarAcrescimo.TabIndex = 8;
            this.btnEditarAcrescimo.Text = "Editar";
            this.btnEditarAcrescimo.Click += new System.EventHandler(this.btnEditarAcrescimo_Click);
            // 
            // btnExcluirAcrescimo
            // 
            this.btnExcluirAcrescimo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExcluirAcrescimo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnExcluirAcrescimo.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnExcluirAcrescimo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnExcluirAcrescimo.Appearance.Options.UseBackColor = true;
            this.btnExcluirAcrescimo.Appearance.Options.UseBorderColor = true;
            this.btnExcluirAcrescimo.Appearance.Options.UseForeColor = true;
            this.btnExcluirAcrescimo.ImageOptions.Image = global::wcFenmetroTabelaPreco.Properties.Resources.delete_16x16;
            this.btnExcluirAcrescimo.ImageOptions.ImageIndex = 6;
            this.btnExcluirAcrescimo.Location = new System.Drawing.Point(477, 242);
            this.btnExcluirAcrescimo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExcluirAcrescimo.Name = "btnExcluirAcrescimo";
            this.btnExcluirAcrescimo.Size = new System.Drawing.Size(87, 25);
            this.btnExcluirAcrescimo.TabIndex = 4;
            this.btnExcluirAcrescimo.Text = "Excluir";
            this.btnExcluirAcrescimo.Click += new System.EventHandler(this.btnExcluirAcrescimo_Click);
            // 
            // btnCacnelarAcrescimo
            // 
            this.btnCacnelarAcrescimo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCacnelarAcrescimo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnCacnelarAcrescimo.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnCacnelarAcrescimo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCacnelarAcrescimo.Appearance.Options.UseBackColor = true;
            this.btnCacnelarAcrescimo.Appearance.Options.UseBorderColor = true;
            this.btnCacnelarAcrescimo.Appearance.Options.UseForeColor = true;
            this.btnCacnelarAcrescimo.ImageOptions.Image = global::wcFenmetroTabelaPreco.Properties.Resources.cancel_16x16;
            this.btnCacnelarAcrescimo.ImageOptions.ImageIndex = 6;
            this.btnCacnelarAcrescimo.Location = new System.Drawing.Point(288, 242);
            this.btnCacnelarAcrescimo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCacnelarAcrescimo.Name = "btnCacnelarAcrescimo";
            this.btnCacnelarAcrescimo.Size = new System.Drawing.Size(87, 25);
            this.btnCacnelarAcrescimo.TabIndex = 6;
            this.btnCacnelarAcrescimo.Text = "Cancelar";
            this.btnCacnelarAcrescimo.Click += new System.EventHandler(this.btnCacnelarAcrescimo_Click);
            // 
            // btnConfirmarAcrescimo
            // 
            this.btnConfirmarAcrescimo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConfirmarAcrescimo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnConfirmarAcrescimo.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnConfirmarAcrescimo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnConfirmarAcrescimo.Appearance.Options.UseBackColor = true;
            this.btnConfirmarAcrescimo.Appearance.Options.UseBorderColor = true;
            this.btnConfirmarAcrescimo.Appearance.Options.UseForeColor = true;
            this.btnConfirmarAcrescimo.ImageOptions.Image = global::wcFenmetroTabelaPreco.Properties.Resources.apply_16x16;
            this.btnConfirmarAcrescimo.ImageOptions.ImageIndex = 6;
            this.btnConfirmarAcrescimo.Location = new System.Drawing.Point(194, 242);
            this.btnConfirmarAcrescimo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnConfirmarAcrescimo.Name = "btnConfirmarAcrescimo";
            this.btnConfirmarAcrescimo.Size = new System.Drawing.Size(87, 25);
            this.btnConfirmarAcrescimo.TabIndex = 7;
            this.btnConfirmarAcrescimo.Text = "Confirmar";
            this.btnConfirmarAcrescimo.Click += new System.EventHandler(this.btnConfirmarAcrescimo_Click);
            // 
            // btnSalvarAcrescimo
            // 
            this.btnSalvarAcrescimo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSalvarAcrescimo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnSalvarAcrescimo.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnSalvarAcrescimo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSalvarAcrescimo.Appearance.Options.UseBackColor = true;
            this.btnSalvarAcrescimo.Appearance.Options.UseBorderColor = true;
            this.btnSalvarAcrescimo.Appearance.Options.UseForeColor = true;
            this.btnSalvarAcrescimo.ImageOptions.Image = global::wcFenmetroTabelaPreco.Properties.Resources.Ribbon_Save_16x16;
            this.btnSalvarAcrescimo.ImageOptions.ImageIndex = 6;
            this.btnSalvarAcrescimo.Location = new System.Drawing.Point(383, 242);
            this.btnSalvarAcrescimo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSalvarAcrescimo.Name = "btnSalvarAcrescimo";
            this.btnSalvarAcrescimo.Size = new System.Drawing.Size(87, 25);
            this.btnSalvarAcrescimo.TabIndex = 5;
            this.btnSalvarAcrescimo.Text = "Salvar";
            this.btnSalvarAcrescimo.Click += new System.EventHandler(this.btnSalvarAcrescimo_Click);
            // 
            // lblAcrescimo
            // 
            this.lblAcrescimo.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblAcrescimo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblAcrescimo.Appearance.Options.UseBackColor = true;
            this.lblAcrescimo.Appearance.Options.UseForeColor = true;
            this.lblAcrescimo.Appearance.Options.UseTextOptions = true;
            this.lblAcrescimo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblAcrescimo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAcrescimo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAcrescimo.Location = new System.Drawing.Point(0, 0);
            this.lblAcrescimo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAcrescimo.Name = "lblAcrescimo";
            this.lblAcrescimo.Size = new System.Drawing.Size(752, 16);
            this.lblAcrescimo.TabIndex = 5;
            this.lblAcrescimo.Text = "Acréscimos do Exame";
            // 
            // pageInsumoAssociado
            // 
            this.pageInsumoAssociado.Controls.Add(this.cmdExcluirInsumo);
            this.pageInsumoAssociado.Controls.Add(this.cmdSalvarInsumo);
            this.pageInsumoAssociado.Controls.Add(this.cmdNovoInsumo);
            this.pageInsumoAssociado.Controls.Add(this.grdTabelaInsumo);
            this.pageInsumoAssociado.Margin = new System.Windows.Forms.Padding(2);
            this.pageInsumoAssociado.Name = "pageInsumoAssociado";
            this.pageInsumoAssociado.Size = new System.Drawing.Size(759, 554);
            this.pageInsumoAssociado.Text = "Insumos Associados";
            // 
            // cmdExcluirInsumo
            // 
            this.cmdExcluirInsumo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdExcluirInsumo.ImageOptions.Image = global::wcFenmetroTabelaPreco.Properties.Resources.delete_16x16;
            this.cmdExcluirInsumo.Location = new System.Drawing.Point(121, 523);
            this.cmdExcluirInsumo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdExcluirInsumo.Name = "cmdExcluirInsumo";
            this.cmdExcluirInsumo.Size = new System.Drawing.Size(132, 25);
            this.cmdExcluirInsumo.TabIndex = 2;
            this.cmdExcluirInsumo.Text = "Excluir Insumo";
            this.cmdExcluirInsumo.Click += new System.EventHandler(this.cmdExcluirInsumo_Click);
            // 
            // cmdSalvarInsumo
            // 
            this.cmdSalvarInsumo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdSalvarInsumo.ImageOptions.Image = global::wcFenmetroTabelaPreco.Properties.Resources.Ribbon_Save_16x16;
            this.cmdSalvarInsumo.Location = new System.Drawing.Point(260, 523);
            this.cmdSalvarInsumo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdSalvarInsumo.Name = "cmdSalvarInsumo";
            this.cmdSalvarInsumo.Size = new System.Drawing.Size(96, 25);
            this.cmdSalvarInsumo.TabIndex = 3;
            this.cmdSalvarInsumo.Text = "&Salvar";
            this.cmdSalvarInsumo.Click += new System.EventHandler(this.cmdSalvarInsumo_Click);
            // 
            // cmdNovoInsumo
            // 
            this.cmdNovoInsumo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdNovoInsumo.ImageOptions.Image = global::wcFenmetroTabelaPreco.Properties.Resources.new_16x16;
            this.cmdNovoInsumo.Location = new System.Drawing.Point(6, 523);
            this.cmdNovoInsumo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdNovoInsumo.Name = "cmdNovoInsumo";
            this.cmdNovoInsumo.Size = new System.Drawing.Size(108, 25);
            this.cmdNovoInsumo.TabIndex = 1;
            this.cmdNovoInsumo.Text = "Novo Insumo";
            this.cmdNovoInsumo.Click += new System.EventHandler(this.cmdNovoInsumo_Click_1);
            // 
            // grdTabelaInsumo
            // 
            this.grdTabelaInsumo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdTabelaInsumo.DataSource = this.tabelaInsumoBindingSource;
            this.grdTabelaInsumo.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.grdTabelaInsumo.Location = new System.Drawing.Point(2, 2);
            this.grdTabelaInsumo.MainView = this.grdViewTabelaInsumo;
            this.grdTabelaInsumo.Margin = new System.Windows.Forms.Padding(2);
            this.grdTabelaInsumo.Name = "grdTabelaInsumo";
            this.grdTabelaInsumo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonInsumo});
            this.grdTabelaInsumo.Size = new System.Drawing.Size(751, 514);
            this.grdTabelaInsumo.TabIndex = 0;
            this.grdTabelaInsumo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewTabelaInsumo});
            // 
            // tabelaInsumoBindingSource
            // 
            this.tabelaInsumoBindingSource.DataMember = "TabelaInsumo";
            this.tabelaInsumoBindingSource.DataSource = typeof(wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco);
            // 
            // grdViewTabelaInsumo
            // 
            this.grdViewTabelaInsumo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdTabela2,
            this.colIdInsumo,
            this.colDescricaoInsumo,
            this.colValor,
            this.colCodigo2});
            this.grdViewTabelaInsumo.GridControl = this.grdTabelaInsumo;
            this.grdViewTabelaInsumo.Name = "grdViewTabelaInsumo";
            this.grdViewTabelaInsumo.OptionsView.ShowGroupPanel = false;
            this.grdViewTabelaInsumo.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.grdViewTabelaInsumo_RowClick);
            this.grdViewTabelaInsumo.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.grdViewTabelaInsumo_InitNewRow);
            this.grdViewTabelaInsumo.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.grdViewTabelaInsumo_ValidateRow);
            // 
            // colIdTabela2
            // 
            this.colIdTabela2.FieldName = "IdTabela";
            this.colIdTabela2.Name = "colIdTabela2";
            // 
            // colIdInsumo
            // 
            this.colIdInsumo.FieldName = "IdInsumo";
            this.colIdInsumo.Name = "colIdInsumo";
            // 
            // colDescricaoInsumo
            // 
            this.colDescricaoInsumo.Caption = "Insumo";
            this.colDescricaoInsumo.ColumnEdit = this.repositoryItemButtonInsumo;
            this.colDescricaoInsumo.FieldName = "DescricaoInsumo";
            this.colDescricaoInsumo.Name = "colDescricaoInsumo";
            this.colDescricaoInsumo.Visible = true;
            this.colDescricaoInsumo.VisibleIndex = 0;
            // 
            // repositoryItemButtonInsumo
            // 
            this.repositoryItemButtonInsumo.AutoHeight = false;
            this.repositoryItemButtonInsumo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonInsumo.MaxLength = 20;
            this.repositoryItemButtonInsumo.Name = "repositoryItemButtonInsumo";
            this.repositoryItemButtonInsumo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonInsumo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonInsumo_ButtonClick);
            // 
            // colValor
            // 
            this.colValor.FieldName = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.Visible = true;
            this.colValor.VisibleIndex = 2;
            // 
            // colCodigo2
            // 
            this.colCodigo2.Caption = "Código";
            this.colCodigo2.FieldName = "Codigo";
            this.colCodigo2.Name = "colCodigo2";
            this.colCodigo2.Visible = true;
            this.colCodigo2.VisibleIndex = 1;
            // 
            // tabelaExameAcrescimoBindingSource
            // 
            this.tabelaExameAcrescimoBindingSource.DataMember = "TabelaExameAcrescimo";
            this.tabelaExameAcrescimoBindingSource.DataSource = typeof(wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco);
            // 
            // frmTabelaPrecoDetalhe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.ClientSize = new System.Drawing.Size(789, 655);
            this.Controls.Add(this.tabControlTabelaPreco);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdGravar);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.MinimumSize = new System.Drawing.Size(589, 571);
            this.Name = "frmTabelaPrecoDetalhe";
            this.Text = "Dados da Tabela";
            this.Activated += new System.EventHandler(this.frmTabelaPrecoDetalhe_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTabelaPrecoDetalhe_FormClosing);            
            ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsTabelaPreco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlTabelaPreco)).EndInit();
            this.tabControlTabelaPreco.ResumeLayout(false);
            this.pageDadosTabela.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoTabela.Properties)).EndInit();
            this.grdTipoTabela.ResumeLayout(false);
            this.grdTipoTabela.PerformLayout();
            this.pageExameAssociado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerExameAssociado)).EndInit();
            this.splitContainerExameAssociado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridExame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlParticularidades)).EndInit();
            this.tabControlParticularidades.ResumeLayout(false);
            this.pageParticularidades.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridParticularidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParticularidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditConvenio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.convenioTabelaPrecoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditPlano)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditProfissional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditNumerico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditCodigo)).EndInit();
            this.tabAcrescimo.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAcrescimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAcrescimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditConvenioAcrescimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditCodigoAcrescimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupAcrescimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditControleAcrescimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipIndicadorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditNumerico)).EndInit();
            this.pageInsumoAssociado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTabelaInsumo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabelaInsumoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTabelaInsumo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonInsumo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabelaExameParticularidadeJoinConvenioPlanoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabelaExameBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabelaExameAcrescimoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCadastro;
        private ZenreNex.Label lblCodTISS;
        private ZenreNex.Label lblDescricao;
        private ZenreNex.TextBox txtCodTISS;
        private dsTabelaPreco dsTabelaPreco;
        private ZenreNex.TextBox txtDescricao;
        private ZenreNex.TextBox txtTabela;
        private ZenreNex.Label lblTabela;
        private DevExpress.XtraEditors.SimpleButton cmdGravar;
        private DevExpress.XtraEditors.SimpleButton cmdFechar;
        private DevExpress.XtraTab.XtraTabControl tabControlTabelaPreco;
        private DevExpress.XtraTab.XtraTabPage pageDadosTabela;
        private DevExpress.XtraTab.XtraTabPage pageExameAssociado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExame;
        private System.Windows.Forms.BindingSource tabelaExameBindingSource;
        private System.Windows.Forms.GroupBox grdTipoTabela;
        private ZenreNex.CheckBox chkTabelaTISS;
        private ZenreNex.CheckBox chkTabelaPreco;
        private DevExpress.XtraEditors.RadioGroup rdgTipoTabela;        
        private DevExpress.XtraGrid.Columns.GridColumn colIdExame;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colIdTabela;        
        private DevExpress.XtraGrid.Columns.GridColumn colQtdeCH;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;        
        private DevExpress.XtraGrid.GridControl gridExame;        
        private DevExpress.XtraEditors.LabelControl lblExameNaoEstaNaTabela;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btnDeletarExame;
        private DevExpress.XtraEditors.SimpleButton btnGravarExame;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoExame;
        private DevExpress.XtraTab.XtraTabControl tabControlParticularidades;
        private DevExpress.XtraTab.XtraTabPage pageParticularidades;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gridParticularidade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewParticularidade;
        private DevExpress.XtraGrid.Columns.GridColumn colIdParticularidade;
        private DevExpress.XtraGrid.Columns.GridColumn colIdTabelaParticularidade;
        private DevExpress.XtraGrid.Columns.GridColumn colIdExameParticularidade;
        private DevExpress.XtraGrid.Columns.GridColumn colIdConvenioParticularidade;
        private DevExpress.XtraEditors.SimpleButton btnNovoParticularidade;
        private DevExpress.XtraEditors.SimpleButton btnExcluirParticularidade;
        private DevExpress.XtraEditors.SimpleButton btnSalvarParticularidade;
        private DevExpress.XtraEditors.SimpleButton btnEditarParticularidade;
        private DevExpress.XtraEditors.SimpleButton btnCacnelarParticularidade;
        private DevExpress.XtraEditors.SimpleButton btnConfirmarParticularidade;
        private DevExpress.XtraEditors.LabelControl lblParticularidade;
        private DevExpress.XtraGrid.Columns.GridColumn colQtdeCHParticularidade;
        private DevExpress.XtraEditors.LabelControl lblAcrescimo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoParticularidade;        
        private DevExpress.XtraGrid.Columns.GridColumn colIdProfissional;
        private DevExpress.XtraTab.XtraTabPage tabAcrescimo;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraGrid.GridControl gridAcrescimo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAcrescimo;
        private DevExpress.XtraGrid.Columns.GridColumn colIdConvenioAcrescimo;
        private DevExpress.XtraGrid.Columns.GridColumn colIdTabelaAcrescimo;
        private DevExpress.XtraGrid.Columns.GridColumn colIdExameAcrescimo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcrescimo;
        private DevExpress.XtraGrid.Columns.GridColumn colComplementoAcrescimo;
        private DevExpress.XtraGrid.Columns.GridColumn colValorAcrescimo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoValor;
        private DevExpress.XtraGrid.Columns.GridColumn colControleAcrescimo;
        private DevExpress.XtraGrid.Columns.GridColumn colIdAcrescimo;
        private BindingSource tabelaExameParticularidadeJoinConvenioPlanoBindingSource;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerExameAssociado;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit TextEditNumerico;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit TextEditCodigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditConvenioAcrescimo;
        private BindingSource convenioTabelaPrecoBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditProfissional;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditCodigoAcrescimo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditValor;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroupAcrescimo;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditControleAcrescimo;
        private BindingSource ipIndicadorBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditNumerico;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditConvenio;

        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colIdExame1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao1;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdTabela1;
        private DevExpress.XtraGrid.Columns.GridColumn colQtdeCH1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoExame1;
        private SimpleButton btnNovoAcrescimo;
        private SimpleButton btnEditarAcrescimo;
        private SimpleButton btnExcluirAcrescimo;
        private SimpleButton btnCacnelarAcrescimo;
        private SimpleButton btnConfirmarAcrescimo;
        private SimpleButton btnSalvarAcrescimo;
        private DevExpress.XtraTab.XtraTabPage pageInsumoAssociado;
        private DevExpress.XtraGrid.GridControl grdTabelaInsumo;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewTabelaInsumo;
        private DevExpress.XtraGrid.Columns.GridColumn colIdTabela2;
        private DevExpress.XtraGrid.Columns.GridColumn colIdInsumo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoInsumo;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo2;
        private DevExpress.XtraEditors.SimpleButton cmdExcluirInsumo;
        private DevExpress.XtraEditors.SimpleButton cmdSalvarInsumo;
        private DevExpress.XtraEditors.SimpleButton cmdNovoInsumo;

        private BindingSource tabelaInsumoBindingSource;
        private BindingSource tabelaExameAcrescimoBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonInsumo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditPlano;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPlano;
        private DevExpress.XtraGrid.Columns.GridColumn colPlano;
        private DevExpress.XtraGrid.Columns.GridColumn colCodTabela;
    }
