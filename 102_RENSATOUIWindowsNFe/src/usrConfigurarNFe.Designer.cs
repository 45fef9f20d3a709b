namespace RENSATO.UI.Windows.NFe {
    partial class usrConfigurarNFe {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
#if CAMPOS_DESIGNER // os mesmos campos estão declarados em usrConfigurarNFe.cs (região Controles), com layoutControl3/4 e emptySpaceItem4 que este arquivo usa
        private System.ComponentModel.IContainer components = null;
#endif

        #region Windows Form Designer generated code

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(usrConfigurarNFe));
            this.layoutControlGroup1 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl1 = new global::DevExpress.XtraLayout.LayoutControl();
            this.btnSalvar = new global::DevExpress.XtraEditors.SimpleButton();
            this.tcConfiguracao = new global::DevExpress.XtraTab.XtraTabControl();
            this.tabPadrao = new global::DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new global::DevExpress.XtraLayout.LayoutControl();
            this.cbProvedores = new global::DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPIN = new global::DevExpress.XtraEditors.TextEdit();
            this.txtCertificadoAte = new global::DevExpress.XtraEditors.TextEdit();
            this.lblValidade = new global::DevExpress.XtraEditors.LabelControl();
            this.txtSujeito = new global::DevExpress.XtraEditors.TextEdit();
            this.txtThumb = new global::DevExpress.XtraEditors.TextEdit();
            this.txtCertificado = new global::DevExpress.XtraEditors.TextEdit();
            this.txtCertificadoDe = new global::DevExpress.XtraEditors.TextEdit();
            this.btnAjudaSeleciona = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnSelecionarCertificado = new global::DevExpress.XtraEditors.SimpleButton();
            this.txtAte = new global::DevExpress.XtraEditors.SpinEdit();
            this.txtDe = new global::DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItem6 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleSeparator3 = new global::DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem2 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator2 = new global::DevExpress.XtraLayout.SimpleSeparator();
            this.tabServico = new global::DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new global::DevExpress.XtraLayout.LayoutControl();
            this.txtAutorizador = new global::DevExpress.XtraEditors.TextEdit();
            this.lueEstado = new global::DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new global::DevExpress.XtraEditors.LabelControl();
            this.txtDiasAntecedencia = new global::DevExpress.XtraEditors.TextEdit();
            this.lueAmbiente = new global::DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcNome = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup7 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup8 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem9 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem7 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem19 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup9 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem15 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.tabStatus = new global::DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new global::DevExpress.XtraLayout.LayoutControl();
            this.btnAtualizarInternet = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnAtualizarStatus = new global::DevExpress.XtraEditors.SimpleButton();
            this.peRetornoAutorizacao = new global::DevExpress.XtraEditors.PictureEdit();
            this.peAutorizacao = new global::DevExpress.XtraEditors.PictureEdit();
            this.peRecepcaoEvento = new global::DevExpress.XtraEditors.PictureEdit();
            this.peConsultaCadastro = new global::DevExpress.XtraEditors.PictureEdit();
            this.peStatusServico = new global::DevExpress.XtraEditors.PictureEdit();
            this.peConsultaProtocolo = new global::DevExpress.XtraEditors.PictureEdit();
            this.peInutilizacao = new global::DevExpress.XtraEditors.PictureEdit();
            this.peRetornoRecepcao = new global::DevExpress.XtraEditors.PictureEdit();
            this.peRecepcao = new global::DevExpress.XtraEditors.PictureEdit();
            this.lblConexaoInternet = new global::DevExpress.XtraEditors.LabelControl();
            this.peStatusInternet = new global::DevExpress.XtraEditors.PictureEdit();
            this.txtTempoMedio = new global::DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup11 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup12 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgStatusServico = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem12 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.lciRecepcao = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.lciRetornoRecepcao = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.lciInutilizacao = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.lciConsultaProtocolo = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.lciStatusServico = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.lciTempoMedio = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.lciConsultaCadastro = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.lciRecepcaoEvento = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.lciAutorizacao = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.lciRetornoAutorizacao = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem13 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.tabPastas = new global::DevExpress.XtraTab.XtraTabPage();
            this.layoutControl5 = new global::DevExpress.XtraLayout.LayoutControl();
            this.btnPastaDownload = new global::DevExpress.XtraEditors.SimpleButton();
            this.txtPastaBase = new global::DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup13 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem17 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem32 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator10 = new global::DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator11 = new global::DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup14 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleSeparator1 = new global::DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem2 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.tcConfiguracao)).BeginInit();
            this.tcConfiguracao.SuspendLayout();
            this.tabPadrao.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.cbProvedores.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtPIN.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtCertificadoAte.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSujeito.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtThumb.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtCertificado.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtCertificadoDe.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAte.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDe.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            this.tabServico.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAutorizador.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lueEstado.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDiasAntecedencia.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lueAmbiente.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            this.tabStatus.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.peRetornoAutorizacao.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.peAutorizacao.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.peRecepcaoEvento.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.peConsultaCadastro.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.peStatusServico.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.peConsultaProtocolo.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.peInutilizacao.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.peRetornoRecepcao.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.peRecepcao.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.peStatusInternet.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtTempoMedio.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lcgStatusServico)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lciRecepcao)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lciRetornoRecepcao)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lciInutilizacao)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lciConsultaProtocolo)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lciStatusServico)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lciTempoMedio)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lciConsultaCadastro)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lciRecepcaoEvento)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lciAutorizacao)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lciRetornoAutorizacao)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            this.tabPastas.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtPastaBase.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new global::System.Drawing.Size(593, 521);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new global::System.Drawing.Size(593, 521);
            this.layoutControlGroup2.Text = "Root";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnSalvar);
            this.layoutControl1.Controls.Add(this.tcConfiguracao);
            this.layoutControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new global::System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new global::System.Drawing.Rectangle(607, 443, 323, 350);
            this.layoutControl1.Root = this.layoutControlGroup14;
            this.layoutControl1.Size = new global::System.Drawing.Size(607, 573);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnSalvar
            // 
            this.btnSalvar.Image = ((global::System.Drawing.Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.Location = new global::System.Drawing.Point(432, 530);
            this.btnSalvar.Margin = new global::System.Windows.Forms.Padding(2);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new global::System.Drawing.Size(166, 34);
            this.btnSalvar.StyleController = this.layoutControl1;
            this.btnSalvar.TabIndex = 6;
            this.btnSalvar.Text = "Salvar Configurações";
            this.btnSalvar.Click += new global::System.EventHandler(this.btnSalvar_Click);
            // 
            // tcConfiguracao
            // 
            this.tcConfiguracao.Location = new global::System.Drawing.Point(7, 9);
            this.tcConfiguracao.Margin = new global::System.Windows.Forms.Padding(2);
            this.tcConfiguracao.Name = "tcConfiguracao";
            this.tcConfiguracao.SelectedTabPage = this.tabPadrao;
            this.tcConfiguracao.Size = new global::System.Drawing.Size(593, 515);
            this.tcConfiguracao.TabIndex = 5;
            this.tcConfiguracao.TabPages.AddRange(new global::DevExpress.XtraTab.XtraTabPage[] {
            this.tabPadrao,
            this.tabServico,
            this.tabStatus,
            this.tabPastas});
            // 
            // tabPadrao
            // 
            this.tabPadrao.Controls.Add(this.layoutControl2);
            this.tabPadrao.Margin = new global::System.Windows.Forms.Padding(2);
            this.tabPadrao.Name = "tabPadrao";
            this.tabPadrao.Size = new global::System.Drawing.Size(587, 487);
            this.tabPadrao.Text = "Padrão";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.cbProvedores);
            this.layoutControl2.Controls.Add(this.txtPIN);
            this.layoutControl2.Controls.Add(this.txtCertificadoAte);
            this.layoutControl2.Controls.Add(this.lblValidade);
            this.layoutControl2.Controls.Add(this.txtSujeito);
            this.layoutControl2.Controls.Add(this.txtThumb);
            this.layoutControl2.Controls.Add(this.txtCertificado);
            this.layoutControl2.Controls.Add(this.txtCertificadoDe);
            this.layoutControl2.Controls.Add(this.btnAjudaSeleciona);
            this.layoutControl2.Controls.Add(this.btnSelecionarCertificado);
            this.layoutControl2.Controls.Add(this.txtAte);
            this.layoutControl2.Controls.Add(this.txtDe);
            this.layoutControl2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.HiddenItems.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControl2.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new global::System.Windows.Forms.Padding(2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new global::System.Drawing.Rectangle(590, 426, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup3;
            this.layoutControl2.Size = new global::System.Drawing.Size(587, 487);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cbProvedores
            // 
            this.cbProvedores.Location = new global::System.Drawing.Point(295, 443);
            this.cbProvedores.Name = "cbProvedores";
            this.cbProvedores.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbProvedores.Size = new global::System.Drawing.Size(268, 20);
            this.cbProvedores.StyleController = this.layoutControl2;
            this.cbProvedores.TabIndex = 16;
            // 
            // txtPIN
            // 
            this.txtPIN.Location = new global::System.Drawing.Point(24, 443);
            this.txtPIN.Name = "txtPIN";
            this.txtPIN.Properties.MaxLength = 20;
            this.txtPIN.Properties.PasswordChar = '°';
            this.txtPIN.Size = new global::System.Drawing.Size(267, 20);
            this.txtPIN.StyleController = this.layoutControl2;
            this.txtPIN.TabIndex = 15;
            // 
            // txtCertificadoAte
            // 
            this.txtCertificadoAte.Enabled = false;
            this.txtCertificadoAte.Location = new global::System.Drawing.Point(301, 225);
            this.txtCertificadoAte.Margin = new global::System.Windows.Forms.Padding(2);
            this.txtCertificadoAte.MaximumSize = new global::System.Drawing.Size(117, 22);
            this.txtCertificadoAte.MinimumSize = new global::System.Drawing.Size(117, 22);
            this.txtCertificadoAte.Name = "txtCertificadoAte";
            this.txtCertificadoAte.Size = new global::System.Drawing.Size(117, 22);
            this.txtCertificadoAte.StyleController = this.layoutControl2;
            this.txtCertificadoAte.TabIndex = 14;
            // 
            // lblValidade
            // 
            this.lblValidade.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.lblValidade.Appearance.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.lblValidade.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.NoWrap;
            this.lblValidade.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblValidade.Location = new global::System.Drawing.Point(36, 254);
            this.lblValidade.Margin = new global::System.Windows.Forms.Padding(2);
            this.lblValidade.Name = "lblValidade";
            this.lblValidade.Size = new global::System.Drawing.Size(515, 1);
            this.lblValidade.StyleController = this.layoutControl2;
            this.lblValidade.TabIndex = 13;
            // 
            // txtSujeito
            // 
            this.txtSujeito.Enabled = false;
            this.txtSujeito.Location = new global::System.Drawing.Point(24, 371);
            this.txtSujeito.Margin = new global::System.Windows.Forms.Padding(2);
            this.txtSujeito.MaximumSize = new global::System.Drawing.Size(528, 22);
            this.txtSujeito.MinimumSize = new global::System.Drawing.Size(528, 22);
            this.txtSujeito.Name = "txtSujeito";
            this.txtSujeito.Size = new global::System.Drawing.Size(528, 22);
            this.txtSujeito.StyleController = this.layoutControl2;
            this.txtSujeito.TabIndex = 12;
            // 
            // txtThumb
            // 
            this.txtThumb.Enabled = false;
            this.txtThumb.Location = new global::System.Drawing.Point(24, 329);
            this.txtThumb.Margin = new global::System.Windows.Forms.Padding(2);
            this.txtThumb.MaximumSize = new global::System.Drawing.Size(528, 22);
            this.txtThumb.MinimumSize = new global::System.Drawing.Size(528, 22);
            this.txtThumb.Name = "txtThumb";
            this.txtThumb.Size = new global::System.Drawing.Size(528, 22);
            this.txtThumb.StyleController = this.layoutControl2;
            this.txtThumb.TabIndex = 11;
            // 
            // txtCertificado
            // 
            this.txtCertificado.Enabled = false;
            this.txtCertificado.Location = new global::System.Drawing.Point(24, 287);
            this.txtCertificado.Margin = new global::System.Windows.Forms.Padding(2);
            this.txtCertificado.MaximumSize = new global::System.Drawing.Size(528, 22);
            this.txtCertificado.MinimumSize = new global::System.Drawing.Size(528, 22);
            this.txtCertificado.Name = "txtCertificado";
            this.txtCertificado.Size = new global::System.Drawing.Size(528, 22);
            this.txtCertificado.StyleController = this.layoutControl2;
            this.txtCertificado.TabIndex = 10;
            // 
            // txtCertificadoDe
            // 
            this.txtCertificadoDe.Enabled = false;
            this.txtCertificadoDe.Location = new global::System.Drawing.Point(141, 225);
            this.txtCertificadoDe.Margin = new global::System.Windows.Forms.Padding(2);
            this.txtCertificadoDe.MaximumSize = new global::System.Drawing.Size(117, 22);
            this.txtCertificadoDe.MinimumSize = new global::System.Drawing.Size(117, 22);
            this.txtCertificadoDe.Name = "txtCertificadoDe";
            this.txtCertificadoDe.Size = new global::System.Drawing.Size(117, 22);
            this.txtCertificadoDe.StyleController = this.layoutControl2;
            this.txtCertificadoDe.TabIndex = 8;
            // 
            // btnAjudaSeleciona
            // 
            this.btnAjudaSeleciona.Image = ((global::System.Drawing.Image)(resources.GetObject("btnAjudaSeleciona.Image")));
            this.btnAjudaSeleciona.Location = new global::System.Drawing.Point(521, 134);
            this.btnAjudaSeleciona.Margin = new global::System.Windows.Forms.Padding(2);
            this.btnAjudaSeleciona.Name = "btnAjudaSeleciona";
            this.btnAjudaSeleciona.Size = new global::System.Drawing.Size(42, 38);
            this.btnAjudaSeleciona.StyleController = this.layoutControl2;
            this.btnAjudaSeleciona.TabIndex = 7;
            // 
            // btnSelecionarCertificado
            // 
            this.btnSelecionarCertificado.Image = ((global::System.Drawing.Image)(resources.GetObject("btnSelecionarCertificado.Image")));
            this.btnSelecionarCertificado.Location = new global::System.Drawing.Point(307, 138);
            this.btnSelecionarCertificado.Margin = new global::System.Windows.Forms.Padding(2);
            this.btnSelecionarCertificado.Name = "btnSelecionarCertificado";
            this.btnSelecionarCertificado.Size = new global::System.Drawing.Size(252, 30);
            this.btnSelecionarCertificado.StyleController = this.layoutControl2;
            this.btnSelecionarCertificado.TabIndex = 6;
            this.btnSelecionarCertificado.Text = "Selecionar Certificado Digital";
            this.btnSelecionarCertificado.Click += new global::System.EventHandler(this.btnSelecionarCertificado_Click);
            // 
            // txtAte
            // 
            this.txtAte.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAte.Location = new global::System.Drawing.Point(190, 59);
            this.txtAte.Margin = new global::System.Windows.Forms.Padding(2);
            this.txtAte.Name = "txtAte";
            this.txtAte.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAte.Properties.EditValueChangedFiringMode = global::DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtAte.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtAte.Size = new global::System.Drawing.Size(143, 20);
            this.txtAte.StyleController = this.layoutControl2;
            this.txtAte.TabIndex = 5;
            this.txtAte.Leave += new global::System.EventHandler(this.txtAte_Leave);
            // 
            // txtDe
            // 
            this.txtDe.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDe.Location = new global::System.Drawing.Point(55, 59);
            this.txtDe.Margin = new global::System.Windows.Forms.Padding(2);
            this.txtDe.Name = "txtDe";
            this.txtDe.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDe.Properties.EditValueChangedFiringMode = global::DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtDe.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtDe.Size = new global::System.Drawing.Size(131, 20);
            this.txtDe.StyleController = this.layoutControl2;
            this.txtDe.TabIndex = 4;
            this.txtDe.Leave += new global::System.EventHandler(this.txtDe_Leave);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnAjudaSeleciona;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new global::System.Drawing.Point(497, 0);
            this.layoutControlItem6.MaxSize = new global::System.Drawing.Size(46, 42);
            this.layoutControlItem6.MinSize = new global::System.Drawing.Size(46, 42);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new global::System.Drawing.Size(46, 42);
            this.layoutControlItem6.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.simpleSeparator2});
            this.layoutControlGroup3.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new global::System.Drawing.Size(587, 487);
            this.layoutControlGroup3.Text = "Root";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Range de NF(s)-e";
            this.layoutControlGroup4.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.emptySpaceItem3,
            this.layoutControlItem4});
            this.layoutControlGroup4.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup3";
            this.layoutControlGroup4.Size = new global::System.Drawing.Size(567, 89);
            this.layoutControlGroup4.Text = "Intervalo de NF(s)-e";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new global::System.Drawing.Point(313, 0);
            this.emptySpaceItem1.MaxSize = new global::System.Drawing.Size(0, 46);
            this.emptySpaceItem1.MinSize = new global::System.Drawing.Size(10, 46);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new global::System.Drawing.Size(230, 46);
            this.emptySpaceItem1.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtDe;
            this.layoutControlItem3.CustomizationFormText = "De";
            this.layoutControlItem3.Location = new global::System.Drawing.Point(31, 0);
            this.layoutControlItem3.MinSize = new global::System.Drawing.Size(50, 25);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new global::System.Drawing.Size(135, 46);
            this.layoutControlItem3.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "De";
            this.layoutControlItem3.TextLocation = global::DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new global::System.Drawing.Size(137, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new global::System.Drawing.Point(0, 0);
            this.emptySpaceItem3.MaxSize = new global::System.Drawing.Size(31, 46);
            this.emptySpaceItem3.MinSize = new global::System.Drawing.Size(31, 46);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new global::System.Drawing.Size(31, 46);
            this.emptySpaceItem3.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtAte;
            this.layoutControlItem4.CustomizationFormText = "Até";
            this.layoutControlItem4.Location = new global::System.Drawing.Point(166, 0);
            this.layoutControlItem4.MinSize = new global::System.Drawing.Size(50, 25);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new global::System.Drawing.Size(147, 46);
            this.layoutControlItem4.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Até";
            this.layoutControlItem4.TextLocation = global::DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new global::System.Drawing.Size(137, 13);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Certificado Digital";
            this.layoutControlGroup5.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleSeparator3,
            this.emptySpaceItem2,
            this.layoutControlItem5,
            this.layoutControlGroup6,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem1,
            this.layoutControlItem21,
            this.emptySpaceItem4});
            this.layoutControlGroup5.Location = new global::System.Drawing.Point(0, 91);
            this.layoutControlGroup5.Name = "layoutControlGroup4";
            this.layoutControlGroup5.Size = new global::System.Drawing.Size(567, 376);
            this.layoutControlGroup5.Text = "Certificado Digital";
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.CustomizationFormText = "simpleSeparator3";
            this.simpleSeparator3.Location = new global::System.Drawing.Point(0, 42);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new global::System.Drawing.Size(543, 2);
            this.simpleSeparator3.Text = "simpleSeparator3";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new global::System.Drawing.Point(0, 0);
            this.emptySpaceItem2.MinSize = new global::System.Drawing.Size(104, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new global::System.Drawing.Size(279, 42);
            this.emptySpaceItem2.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnSelecionarCertificado;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new global::System.Drawing.Point(279, 0);
            this.layoutControlItem5.MaxSize = new global::System.Drawing.Size(264, 42);
            this.layoutControlItem5.MinSize = new global::System.Drawing.Size(264, 42);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new global::DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlItem5.Size = new global::System.Drawing.Size(264, 42);
            this.layoutControlItem5.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "Validade do Certificado";
            this.layoutControlGroup6.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.layoutControlItem12,
            this.layoutControlItem8});
            this.layoutControlGroup6.Location = new global::System.Drawing.Point(0, 44);
            this.layoutControlGroup6.Name = "layoutControlGroup5";
            this.layoutControlGroup6.Size = new global::System.Drawing.Size(543, 93);
            this.layoutControlGroup6.Text = "Validade do Certificado";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtCertificadoDe;
            this.layoutControlItem7.CustomizationFormText = "De";
            this.layoutControlItem7.Location = new global::System.Drawing.Point(105, 0);
            this.layoutControlItem7.MaxSize = new global::System.Drawing.Size(160, 45);
            this.layoutControlItem7.MinSize = new global::System.Drawing.Size(160, 45);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new global::System.Drawing.Size(160, 45);
            this.layoutControlItem7.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "De";
            this.layoutControlItem7.TextLocation = global::DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new global::System.Drawing.Size(137, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new global::System.Drawing.Point(0, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new global::System.Drawing.Size(105, 45);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new global::System.Drawing.Point(406, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new global::System.Drawing.Size(113, 45);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lblValidade;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new global::System.Drawing.Point(0, 45);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new global::System.Drawing.Size(519, 5);
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtCertificadoAte;
            this.layoutControlItem8.CustomizationFormText = "Até";
            this.layoutControlItem8.Location = new global::System.Drawing.Point(265, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new global::System.Drawing.Size(141, 45);
            this.layoutControlItem8.Text = "Até";
            this.layoutControlItem8.TextLocation = global::DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new global::System.Drawing.Size(137, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtCertificado;
            this.layoutControlItem9.CustomizationFormText = "Certificado";
            this.layoutControlItem9.Location = new global::System.Drawing.Point(0, 137);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new global::System.Drawing.Size(543, 42);
            this.layoutControlItem9.Text = "Certificado";
            this.layoutControlItem9.TextLocation = global::DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new global::System.Drawing.Size(137, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtThumb;
            this.layoutControlItem10.CustomizationFormText = "Thumb Print";
            this.layoutControlItem10.Location = new global::System.Drawing.Point(0, 179);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new global::System.Drawing.Size(543, 42);
            this.layoutControlItem10.Text = "Thumb Print";
            this.layoutControlItem10.TextLocation = global::DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new global::System.Drawing.Size(137, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtSujeito;
            this.layoutControlItem11.CustomizationFormText = "Sujeito";
            this.layoutControlItem11.Location = new global::System.Drawing.Point(0, 221);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new global::System.Drawing.Size(543, 42);
            this.layoutControlItem11.Text = "Sujeito";
            this.layoutControlItem11.TextLocation = global::DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new global::System.Drawing.Size(137, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtPIN;
            this.layoutControlItem1.CustomizationFormText = "PIN";
            this.layoutControlItem1.Location = new global::System.Drawing.Point(0, 293);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new global::System.Drawing.Size(271, 40);
            this.layoutControlItem1.Text = "PIN";
            this.layoutControlItem1.TextLocation = global::DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new global::System.Drawing.Size(137, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.cbProvedores;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new global::System.Drawing.Point(271, 293);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new global::System.Drawing.Size(272, 40);
            this.layoutControlItem21.Text = "Provedor do Certificado - A3";
            this.layoutControlItem21.TextLocation = global::DevExpress.Utils.Locations.Top;
            this.layoutControlItem21.TextSize = new global::System.Drawing.Size(137, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new global::System.Drawing.Point(0, 263);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new global::System.Drawing.Size(543, 30);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.CustomizationFormText = "simpleSeparator2";
            this.simpleSeparator2.Location = new global::System.Drawing.Point(0, 89);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new global::System.Drawing.Size(567, 2);
            this.simpleSeparator2.Text = "simpleSeparator2";
            // 
            // tabServico
            // 
            this.tabServico.Controls.Add(this.layoutControl3);
            this.tabServico.Margin = new global::System.Windows.Forms.Padding(2);
            this.tabServico.Name = "tabServico";
            this.tabServico.Size = new global::System.Drawing.Size(587, 487);
            this.tabServico.Text = "Serviço";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.txtAutorizador);
            this.layoutControl3.Controls.Add(this.lueEstado);
            this.layoutControl3.Controls.Add(this.labelControl2);
            this.layoutControl3.Controls.Add(this.txtDiasAntecedencia);
            this.layoutControl3.Controls.Add(this.lueAmbiente);
            this.layoutControl3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControl3.Margin = new global::System.Windows.Forms.Padding(2);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new global::System.Drawing.Rectangle(590, 426, 537, 544);
            this.layoutControl3.Root = this.layoutControlGroup7;
            this.layoutControl3.Size = new global::System.Drawing.Size(587, 487);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // txtAutorizador
            // 
            this.txtAutorizador.Location = new global::System.Drawing.Point(284, 112);
            this.txtAutorizador.Margin = new global::System.Windows.Forms.Padding(2);
            this.txtAutorizador.Name = "txtAutorizador";
            this.txtAutorizador.Properties.Appearance.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.txtAutorizador.Properties.Appearance.Options.UseBackColor = true;
            this.txtAutorizador.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtAutorizador.Properties.ReadOnly = true;
            this.txtAutorizador.Size = new global::System.Drawing.Size(126, 18);
            this.txtAutorizador.StyleController = this.layoutControl3;
            this.txtAutorizador.TabIndex = 10;
            // 
            // lueEstado
            // 
            this.lueEstado.Location = new global::System.Drawing.Point(79, 112);
            this.lueEstado.Margin = new global::System.Windows.Forms.Padding(2);
            this.lueEstado.Name = "lueEstado";
            this.lueEstado.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEstado.Properties.Columns.AddRange(new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Estado", 100, global::DevExpress.Utils.FormatType.None, "", true, global::DevExpress.Utils.HorzAlignment.Default, global::DevExpress.Data.ColumnSortOrder.Ascending, global::DevExpress.Utils.DefaultBoolean.True)});
            this.lueEstado.Properties.DisplayMember = "Descricao";
            this.lueEstado.Properties.NullText = "";
            this.lueEstado.Properties.SearchMode = global::DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lueEstado.Properties.ValueMember = "Uf";
            this.lueEstado.Size = new global::System.Drawing.Size(173, 20);
            this.lueEstado.StyleController = this.layoutControl3;
            this.lueEstado.TabIndex = 9;
            this.lueEstado.EditValueChanged += new global::System.EventHandler(this.lueEstado_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new global::System.Drawing.Point(164, 181);
            this.labelControl2.Margin = new global::System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new global::System.Drawing.Size(109, 20);
            this.labelControl2.StyleController = this.layoutControl3;
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "dia(s) de antecedência";
            // 
            // txtDiasAntecedencia
            // 
            this.txtDiasAntecedencia.Location = new global::System.Drawing.Point(79, 181);
            this.txtDiasAntecedencia.Margin = new global::System.Windows.Forms.Padding(2);
            this.txtDiasAntecedencia.Name = "txtDiasAntecedencia";
            this.txtDiasAntecedencia.Size = new global::System.Drawing.Size(83, 20);
            this.txtDiasAntecedencia.StyleController = this.layoutControl3;
            this.txtDiasAntecedencia.TabIndex = 7;
            // 
            // lueAmbiente
            // 
            this.lueAmbiente.EditValue = "";
            this.lueAmbiente.Location = new global::System.Drawing.Point(24, 43);
            this.lueAmbiente.Margin = new global::System.Windows.Forms.Padding(2);
            this.lueAmbiente.Name = "lueAmbiente";
            this.lueAmbiente.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAmbiente.Properties.DisplayMember = "Nome";
            this.lueAmbiente.Properties.NullText = "";
            this.lueAmbiente.Properties.ValueMember = "Sigla";
            this.lueAmbiente.Properties.View = this.gridLookUpEdit1View;
            this.lueAmbiente.Size = new global::System.Drawing.Size(261, 20);
            this.lueAmbiente.StyleController = this.layoutControl3;
            this.lueAmbiente.TabIndex = 4;
            this.lueAmbiente.EditValueChanged += new global::System.EventHandler(this.lueAmbiente_EditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNome});
            this.gridLookUpEdit1View.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gcNome
            // 
            this.gcNome.Caption = "Nome";
            this.gcNome.FieldName = "Nome";
            this.gcNome.Name = "gcNome";
            this.gcNome.Visible = true;
            this.gcNome.VisibleIndex = 0;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup7.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup8,
            this.layoutControlGroup10,
            this.emptySpaceItem14,
            this.layoutControlGroup9});
            this.layoutControlGroup7.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup6";
            this.layoutControlGroup7.Size = new global::System.Drawing.Size(587, 487);
            this.layoutControlGroup7.Text = "layoutControlGroup6";
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "layoutControlGroup7";
            this.layoutControlGroup8.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem9,
            this.layoutControlItem14});
            this.layoutControlGroup8.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup7";
            this.layoutControlGroup8.Size = new global::System.Drawing.Size(567, 69);
            this.layoutControlGroup8.Text = "Ambiente";
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new global::System.Drawing.Point(265, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new global::System.Drawing.Size(278, 26);
            this.emptySpaceItem9.Text = "emptySpaceItem9";
            this.emptySpaceItem9.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.lueAmbiente;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlItem14.MaxSize = new global::System.Drawing.Size(265, 26);
            this.layoutControlItem14.MinSize = new global::System.Drawing.Size(265, 26);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new global::System.Drawing.Size(265, 26);
            this.layoutControlItem14.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "Aviso do Certificado Digital";
            this.layoutControlGroup10.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem7,
            this.layoutControlItem19,
            this.layoutControlItem20});
            this.layoutControlGroup10.Location = new global::System.Drawing.Point(0, 138);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new global::System.Drawing.Size(567, 67);
            this.layoutControlGroup10.Text = "Aviso de vencimento do Certificado Digital";
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new global::System.Drawing.Point(253, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new global::System.Drawing.Size(290, 24);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtDiasAntecedencia;
            this.layoutControlItem19.CustomizationFormText = "Avisar com";
            this.layoutControlItem19.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new global::DevExpress.XtraLayout.Utils.Padding(2, 0, 2, 2);
            this.layoutControlItem19.Size = new global::System.Drawing.Size(140, 24);
            this.layoutControlItem19.Text = "Avisar com";
            this.layoutControlItem19.TextSize = new global::System.Drawing.Size(52, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.labelControl2;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new global::System.Drawing.Point(140, 0);
            this.layoutControlItem20.MaxSize = new global::System.Drawing.Size(113, 24);
            this.layoutControlItem20.MinSize = new global::System.Drawing.Size(113, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new global::System.Drawing.Size(113, 24);
            this.layoutControlItem20.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "layoutControlItem20";
            this.layoutControlItem20.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.CustomizationFormText = "emptySpaceItem14";
            this.emptySpaceItem14.Location = new global::System.Drawing.Point(0, 205);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new global::System.Drawing.Size(567, 262);
            this.emptySpaceItem14.Text = "emptySpaceItem14";
            this.emptySpaceItem14.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CustomizationFormText = "Autorizador";
            this.layoutControlGroup9.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.emptySpaceItem10,
            this.emptySpaceItem15});
            this.layoutControlGroup9.Location = new global::System.Drawing.Point(0, 69);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new global::System.Drawing.Size(567, 69);
            this.layoutControlGroup9.Text = "Autorizador";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.lueEstado;
            this.layoutControlItem17.CustomizationFormText = "UF";
            this.layoutControlItem17.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlItem17.MaxSize = new global::System.Drawing.Size(232, 26);
            this.layoutControlItem17.MinSize = new global::System.Drawing.Size(232, 26);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new global::System.Drawing.Size(232, 26);
            this.layoutControlItem17.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "UF";
            this.layoutControlItem17.TextSize = new global::System.Drawing.Size(52, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtAutorizador;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new global::System.Drawing.Point(260, 0);
            this.layoutControlItem18.MaxSize = new global::System.Drawing.Size(130, 26);
            this.layoutControlItem18.MinSize = new global::System.Drawing.Size(130, 26);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new global::System.Drawing.Size(130, 26);
            this.layoutControlItem18.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "layoutControlItem18";
            this.layoutControlItem18.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new global::System.Drawing.Point(232, 0);
            this.emptySpaceItem10.MaxSize = new global::System.Drawing.Size(28, 26);
            this.emptySpaceItem10.MinSize = new global::System.Drawing.Size(28, 26);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new global::System.Drawing.Size(28, 26);
            this.emptySpaceItem10.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem10.Text = "emptySpaceItem10";
            this.emptySpaceItem10.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.CustomizationFormText = "emptySpaceItem15";
            this.emptySpaceItem15.Location = new global::System.Drawing.Point(390, 0);
            this.emptySpaceItem15.MinSize = new global::System.Drawing.Size(104, 24);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new global::System.Drawing.Size(153, 26);
            this.emptySpaceItem15.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem15.Text = "emptySpaceItem15";
            this.emptySpaceItem15.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // tabStatus
            // 
            this.tabStatus.Controls.Add(this.layoutControl4);
            this.tabStatus.Margin = new global::System.Windows.Forms.Padding(2);
            this.tabStatus.Name = "tabStatus";
            this.tabStatus.Size = new global::System.Drawing.Size(587, 487);
            this.tabStatus.Text = "Status";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.btnAtualizarInternet);
            this.layoutControl4.Controls.Add(this.btnAtualizarStatus);
            this.layoutControl4.Controls.Add(this.peRetornoAutorizacao);
            this.layoutControl4.Controls.Add(this.peAutorizacao);
            this.layoutControl4.Controls.Add(this.peRecepcaoEvento);
            this.layoutControl4.Controls.Add(this.peConsultaCadastro);
            this.layoutControl4.Controls.Add(this.peStatusServico);
            this.layoutControl4.Controls.Add(this.peConsultaProtocolo);
            this.layoutControl4.Controls.Add(this.peInutilizacao);
            this.layoutControl4.Controls.Add(this.peRetornoRecepcao);
            this.layoutControl4.Controls.Add(this.peRecepcao);
            this.layoutControl4.Controls.Add(this.lblConexaoInternet);
            this.layoutControl4.Controls.Add(this.peStatusInternet);
            this.layoutControl4.Controls.Add(this.txtTempoMedio);
            this.layoutControl4.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControl4.Margin = new global::System.Windows.Forms.Padding(2);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup11;
            this.layoutControl4.Size = new global::System.Drawing.Size(587, 487);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // btnAtualizarInternet
            // 
            this.btnAtualizarInternet.Image = ((global::System.Drawing.Image)(resources.GetObject("btnAtualizarInternet.Image")));
            this.btnAtualizarInternet.Location = new global::System.Drawing.Point(443, 43);
            this.btnAtualizarInternet.Margin = new global::System.Windows.Forms.Padding(2);
            this.btnAtualizarInternet.MaximumSize = new global::System.Drawing.Size(93, 24);
            this.btnAtualizarInternet.MinimumSize = new global::System.Drawing.Size(93, 24);
            this.btnAtualizarInternet.Name = "btnAtualizarInternet";
            this.btnAtualizarInternet.Size = new global::System.Drawing.Size(93, 24);
            this.btnAtualizarInternet.StyleController = this.layoutControl4;
            this.btnAtualizarInternet.TabIndex = 18;
            this.btnAtualizarInternet.Text = "Atualizar";
            this.btnAtualizarInternet.Click += new global::System.EventHandler(this.btnAtualizarInternet_Click);
            // 
            // btnAtualizarStatus
            // 
            this.btnAtualizarStatus.Image = ((global::System.Drawing.Image)(resources.GetObject("btnAtualizarStatus.Image")));
            this.btnAtualizarStatus.Location = new global::System.Drawing.Point(385, 428);
            this.btnAtualizarStatus.Margin = new global::System.Windows.Forms.Padding(2);
            this.btnAtualizarStatus.Name = "btnAtualizarStatus";
            this.btnAtualizarStatus.Size = new global::System.Drawing.Size(178, 23);
            this.btnAtualizarStatus.StyleController = this.layoutControl4;
            this.btnAtualizarStatus.TabIndex = 17;
            this.btnAtualizarStatus.Text = "Atualizar Status";
            this.btnAtualizarStatus.Click += new global::System.EventHandler(this.btnAtualizarStatus_Click);
            // 
            // peRetornoAutorizacao
            // 
            this.peRetornoAutorizacao.EditValue = resources.GetObject("peRetornoAutorizacao.EditValue");
            this.peRetornoAutorizacao.Location = new global::System.Drawing.Point(129, 336);
            this.peRetornoAutorizacao.Margin = new global::System.Windows.Forms.Padding(2);
            this.peRetornoAutorizacao.MaximumSize = new global::System.Drawing.Size(0, 16);
            this.peRetornoAutorizacao.MinimumSize = new global::System.Drawing.Size(0, 16);
            this.peRetornoAutorizacao.Name = "peRetornoAutorizacao";
            this.peRetornoAutorizacao.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.peRetornoAutorizacao.Properties.Appearance.Options.UseBackColor = true;
            this.peRetornoAutorizacao.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peRetornoAutorizacao.Properties.PictureAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.peRetornoAutorizacao.Properties.SizeMode = global::DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peRetornoAutorizacao.Size = new global::System.Drawing.Size(434, 16);
            this.peRetornoAutorizacao.StyleController = this.layoutControl4;
            this.peRetornoAutorizacao.TabIndex = 16;
            // 
            // peAutorizacao
            // 
            this.peAutorizacao.EditValue = resources.GetObject("peAutorizacao.EditValue");
            this.peAutorizacao.Location = new global::System.Drawing.Point(129, 312);
            this.peAutorizacao.Margin = new global::System.Windows.Forms.Padding(2);
            this.peAutorizacao.MaximumSize = new global::System.Drawing.Size(0, 16);
            this.peAutorizacao.MinimumSize = new global::System.Drawing.Size(0, 16);
            this.peAutorizacao.Name = "peAutorizacao";
            this.peAutorizacao.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.peAutorizacao.Properties.Appearance.Options.UseBackColor = true;
            this.peAutorizacao.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peAutorizacao.Properties.PictureAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.peAutorizacao.Properties.SizeMode = global::DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peAutorizacao.Size = new global::System.Drawing.Size(434, 16);
            this.peAutorizacao.StyleController = this.layoutControl4;
            this.peAutorizacao.TabIndex = 15;
            // 
            // peRecepcaoEvento
            // 
            this.peRecepcaoEvento.EditValue = resources.GetObject("peRecepcaoEvento.EditValue");
            this.peRecepcaoEvento.Location = new global::System.Drawing.Point(129, 288);
            this.peRecepcaoEvento.Margin = new global::System.Windows.Forms.Padding(2);
            this.peRecepcaoEvento.MaximumSize = new global::System.Drawing.Size(0, 16);
            this.peRecepcaoEvento.MinimumSize = new global::System.Drawing.Size(0, 16);
            this.peRecepcaoEvento.Name = "peRecepcaoEvento";
            this.peRecepcaoEvento.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.peRecepcaoEvento.Properties.Appearance.Options.UseBackColor = true;
            this.peRecepcaoEvento.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peRecepcaoEvento.Properties.PictureAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.peRecepcaoEvento.Properties.SizeMode = global::DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peRecepcaoEvento.Size = new global::System.Drawing.Size(434, 16);
            this.peRecepcaoEvento.StyleController = this.layoutControl4;
            this.peRecepcaoEvento.TabIndex = 14;
            // 
            // peConsultaCadastro
            // 
            this.peConsultaCadastro.EditValue = resources.GetObject("peConsultaCadastro.EditValue");
            this.peConsultaCadastro.Location = new global::System.Drawing.Point(129, 264);
            this.peConsultaCadastro.Margin = new global::System.Windows.Forms.Padding(2);
            this.peConsultaCadastro.MaximumSize = new global::System.Drawing.Size(0, 16);
            this.peConsultaCadastro.MinimumSize = new global::System.Drawing.Size(0, 16);
            this.peConsultaCadastro.Name = "peConsultaCadastro";
            this.peConsultaCadastro.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.peConsultaCadastro.Properties.Appearance.Options.UseBackColor = true;
            this.peConsultaCadastro.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peConsultaCadastro.Properties.PictureAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.peConsultaCadastro.Properties.SizeMode = global::DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peConsultaCadastro.Size = new global::System.Drawing.Size(434, 16);
            this.peConsultaCadastro.StyleController = this.layoutControl4;
            this.peConsultaCadastro.TabIndex = 13;
            // 
            // peStatusServico
            // 
            this.peStatusServico.EditValue = resources.GetObject("peStatusServico.EditValue");
            this.peStatusServico.Location = new global::System.Drawing.Point(129, 218);
            this.peStatusServico.Margin = new global::System.Windows.Forms.Padding(2);
            this.peStatusServico.MaximumSize = new global::System.Drawing.Size(0, 16);
            this.peStatusServico.MinimumSize = new global::System.Drawing.Size(0, 16);
            this.peStatusServico.Name = "peStatusServico";
            this.peStatusServico.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.peStatusServico.Properties.Appearance.Options.UseBackColor = true;
            this.peStatusServico.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peStatusServico.Properties.PictureAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.peStatusServico.Properties.SizeMode = global::DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peStatusServico.Size = new global::System.Drawing.Size(434, 16);
            this.peStatusServico.StyleController = this.layoutControl4;
            this.peStatusServico.TabIndex = 11;
            // 
            // peConsultaProtocolo
            // 
            this.peConsultaProtocolo.EditValue = resources.GetObject("peConsultaProtocolo.EditValue");
            this.peConsultaProtocolo.Location = new global::System.Drawing.Point(129, 194);
            this.peConsultaProtocolo.Margin = new global::System.Windows.Forms.Padding(2);
            this.peConsultaProtocolo.MaximumSize = new global::System.Drawing.Size(0, 16);
            this.peConsultaProtocolo.MinimumSize = new global::System.Drawing.Size(0, 16);
            this.peConsultaProtocolo.Name = "peConsultaProtocolo";
            this.peConsultaProtocolo.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.peConsultaProtocolo.Properties.Appearance.Options.UseBackColor = true;
            this.peConsultaProtocolo.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peConsultaProtocolo.Properties.PictureAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.peConsultaProtocolo.Properties.SizeMode = global::DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peConsultaProtocolo.Size = new global::System.Drawing.Size(434, 16);
            this.peConsultaProtocolo.StyleController = this.layoutControl4;
            this.peConsultaProtocolo.TabIndex = 10;
            // 
            // peInutilizacao
            // 
            this.peInutilizacao.EditValue = resources.GetObject("peInutilizacao.EditValue");
            this.peInutilizacao.Location = new global::System.Drawing.Point(129, 170);
            this.peInutilizacao.Margin = new global::System.Windows.Forms.Padding(2);
            this.peInutilizacao.MaximumSize = new global::System.Drawing.Size(0, 16);
            this.peInutilizacao.MinimumSize = new global::System.Drawing.Size(0, 16);
            this.peInutilizacao.Name = "peInutilizacao";
            this.peInutilizacao.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.peInutilizacao.Properties.Appearance.Options.UseBackColor = true;
            this.peInutilizacao.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peInutilizacao.Properties.PictureAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.peInutilizacao.Properties.SizeMode = global::DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peInutilizacao.Size = new global::System.Drawing.Size(434, 16);
            this.peInutilizacao.StyleController = this.layoutControl4;
            this.peInutilizacao.TabIndex = 9;
            // 
            // peRetornoRecepcao
            // 
            this.peRetornoRecepcao.EditValue = resources.GetObject("peRetornoRecepcao.EditValue");
            this.peRetornoRecepcao.Location = new global::System.Drawing.Point(129, 146);
            this.peRetornoRecepcao.Margin = new global::System.Windows.Forms.Padding(2);
            this.peRetornoRecepcao.MaximumSize = new global::System.Drawing.Size(0, 16);
            this.peRetornoRecepcao.MinimumSize = new global::System.Drawing.Size(0, 16);
            this.peRetornoRecepcao.Name = "peRetornoRecepcao";
            this.peRetornoRecepcao.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.peRetornoRecepcao.Properties.Appearance.Options.UseBackColor = true;
            this.peRetornoRecepcao.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peRetornoRecepcao.Properties.PictureAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.peRetornoRecepcao.Properties.SizeMode = global::DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peRetornoRecepcao.Size = new global::System.Drawing.Size(434, 16);
            this.peRetornoRecepcao.StyleController = this.layoutControl4;
            this.peRetornoRecepcao.TabIndex = 8;
            // 
            // peRecepcao
            // 
            this.peRecepcao.EditValue = global::RENSATO.UI.Windows.NFe.Properties.Resources.apply_16x16;
            this.peRecepcao.Location = new global::System.Drawing.Point(129, 122);
            this.peRecepcao.Margin = new global::System.Windows.Forms.Padding(2);
            this.peRecepcao.MaximumSize = new global::System.Drawing.Size(0, 16);
            this.peRecepcao.MinimumSize = new global::System.Drawing.Size(0, 16);
            this.peRecepcao.Name = "peRecepcao";
            this.peRecepcao.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.peRecepcao.Properties.Appearance.Options.UseBackColor = true;
            this.peRecepcao.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peRecepcao.Properties.PictureAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.peRecepcao.Properties.SizeMode = global::DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peRecepcao.Size = new global::System.Drawing.Size(434, 16);
            this.peRecepcao.StyleController = this.layoutControl4;
            this.peRecepcao.TabIndex = 7;
            // 
            // lblConexaoInternet
            // 
            this.lblConexaoInternet.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblConexaoInternet.Location = new global::System.Drawing.Point(54, 43);
            this.lblConexaoInternet.Margin = new global::System.Windows.Forms.Padding(2);
            this.lblConexaoInternet.MaximumSize = new global::System.Drawing.Size(420, 13);
            this.lblConexaoInternet.MinimumSize = new global::System.Drawing.Size(420, 13);
            this.lblConexaoInternet.Name = "lblConexaoInternet";
            this.lblConexaoInternet.Size = new global::System.Drawing.Size(420, 13);
            this.lblConexaoInternet.StyleController = this.layoutControl4;
            this.lblConexaoInternet.TabIndex = 5;
            // 
            // peStatusInternet
            // 
            this.peStatusInternet.EditValue = global::RENSATO.UI.Windows.NFe.Properties.Resources.apply_16x16;
            this.peStatusInternet.Location = new global::System.Drawing.Point(24, 43);
            this.peStatusInternet.Margin = new global::System.Windows.Forms.Padding(2);
            this.peStatusInternet.MaximumSize = new global::System.Drawing.Size(22, 24);
            this.peStatusInternet.MinimumSize = new global::System.Drawing.Size(22, 24);
            this.peStatusInternet.Name = "peStatusInternet";
            this.peStatusInternet.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.peStatusInternet.Properties.Appearance.Options.UseBackColor = true;
            this.peStatusInternet.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peStatusInternet.Properties.SizeMode = global::DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peStatusInternet.Size = new global::System.Drawing.Size(22, 24);
            this.peStatusInternet.StyleController = this.layoutControl4;
            this.peStatusInternet.TabIndex = 4;
            // 
            // txtTempoMedio
            // 
            this.txtTempoMedio.Location = new global::System.Drawing.Point(129, 242);
            this.txtTempoMedio.Margin = new global::System.Windows.Forms.Padding(2);
            this.txtTempoMedio.Name = "txtTempoMedio";
            this.txtTempoMedio.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Menu;
            this.txtTempoMedio.Properties.Appearance.Options.UseBackColor = true;
            this.txtTempoMedio.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtTempoMedio.Size = new global::System.Drawing.Size(434, 18);
            this.txtTempoMedio.StyleController = this.layoutControl4;
            this.txtTempoMedio.TabIndex = 12;
            this.txtTempoMedio.TabStop = false;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.CustomizationFormText = "layoutControlGroup11";
            this.layoutControlGroup11.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup12,
            this.emptySpaceItem11,
            this.lcgStatusServico});
            this.layoutControlGroup11.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new global::System.Drawing.Size(587, 487);
            this.layoutControlGroup11.Text = "layoutControlGroup11";
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.CustomizationFormText = "Conexão com a Internet";
            this.layoutControlGroup12.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem30});
            this.layoutControlGroup12.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlGroup12.Name = "layoutControlGroup8";
            this.layoutControlGroup12.Size = new global::System.Drawing.Size(567, 73);
            this.layoutControlGroup12.Text = "Conexão com a Internet";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.peStatusInternet;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlItem15.MaxSize = new global::System.Drawing.Size(30, 30);
            this.layoutControlItem15.MinSize = new global::System.Drawing.Size(30, 30);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new global::System.Drawing.Size(30, 30);
            this.layoutControlItem15.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.lblConexaoInternet;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new global::System.Drawing.Point(30, 0);
            this.layoutControlItem16.MaxSize = new global::System.Drawing.Size(0, 30);
            this.layoutControlItem16.MinSize = new global::System.Drawing.Size(150, 30);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new global::System.Drawing.Size(389, 30);
            this.layoutControlItem16.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.btnAtualizarInternet;
            this.layoutControlItem30.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItem30.Location = new global::System.Drawing.Point(419, 0);
            this.layoutControlItem30.MaxSize = new global::System.Drawing.Size(124, 30);
            this.layoutControlItem30.MinSize = new global::System.Drawing.Size(124, 30);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new global::System.Drawing.Size(124, 30);
            this.layoutControlItem30.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "layoutControlItem30";
            this.layoutControlItem30.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new global::System.Drawing.Point(0, 455);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new global::System.Drawing.Size(567, 12);
            this.emptySpaceItem11.Text = "emptySpaceItem11";
            this.emptySpaceItem11.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // lcgStatusServico
            // 
            this.lcgStatusServico.CaptionImage = global::RENSATO.UI.Windows.NFe.Properties.Resources.apply_16x16;
            this.lcgStatusServico.CaptionImageLocation = global::DevExpress.Utils.GroupElementLocation.BeforeText;
            this.lcgStatusServico.CaptionImagePadding = new global::DevExpress.XtraLayout.Utils.Padding(1, 5, 1, 2);
            this.lcgStatusServico.CustomizationFormText = "Serviço da NF-e";
            this.lcgStatusServico.ExpandButtonVisible = true;
            this.lcgStatusServico.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem12,
            this.lciRecepcao,
            this.lciRetornoRecepcao,
            this.lciInutilizacao,
            this.lciConsultaProtocolo,
            this.lciStatusServico,
            this.lciTempoMedio,
            this.lciConsultaCadastro,
            this.lciRecepcaoEvento,
            this.lciAutorizacao,
            this.lciRetornoAutorizacao,
            this.layoutControlItem29,
            this.emptySpaceItem13});
            this.lcgStatusServico.Location = new global::System.Drawing.Point(0, 73);
            this.lcgStatusServico.Name = "lcgStatusServico";
            this.lcgStatusServico.Size = new global::System.Drawing.Size(567, 382);
            this.lcgStatusServico.Text = "Serviço da NF-e";
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem12";
            this.emptySpaceItem12.Location = new global::System.Drawing.Point(0, 306);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new global::System.Drawing.Size(361, 27);
            this.emptySpaceItem12.Text = "emptySpaceItem12";
            this.emptySpaceItem12.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // lciRecepcao
            // 
            this.lciRecepcao.Control = this.peRecepcao;
            this.lciRecepcao.CustomizationFormText = "Recepção";
            this.lciRecepcao.Location = new global::System.Drawing.Point(0, 0);
            this.lciRecepcao.Name = "lciRecepcao";
            this.lciRecepcao.Size = new global::System.Drawing.Size(543, 24);
            this.lciRecepcao.Text = "Recepção";
            this.lciRecepcao.TextSize = new global::System.Drawing.Size(102, 13);
            // 
            // lciRetornoRecepcao
            // 
            this.lciRetornoRecepcao.Control = this.peRetornoRecepcao;
            this.lciRetornoRecepcao.CustomizationFormText = "Retorno Recepção";
            this.lciRetornoRecepcao.Location = new global::System.Drawing.Point(0, 24);
            this.lciRetornoRecepcao.Name = "lciRetornoRecepcao";
            this.lciRetornoRecepcao.Size = new global::System.Drawing.Size(543, 24);
            this.lciRetornoRecepcao.Text = "Retorno Recepção";
            this.lciRetornoRecepcao.TextSize = new global::System.Drawing.Size(102, 13);
            // 
            // lciInutilizacao
            // 
            this.lciInutilizacao.Control = this.peInutilizacao;
            this.lciInutilizacao.CustomizationFormText = "Inutilização";
            this.lciInutilizacao.Location = new global::System.Drawing.Point(0, 48);
            this.lciInutilizacao.Name = "lciInutilizacao";
            this.lciInutilizacao.Size = new global::System.Drawing.Size(543, 24);
            this.lciInutilizacao.Text = "Inutilização";
            this.lciInutilizacao.TextSize = new global::System.Drawing.Size(102, 13);
            // 
            // lciConsultaProtocolo
            // 
            this.lciConsultaProtocolo.Control = this.peConsultaProtocolo;
            this.lciConsultaProtocolo.CustomizationFormText = "Consulta Protocolo\t";
            this.lciConsultaProtocolo.Location = new global::System.Drawing.Point(0, 72);
            this.lciConsultaProtocolo.Name = "lciConsultaProtocolo";
            this.lciConsultaProtocolo.Size = new global::System.Drawing.Size(543, 24);
            this.lciConsultaProtocolo.Text = "Consulta Protocolo\t";
            this.lciConsultaProtocolo.TextSize = new global::System.Drawing.Size(102, 13);
            // 
            // lciStatusServico
            // 
            this.lciStatusServico.Control = this.peStatusServico;
            this.lciStatusServico.CustomizationFormText = "Status Serviço\t";
            this.lciStatusServico.Location = new global::System.Drawing.Point(0, 96);
            this.lciStatusServico.Name = "lciStatusServico";
            this.lciStatusServico.Size = new global::System.Drawing.Size(543, 24);
            this.lciStatusServico.Text = "Status Serviço\t";
            this.lciStatusServico.TextSize = new global::System.Drawing.Size(102, 13);
            // 
            // lciTempoMedio
            // 
            this.lciTempoMedio.Control = this.txtTempoMedio;
            this.lciTempoMedio.CustomizationFormText = "Tempo Médio\t";
            this.lciTempoMedio.Location = new global::System.Drawing.Point(0, 120);
            this.lciTempoMedio.Name = "lciTempoMedio";
            this.lciTempoMedio.Size = new global::System.Drawing.Size(543, 22);
            this.lciTempoMedio.Text = "Tempo Médio\t";
            this.lciTempoMedio.TextSize = new global::System.Drawing.Size(102, 13);
            // 
            // lciConsultaCadastro
            // 
            this.lciConsultaCadastro.Control = this.peConsultaCadastro;
            this.lciConsultaCadastro.CustomizationFormText = "Consulta Cadastro\t";
            this.lciConsultaCadastro.Location = new global::System.Drawing.Point(0, 142);
            this.lciConsultaCadastro.Name = "lciConsultaCadastro";
            this.lciConsultaCadastro.Size = new global::System.Drawing.Size(543, 24);
            this.lciConsultaCadastro.Text = "Consulta Cadastro\t";
            this.lciConsultaCadastro.TextSize = new global::System.Drawing.Size(102, 13);
            // 
            // lciRecepcaoEvento
            // 
            this.lciRecepcaoEvento.Control = this.peRecepcaoEvento;
            this.lciRecepcaoEvento.CustomizationFormText = "Recepção Evento\t";
            this.lciRecepcaoEvento.Location = new global::System.Drawing.Point(0, 166);
            this.lciRecepcaoEvento.Name = "lciRecepcaoEvento";
            this.lciRecepcaoEvento.Size = new global::System.Drawing.Size(543, 24);
            this.lciRecepcaoEvento.Text = "Recepção Evento\t";
            this.lciRecepcaoEvento.TextSize = new global::System.Drawing.Size(102, 13);
            // 
            // lciAutorizacao
            // 
            this.lciAutorizacao.Control = this.peAutorizacao;
            this.lciAutorizacao.CustomizationFormText = "Autorização";
            this.lciAutorizacao.Location = new global::System.Drawing.Point(0, 190);
            this.lciAutorizacao.Name = "lciAutorizacao";
            this.lciAutorizacao.Size = new global::System.Drawing.Size(543, 24);
            this.lciAutorizacao.Text = "Autorização";
            this.lciAutorizacao.TextSize = new global::System.Drawing.Size(102, 13);
            // 
            // lciRetornoAutorizacao
            // 
            this.lciRetornoAutorizacao.Control = this.peRetornoAutorizacao;
            this.lciRetornoAutorizacao.CustomizationFormText = "Retorno Autorização";
            this.lciRetornoAutorizacao.Location = new global::System.Drawing.Point(0, 214);
            this.lciRetornoAutorizacao.Name = "lciRetornoAutorizacao";
            this.lciRetornoAutorizacao.Size = new global::System.Drawing.Size(543, 24);
            this.lciRetornoAutorizacao.Text = "Retorno Autorização";
            this.lciRetornoAutorizacao.TextSize = new global::System.Drawing.Size(102, 13);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.btnAtualizarStatus;
            this.layoutControlItem29.CustomizationFormText = "layoutControlItem29";
            this.layoutControlItem29.Location = new global::System.Drawing.Point(361, 306);
            this.layoutControlItem29.MaxSize = new global::System.Drawing.Size(182, 27);
            this.layoutControlItem29.MinSize = new global::System.Drawing.Size(182, 27);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new global::System.Drawing.Size(182, 27);
            this.layoutControlItem29.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "layoutControlItem29";
            this.layoutControlItem29.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.CustomizationFormText = "emptySpaceItem13";
            this.emptySpaceItem13.Location = new global::System.Drawing.Point(0, 238);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new global::System.Drawing.Size(543, 68);
            this.emptySpaceItem13.Text = "emptySpaceItem13";
            this.emptySpaceItem13.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // tabPastas
            // 
            this.tabPastas.Controls.Add(this.layoutControl5);
            this.tabPastas.Margin = new global::System.Windows.Forms.Padding(2);
            this.tabPastas.Name = "tabPastas";
            this.tabPastas.Size = new global::System.Drawing.Size(587, 487);
            this.tabPastas.Text = "Pastas";
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.btnPastaDownload);
            this.layoutControl5.Controls.Add(this.txtPastaBase);
            this.layoutControl5.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControl5.Margin = new global::System.Windows.Forms.Padding(2);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new global::System.Drawing.Rectangle(1070, 259, 592, 687);
            this.layoutControl5.Root = this.layoutControlGroup13;
            this.layoutControl5.Size = new global::System.Drawing.Size(587, 487);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // btnPastaDownload
            // 
            this.btnPastaDownload.Image = ((global::System.Drawing.Image)(resources.GetObject("btnPastaDownload.Image")));
            this.btnPastaDownload.Location = new global::System.Drawing.Point(536, 15);
            this.btnPastaDownload.Margin = new global::System.Windows.Forms.Padding(2);
            this.btnPastaDownload.Name = "btnPastaDownload";
            this.btnPastaDownload.Size = new global::System.Drawing.Size(36, 35);
            this.btnPastaDownload.StyleController = this.layoutControl5;
            this.btnPastaDownload.TabIndex = 19;
            this.btnPastaDownload.Click += new global::System.EventHandler(this.btnPastaDownload_Click);
            // 
            // txtPastaBase
            // 
            this.txtPastaBase.Location = new global::System.Drawing.Point(12, 28);
            this.txtPastaBase.Margin = new global::System.Windows.Forms.Padding(2);
            this.txtPastaBase.Name = "txtPastaBase";
            this.txtPastaBase.Properties.ReadOnly = true;
            this.txtPastaBase.Size = new global::System.Drawing.Size(517, 20);
            this.txtPastaBase.StyleController = this.layoutControl5;
            this.txtPastaBase.TabIndex = 13;
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.CustomizationFormText = "layoutControlGroup12";
            this.layoutControlGroup13.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem17,
            this.layoutControlItem32,
            this.layoutControlItem38,
            this.simpleSeparator10,
            this.simpleSeparator11});
            this.layoutControlGroup13.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlGroup13.Name = "Root";
            this.layoutControlGroup13.Size = new global::System.Drawing.Size(587, 487);
            this.layoutControlGroup13.Text = "Root";
            this.layoutControlGroup13.TextVisible = false;
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.CustomizationFormText = "emptySpaceItem17";
            this.emptySpaceItem17.Location = new global::System.Drawing.Point(0, 47);
            this.emptySpaceItem17.MinSize = new global::System.Drawing.Size(104, 24);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new global::System.Drawing.Size(567, 418);
            this.emptySpaceItem17.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem17.Text = "emptySpaceItem17";
            this.emptySpaceItem17.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.txtPastaBase;
            this.layoutControlItem32.CustomizationFormText = "layoutControlItem32";
            this.layoutControlItem32.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlItem32.MinSize = new global::System.Drawing.Size(362, 40);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new global::System.Drawing.Size(521, 45);
            this.layoutControlItem32.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.Text = "Pasta onde serão gravados os arquivos XML´s  de NFe baixados da Sefaz:";
            this.layoutControlItem32.TextLocation = global::DevExpress.Utils.Locations.Top;
            this.layoutControlItem32.TextSize = new global::System.Drawing.Size(358, 13);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.btnPastaDownload;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem38.Location = new global::System.Drawing.Point(521, 0);
            this.layoutControlItem38.MaxSize = new global::System.Drawing.Size(46, 45);
            this.layoutControlItem38.MinSize = new global::System.Drawing.Size(46, 45);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Padding = new global::DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem38.Size = new global::System.Drawing.Size(46, 45);
            this.layoutControlItem38.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "layoutControlItem38";
            this.layoutControlItem38.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // simpleSeparator10
            // 
            this.simpleSeparator10.AllowHotTrack = false;
            this.simpleSeparator10.CustomizationFormText = "simpleSeparator10";
            this.simpleSeparator10.Location = new global::System.Drawing.Point(0, 465);
            this.simpleSeparator10.Name = "simpleSeparator10";
            this.simpleSeparator10.Size = new global::System.Drawing.Size(567, 2);
            this.simpleSeparator10.Text = "simpleSeparator10";
            // 
            // simpleSeparator11
            // 
            this.simpleSeparator11.AllowHotTrack = false;
            this.simpleSeparator11.CustomizationFormText = "simpleSeparator11";
            this.simpleSeparator11.Location = new global::System.Drawing.Point(0, 45);
            this.simpleSeparator11.Name = "simpleSeparator11";
            this.simpleSeparator11.Size = new global::System.Drawing.Size(567, 2);
            this.simpleSeparator11.Text = "simpleSeparator11";
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup14.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup14.GroupBordersVisible = false;
            this.layoutControlGroup14.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleSeparator1,
            this.layoutControlItem2,
            this.layoutControlItem13,
            this.emptySpaceItem8});
            this.layoutControlGroup14.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlGroup14.Name = "Root";
            this.layoutControlGroup14.Padding = new global::DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup14.Size = new global::System.Drawing.Size(607, 573);
            this.layoutControlGroup14.Text = "Root";
            this.layoutControlGroup14.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new global::System.Drawing.Point(0, 0);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new global::System.Drawing.Size(597, 2);
            this.simpleSeparator1.Text = "simpleSeparator1";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.tcConfiguracao;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new global::System.Drawing.Point(0, 2);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new global::System.Drawing.Size(597, 519);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnSalvar;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new global::System.Drawing.Point(423, 521);
            this.layoutControlItem13.MaxSize = new global::System.Drawing.Size(174, 42);
            this.layoutControlItem13.MinSize = new global::System.Drawing.Size(174, 42);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new global::DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem13.Size = new global::System.Drawing.Size(174, 42);
            this.layoutControlItem13.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new global::System.Drawing.Point(0, 521);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new global::System.Drawing.Size(423, 42);
            this.emptySpaceItem8.Text = "emptySpaceItem8";
            this.emptySpaceItem8.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // usrConfigurarNFe
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "usrConfigurarNFe";
            this.Size = new global::System.Drawing.Size(607, 573);
            this.Load += new global::System.EventHandler(this.usrConfigurarNFe_Load);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.tcConfiguracao)).EndInit();
            this.tcConfiguracao.ResumeLayout(false);
            this.tabPadrao.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.cbProvedores.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtPIN.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtCertificadoAte.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtSujeito.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtThumb.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtCertificado.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtCertificadoDe.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAte.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDe.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            this.tabServico.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAutorizador.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lueEstado.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDiasAntecedencia.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lueAmbiente.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            this.tabStatus.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.peRetornoAutorizacao.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.peAutorizacao.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.peRecepcaoEvento.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.peConsultaCadastro.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.peStatusServico.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.peConsultaProtocolo.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.peInutilizacao.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.peRetornoRecepcao.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.peRecepcao.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.peStatusInternet.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtTempoMedio.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lcgStatusServico)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lciRecepcao)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lciRetornoRecepcao)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lciInutilizacao)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lciConsultaProtocolo)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lciStatusServico)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lciTempoMedio)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lciConsultaCadastro)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lciRecepcaoEvento)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lciAutorizacao)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lciRetornoAutorizacao)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            this.tabPastas.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.txtPastaBase.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
#if CAMPOS_DESIGNER // os mesmos campos estão declarados em usrConfigurarNFe.cs (região Controles), com layoutControl3/4 e emptySpaceItem4 que este arquivo usa

        private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private global::DevExpress.XtraLayout.LayoutControl layoutControl1;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private global::DevExpress.XtraTab.XtraTabControl tcConfiguracao;
        private global::DevExpress.XtraTab.XtraTabPage tabPadrao;
        private global::DevExpress.XtraTab.XtraTabPage tabServico;
        private global::DevExpress.XtraTab.XtraTabPage tabStatus;
        private global::DevExpress.XtraLayout.LayoutControl layoutControl2;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private global::DevExpress.XtraEditors.TextEdit txtCertificadoDe;
        private global::DevExpress.XtraEditors.SimpleButton btnAjudaSeleciona;
        private global::DevExpress.XtraEditors.SimpleButton btnSelecionarCertificado;
        private global::DevExpress.XtraEditors.SpinEdit txtAte;
        private global::DevExpress.XtraEditors.SpinEdit txtDe;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private global::DevExpress.XtraEditors.LabelControl lblValidade;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private global::DevExpress.XtraEditors.SimpleButton btnSalvar;
        private global::DevExpress.XtraEditors.TextEdit txtCertificadoAte;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private global::DevExpress.XtraEditors.TextEdit txtSujeito;
        private global::DevExpress.XtraEditors.TextEdit txtThumb;
        private global::DevExpress.XtraEditors.TextEdit txtCertificado;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private global::DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private global::DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private global::DevExpress.XtraEditors.TextEdit txtPIN;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private global::DevExpress.XtraEditors.TextEdit txtAutorizador;
        private global::DevExpress.XtraEditors.LookUpEdit lueEstado;
        private global::DevExpress.XtraEditors.LabelControl labelControl2;
        private global::DevExpress.XtraEditors.TextEdit txtDiasAntecedencia;
        private global::DevExpress.XtraEditors.GridLookUpEdit lueAmbiente;
        private global::DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private global::DevExpress.XtraGrid.Columns.GridColumn gcNome;
        private global::DevExpress.XtraEditors.ComboBoxEdit cbProvedores;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private global::DevExpress.XtraEditors.SimpleButton btnAtualizarInternet;
        private global::DevExpress.XtraEditors.SimpleButton btnAtualizarStatus;
        private global::DevExpress.XtraEditors.PictureEdit peRetornoAutorizacao;
        private global::DevExpress.XtraEditors.PictureEdit peAutorizacao;
        private global::DevExpress.XtraEditors.PictureEdit peRecepcaoEvento;
        private global::DevExpress.XtraEditors.PictureEdit peConsultaCadastro;
        private global::DevExpress.XtraEditors.PictureEdit peStatusServico;
        private global::DevExpress.XtraEditors.PictureEdit peConsultaProtocolo;
        private global::DevExpress.XtraEditors.PictureEdit peInutilizacao;
        private global::DevExpress.XtraEditors.PictureEdit peRetornoRecepcao;
        private global::DevExpress.XtraEditors.PictureEdit peRecepcao;
        private global::DevExpress.XtraEditors.LabelControl lblConexaoInternet;
        private global::DevExpress.XtraEditors.PictureEdit peStatusInternet;
        private global::DevExpress.XtraEditors.TextEdit txtTempoMedio;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private global::DevExpress.XtraLayout.LayoutControlGroup lcgStatusServico;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private global::DevExpress.XtraLayout.LayoutControlItem lciRecepcao;
        private global::DevExpress.XtraLayout.LayoutControlItem lciRetornoRecepcao;
        private global::DevExpress.XtraLayout.LayoutControlItem lciInutilizacao;
        private global::DevExpress.XtraLayout.LayoutControlItem lciConsultaProtocolo;
        private global::DevExpress.XtraLayout.LayoutControlItem lciStatusServico;
        private global::DevExpress.XtraLayout.LayoutControlItem lciTempoMedio;
        private global::DevExpress.XtraLayout.LayoutControlItem lciConsultaCadastro;
        private global::DevExpress.XtraLayout.LayoutControlItem lciRecepcaoEvento;
        private global::DevExpress.XtraLayout.LayoutControlItem lciAutorizacao;
        private global::DevExpress.XtraLayout.LayoutControlItem lciRetornoAutorizacao;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private global::DevExpress.XtraEditors.SimpleButton btnPastaDownload;
        private global::DevExpress.XtraEditors.TextEdit txtPastaBase;
        private global::DevExpress.XtraTab.XtraTabPage tabPastas;
        private global::DevExpress.XtraLayout.LayoutControl layoutControl5;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private global::DevExpress.XtraLayout.SimpleSeparator simpleSeparator10;
        private global::DevExpress.XtraLayout.SimpleSeparator simpleSeparator11;
        private global::DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
#endif
    }
}
