namespace RENSATO.UI.Windows.Relatorio.Estatistica.RelacaoPacientePorCID
{
    partial class RelacaoPacientePorCIDControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RelacaoPacientePorCIDControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lcbase = new DevExpress.XtraLayout.LayoutControl();
            this.btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.lcFiltro = new DevExpress.XtraLayout.LayoutControl();
            this.chkObito = new DevExpress.XtraEditors.CheckEdit();
            this.chkPassivo = new DevExpress.XtraEditors.CheckEdit();
            this.chkAtivo = new DevExpress.XtraEditors.CheckEdit();
            this.txtIdade = new DevExpress.XtraEditors.TextEdit();
            this.lkpClinica = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpCidade = new DevExpress.XtraEditors.LookUpEdit();
            this.lcgAbaFiltro = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcClinica = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcCidade = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcIdade = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgSituacaoPaciente = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcChkObito = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcChkPassivo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcChkAtivo = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.lcCID = new DevExpress.XtraLayout.LayoutControl();
            this.btnAdicionaCid = new DevExpress.XtraEditors.SimpleButton();
            this.grdCid = new DevExpress.XtraGrid.GridControl();
            this.gvCid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Descricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodCid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.remover = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositorioImgRemove = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgridcid = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcAdicionar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.lcgBase = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcTitulo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lctab = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgBotoes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcbtnExcel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcbtnVisualizar = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.btnLimparLista = new DevExpress.XtraEditors.SimpleButton();
            this.lcLimparLista = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.lcbase)).BeginInit();
            this.lcbase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcFiltro)).BeginInit();
            this.lcFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkObito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPassivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClinica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgAbaFiltro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcClinica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcIdade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSituacaoPaciente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcChkObito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcChkPassivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcChkAtivo)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcCID)).BeginInit();
            this.lcCID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorioImgRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgridcid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAdicionar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTitulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lctab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgBotoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcbtnExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcbtnVisualizar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcLimparLista)).BeginInit();
            this.SuspendLayout();
            // 
            // lcbase
            // 
            this.lcbase.Controls.Add(this.btnVisualizar);
            this.lcbase.Controls.Add(this.btnExcel);
            this.lcbase.Controls.Add(this.xtraTabControl1);
            this.lcbase.Controls.Add(this.lblTitulo);
            this.lcbase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcbase.Location = new System.Drawing.Point(0, 0);
            this.lcbase.Name = "lcbase";
            this.lcbase.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(3064, 167, 443, 484);
            this.lcbase.Root = this.lcgBase;
            this.lcbase.Size = new System.Drawing.Size(317, 365);
            this.lcbase.TabIndex = 0;
            this.lcbase.Text = "layoutControl1";
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Image = ((System.Drawing.Image)(resources.GetObject("btnVisualizar.Image")));
            this.btnVisualizar.Location = new System.Drawing.Point(224, 330);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(91, 23);
            this.btnVisualizar.StyleController = this.lcbase;
            this.btnVisualizar.TabIndex = 7;
            this.btnVisualizar.Text = "Visualizar";
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExcel.Image")));
            this.btnExcel.Location = new System.Drawing.Point(126, 330);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(94, 23);
            this.btnExcel.StyleController = this.lcbase;
            this.btnExcel.TabIndex = 6;
            this.btnExcel.Text = "Excel";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(4, 36);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(309, 288);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lcFiltro);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(303, 257);
            this.xtraTabPage1.Text = "Filtro";
            // 
            // lcFiltro
            // 
            this.lcFiltro.Controls.Add(this.chkObito);
            this.lcFiltro.Controls.Add(this.chkPassivo);
            this.lcFiltro.Controls.Add(this.chkAtivo);
            this.lcFiltro.Controls.Add(this.txtIdade);
            this.lcFiltro.Controls.Add(this.lkpClinica);
            this.lcFiltro.Controls.Add(this.lkpCidade);
            this.lcFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcFiltro.Location = new System.Drawing.Point(0, 0);
            this.lcFiltro.Name = "lcFiltro";
            this.lcFiltro.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(3057, 160, 647, 635);
            this.lcFiltro.Root = this.lcgAbaFiltro;
            this.lcFiltro.Size = new System.Drawing.Size(303, 257);
            this.lcFiltro.TabIndex = 0;
            this.lcFiltro.Text = "layoutControl1";
            // 
            // chkObito
            // 
            this.chkObito.Location = new System.Drawing.Point(24, 184);
            this.chkObito.Name = "chkObito";
            this.chkObito.Properties.Caption = "Óbito";
            this.chkObito.Properties.Tag = "O";
            this.chkObito.Size = new System.Drawing.Size(255, 20);
            this.chkObito.StyleController = this.lcFiltro;
            this.chkObito.TabIndex = 9;
            this.chkObito.Tag = "O";
            // 
            // chkPassivo
            // 
            this.chkPassivo.Location = new System.Drawing.Point(24, 160);
            this.chkPassivo.Name = "chkPassivo";
            this.chkPassivo.Properties.Caption = "Passivo";
            this.chkPassivo.Properties.Tag = "P";
            this.chkPassivo.Size = new System.Drawing.Size(255, 20);
            this.chkPassivo.StyleController = this.lcFiltro;
            this.chkPassivo.TabIndex = 8;
            this.chkPassivo.Tag = "P";
            // 
            // chkAtivo
            // 
            this.chkAtivo.Location = new System.Drawing.Point(24, 136);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Properties.Caption = "Ativo";
            this.chkAtivo.Properties.Tag = "A";
            this.chkAtivo.Size = new System.Drawing.Size(255, 20);
            this.chkAtivo.StyleController = this.lcFiltro;
            this.chkAtivo.TabIndex = 7;
            this.chkAtivo.Tag = "A";
            // 
            // txtIdade
            // 
            this.txtIdade.Location = new System.Drawing.Point(116, 73);
            this.txtIdade.Name = "txtIdade";
            this.txtIdade.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.txtIdade.Properties.Mask.EditMask = "\\d+";
            this.txtIdade.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIdade.Size = new System.Drawing.Size(175, 22);
            this.txtIdade.StyleController = this.lcFiltro;
            this.txtIdade.TabIndex = 6;
            // 
            // lkpClinica
            // 
            this.lkpClinica.Location = new System.Drawing.Point(61, 15);
            this.lkpClinica.Name = "lkpClinica";
            this.lkpClinica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpClinica.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdClinica", "IdClinica", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Portador.FantasiaApelido", "Clinica")});
            this.lkpClinica.Properties.DisplayMember = "Portador.FantasiaApelido";
            this.lkpClinica.Properties.DropDownRows = 4;
            this.lkpClinica.Properties.NullText = "";
            this.lkpClinica.Properties.ShowFooter = false;
            this.lkpClinica.Properties.ShowHeader = false;
            this.lkpClinica.Properties.ValueMember = "IdClinica";
            this.lkpClinica.Size = new System.Drawing.Size(230, 22);
            this.lkpClinica.StyleController = this.lcFiltro;
            this.lkpClinica.TabIndex = 4;
            // 
            // lkpCidade
            // 
            this.lkpCidade.Location = new System.Drawing.Point(61, 44);
            this.lkpCidade.Name = "lkpCidade";
            this.lkpCidade.Properties.ActionButtonIndex = 1;
            this.lkpCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "D", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCidade.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdCidade", "IdCidade", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "CIdade")});
            this.lkpCidade.Properties.DisplayMember = "Descricao";
            this.lkpCidade.Properties.NullText = "";
            this.lkpCidade.Properties.ShowFooter = false;
            this.lkpCidade.Properties.ShowHeader = false;
            this.lkpCidade.Properties.ValueMember = "IdCidade";
            this.lkpCidade.Size = new System.Drawing.Size(230, 22);
            this.lkpCidade.StyleController = this.lcFiltro;
            this.lkpCidade.TabIndex = 5;
            this.lkpCidade.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCidade_ButtonClick);
            // 
            // lcgAbaFiltro
            // 
            this.lcgAbaFiltro.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgAbaFiltro.GroupBordersVisible = false;
            this.lcgAbaFiltro.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcClinica,
            this.lcCidade,
            this.lcIdade,
            this.emptySpaceItem4,
            this.lcgSituacaoPaciente});
            this.lcgAbaFiltro.Location = new System.Drawing.Point(0, 0);
            this.lcgAbaFiltro.Name = "Root";
            this.lcgAbaFiltro.Size = new System.Drawing.Size(303, 257);
            this.lcgAbaFiltro.TextVisible = false;
            // 
            // lcClinica
            // 
            this.lcClinica.Control = this.lkpClinica;
            this.lcClinica.Location = new System.Drawing.Point(0, 0);
            this.lcClinica.Name = "lcClinica";
            this.lcClinica.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.lcClinica.Size = new System.Drawing.Size(283, 29);
            this.lcClinica.Text = "Clínica:";
            this.lcClinica.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcClinica.TextSize = new System.Drawing.Size(42, 16);
            this.lcClinica.TextToControlDistance = 7;
            // 
            // lcCidade
            // 
            this.lcCidade.Control = this.lkpCidade;
            this.lcCidade.Location = new System.Drawing.Point(0, 29);
            this.lcCidade.Name = "lcCidade";
            this.lcCidade.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.lcCidade.Size = new System.Drawing.Size(283, 29);
            this.lcCidade.Text = "Cidade:";
            this.lcCidade.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcCidade.TextSize = new System.Drawing.Size(44, 16);
            this.lcCidade.TextToControlDistance = 5;
            // 
            // lcIdade
            // 
            this.lcIdade.Control = this.txtIdade;
            this.lcIdade.Location = new System.Drawing.Point(0, 58);
            this.lcIdade.Name = "lcIdade";
            this.lcIdade.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.lcIdade.Size = new System.Drawing.Size(283, 32);
            this.lcIdade.Text = "Idade a partir de:";
            this.lcIdade.TextSize = new System.Drawing.Size(101, 16);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 208);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(283, 29);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgSituacaoPaciente
            // 
            this.lcgSituacaoPaciente.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcChkObito,
            this.lcChkPassivo,
            this.lcChkAtivo});
            this.lcgSituacaoPaciente.Location = new System.Drawing.Point(0, 90);
            this.lcgSituacaoPaciente.Name = "lcgSituacaoPaciente";
            this.lcgSituacaoPaciente.Size = new System.Drawing.Size(283, 118);
            this.lcgSituacaoPaciente.Text = "Situação do Paciente:";
            // 
            // lcChkObito
            // 
            this.lcChkObito.Control = this.chkObito;
            this.lcChkObito.Location = new System.Drawing.Point(0, 48);
            this.lcChkObito.Name = "lcChkObito";
            this.lcChkObito.Size = new System.Drawing.Size(259, 24);
            this.lcChkObito.TextSize = new System.Drawing.Size(0, 0);
            this.lcChkObito.TextVisible = false;
            // 
            // lcChkPassivo
            // 
            this.lcChkPassivo.Control = this.chkPassivo;
            this.lcChkPassivo.Location = new System.Drawing.Point(0, 24);
            this.lcChkPassivo.Name = "lcChkPassivo";
            this.lcChkPassivo.Size = new System.Drawing.Size(259, 24);
            this.lcChkPassivo.TextSize = new System.Drawing.Size(0, 0);
            this.lcChkPassivo.TextVisible = false;
            // 
            // lcChkAtivo
            // 
            this.lcChkAtivo.Control = this.chkAtivo;
            this.lcChkAtivo.Location = new System.Drawing.Point(0, 0);
            this.lcChkAtivo.Name = "lcChkAtivo";
            this.lcChkAtivo.Size = new System.Drawing.Size(259, 24);
            this.lcChkAtivo.TextSize = new System.Drawing.Size(0, 0);
            this.lcChkAtivo.TextVisible = false;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.lcCID);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(303, 257);
            this.xtraTabPage2.Text = "CID";
            // 
            // lcCID
            // 
            this.lcCID.Controls.Add(this.btnLimparLista);
            this.lcCID.Controls.Add(this.btnAdicionaCid);
            this.lcCID.Controls.Add(this.grdCid);
            this.lcCID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcCID.Location = new System.Drawing.Point(0, 0);
            this.lcCID.Name = "lcCID";
            this.lcCID.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(3055, 121, 756, 590);
            this.lcCID.Root = this.layoutControlGroup2;
            this.lcCID.Size = new System.Drawing.Size(303, 257);
            this.lcCID.TabIndex = 0;
            this.lcCID.Text = "layoutControl2";
            // 
            // btnAdicionaCid
            // 
            this.btnAdicionaCid.Image = ((System.Drawing.Image)(resources.GetObject("btnAdicionaCid.Image")));
            this.btnAdicionaCid.Location = new System.Drawing.Point(2, 222);
            this.btnAdicionaCid.Name = "btnAdicionaCid";
            this.btnAdicionaCid.Size = new System.Drawing.Size(83, 23);
            this.btnAdicionaCid.StyleController = this.lcCID;
            this.btnAdicionaCid.TabIndex = 5;
            this.btnAdicionaCid.Text = "Adicionar";
            this.btnAdicionaCid.Click += new System.EventHandler(this.btnAdicionaCid_Click);
            // 
            // grdCid
            // 
            this.grdCid.Location = new System.Drawing.Point(2, 2);
            this.grdCid.MainView = this.gvCid;
            this.grdCid.Name = "grdCid";
            this.grdCid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositorioImgRemove});
            this.grdCid.Size = new System.Drawing.Size(299, 216);
            this.grdCid.TabIndex = 4;
            this.grdCid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCid});
            // 
            // gvCid
            // 
            this.gvCid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Id,
            this.Descricao,
            this.CodCid,
            this.CID,
            this.remover});
            this.gvCid.GridControl = this.grdCid;
            this.gvCid.Name = "gvCid";
            this.gvCid.OptionsView.ShowColumnHeaders = false;
            this.gvCid.OptionsView.ShowGroupPanel = false;
            // 
            // Id
            // 
            this.Id.Caption = "Id";
            this.Id.FieldName = "Id";
            this.Id.Name = "Id";
            // 
            // Descricao
            // 
            this.Descricao.Caption = "Descrição";
            this.Descricao.FieldName = "Doenca";
            this.Descricao.Name = "Descricao";
            // 
            // CodCid
            // 
            this.CodCid.Caption = "Código CID";
            this.CodCid.FieldName = "Codigo";
            this.CodCid.Name = "CodCid";
            // 
            // CID
            // 
            this.CID.Caption = "CID";
            this.CID.FieldName = "Resumo";
            this.CID.Name = "CID";
            this.CID.OptionsColumn.AllowEdit = false;
            this.CID.Visible = true;
            this.CID.VisibleIndex = 0;
            this.CID.Width = 261;
            // 
            // remover
            // 
            this.remover.ColumnEdit = this.repositorioImgRemove;
            this.remover.MaxWidth = 18;
            this.remover.MinWidth = 18;
            this.remover.Name = "remover";
            this.remover.OptionsColumn.AllowMove = false;
            this.remover.OptionsColumn.AllowShowHide = false;
            this.remover.OptionsColumn.AllowSize = false;
            this.remover.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.remover.OptionsColumn.FixedWidth = true;
            this.remover.Visible = true;
            this.remover.VisibleIndex = 1;
            this.remover.Width = 18;
            // 
            // repositorioImgRemove
            // 
            this.repositorioImgRemove.AutoHeight = false;
            this.repositorioImgRemove.Image = ((System.Drawing.Image)(resources.GetObject("repositorioImgRemove.Image")));
            this.repositorioImgRemove.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositorioImgRemove.Name = "repositorioImgRemove";
            this.repositorioImgRemove.Click += new System.EventHandler(this.repositorioImgRemove_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgridcid,
            this.lcAdicionar,
            this.emptySpaceItem3,
            this.lcLimparLista});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 10);
            this.layoutControlGroup2.Size = new System.Drawing.Size(303, 257);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lcgridcid
            // 
            this.lcgridcid.Control = this.grdCid;
            this.lcgridcid.Location = new System.Drawing.Point(0, 0);
            this.lcgridcid.Name = "lcgridcid";
            this.lcgridcid.Size = new System.Drawing.Size(303, 220);
            this.lcgridcid.TextSize = new System.Drawing.Size(0, 0);
            this.lcgridcid.TextVisible = false;
            // 
            // lcAdicionar
            // 
            this.lcAdicionar.Control = this.btnAdicionaCid;
            this.lcAdicionar.Location = new System.Drawing.Point(0, 220);
            this.lcAdicionar.MaxSize = new System.Drawing.Size(87, 27);
            this.lcAdicionar.MinSize = new System.Drawing.Size(87, 27);
            this.lcAdicionar.Name = "lcAdicionar";
            this.lcAdicionar.Size = new System.Drawing.Size(87, 27);
            this.lcAdicionar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcAdicionar.TextSize = new System.Drawing.Size(0, 0);
            this.lcAdicionar.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(190, 220);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(113, 27);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitulo.Location = new System.Drawing.Point(2, 2);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(313, 24);
            this.lblTitulo.StyleController = this.lcbase;
            this.lblTitulo.TabIndex = 4;
            this.lblTitulo.Text = "Relação de Pacientes por CID";
            // 
            // lcgBase
            // 
            this.lcgBase.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgBase.GroupBordersVisible = false;
            this.lcgBase.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcTitulo,
            this.lctab,
            this.emptySpaceItem1,
            this.lcgBotoes});
            this.lcgBase.Location = new System.Drawing.Point(0, 0);
            this.lcgBase.Name = "Root";
            this.lcgBase.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgBase.Size = new System.Drawing.Size(317, 365);
            this.lcgBase.TextVisible = false;
            // 
            // lcTitulo
            // 
            this.lcTitulo.Control = this.lblTitulo;
            this.lcTitulo.Location = new System.Drawing.Point(0, 0);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Size = new System.Drawing.Size(317, 28);
            this.lcTitulo.Text = "Relação de Pacientes por CID";
            this.lcTitulo.TextSize = new System.Drawing.Size(0, 0);
            this.lcTitulo.TextVisible = false;
            // 
            // lctab
            // 
            this.lctab.Control = this.xtraTabControl1;
            this.lctab.Location = new System.Drawing.Point(0, 28);
            this.lctab.Name = "lctab";
            this.lctab.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 8, 4);
            this.lctab.Size = new System.Drawing.Size(317, 300);
            this.lctab.TextSize = new System.Drawing.Size(0, 0);
            this.lctab.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 355);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(317, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgBotoes
            // 
            this.lcgBotoes.GroupBordersVisible = false;
            this.lcgBotoes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcbtnExcel,
            this.emptySpaceItem2,
            this.lcbtnVisualizar});
            this.lcgBotoes.Location = new System.Drawing.Point(0, 328);
            this.lcgBotoes.Name = "lcgBotoes";
            this.lcgBotoes.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgBotoes.Size = new System.Drawing.Size(317, 27);
            this.lcgBotoes.TextVisible = false;
            // 
            // lcbtnExcel
            // 
            this.lcbtnExcel.Control = this.btnExcel;
            this.lcbtnExcel.Location = new System.Drawing.Point(124, 0);
            this.lcbtnExcel.MaxSize = new System.Drawing.Size(98, 27);
            this.lcbtnExcel.MinSize = new System.Drawing.Size(98, 27);
            this.lcbtnExcel.Name = "lcbtnExcel";
            this.lcbtnExcel.Size = new System.Drawing.Size(98, 27);
            this.lcbtnExcel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcbtnExcel.TextSize = new System.Drawing.Size(0, 0);
            this.lcbtnExcel.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(124, 27);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcbtnVisualizar
            // 
            this.lcbtnVisualizar.Control = this.btnVisualizar;
            this.lcbtnVisualizar.Location = new System.Drawing.Point(222, 0);
            this.lcbtnVisualizar.MaxSize = new System.Drawing.Size(95, 27);
            this.lcbtnVisualizar.MinSize = new System.Drawing.Size(95, 27);
            this.lcbtnVisualizar.Name = "lcbtnVisualizar";
            this.lcbtnVisualizar.Size = new System.Drawing.Size(95, 27);
            this.lcbtnVisualizar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcbtnVisualizar.TextSize = new System.Drawing.Size(0, 0);
            this.lcbtnVisualizar.TextVisible = false;
            // 
            // dxError
            // 
            this.dxError.ContainerControl = this;
            // 
            // btnLimparLista
            // 
            this.btnLimparLista.Image = ((System.Drawing.Image)(resources.GetObject("btnLimparLista.Image")));
            this.btnLimparLista.Location = new System.Drawing.Point(89, 222);
            this.btnLimparLista.Name = "btnLimparLista";
            this.btnLimparLista.Size = new System.Drawing.Size(99, 23);
            this.btnLimparLista.StyleController = this.lcCID;
            this.btnLimparLista.TabIndex = 6;
            this.btnLimparLista.Text = "Limpar Lista";
            this.btnLimparLista.Click += new System.EventHandler(this.btnLimparLista_Click);
            // 
            // lcLimparLista
            // 
            this.lcLimparLista.Control = this.btnLimparLista;
            this.lcLimparLista.Location = new System.Drawing.Point(87, 220);
            this.lcLimparLista.MaxSize = new System.Drawing.Size(103, 27);
            this.lcLimparLista.MinSize = new System.Drawing.Size(103, 27);
            this.lcLimparLista.Name = "lcLimparLista";
            this.lcLimparLista.Size = new System.Drawing.Size(103, 27);
            this.lcLimparLista.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcLimparLista.TextSize = new System.Drawing.Size(0, 0);
            this.lcLimparLista.TextVisible = false;
            // 
            // RelacaoPacientePorCIDControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lcbase);
            this.Name = "RelacaoPacientePorCIDControl";
            this.Size = new System.Drawing.Size(317, 365);
            ((System.ComponentModel.ISupportInitialize)(this.lcbase)).EndInit();
            this.lcbase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcFiltro)).EndInit();
            this.lcFiltro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkObito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPassivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClinica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgAbaFiltro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcClinica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcIdade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSituacaoPaciente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcChkObito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcChkPassivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcChkAtivo)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcCID)).EndInit();
            this.lcCID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositorioImgRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgridcid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAdicionar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTitulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lctab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgBotoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcbtnExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcbtnVisualizar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcLimparLista)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl lcbase;
        private DevExpress.XtraLayout.LayoutControlGroup lcgBase;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private DevExpress.XtraLayout.LayoutControlItem lcTitulo;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControlItem lctab;
        private DevExpress.XtraEditors.SimpleButton btnVisualizar;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraLayout.LayoutControl lcFiltro;
        private DevExpress.XtraEditors.CheckEdit chkObito;
        private DevExpress.XtraEditors.CheckEdit chkPassivo;
        private DevExpress.XtraEditors.CheckEdit chkAtivo;
        private DevExpress.XtraEditors.TextEdit txtIdade;
        private DevExpress.XtraEditors.LookUpEdit lkpClinica;
        private DevExpress.XtraLayout.LayoutControlGroup lcgAbaFiltro;
        private DevExpress.XtraLayout.LayoutControlItem lcClinica;
        private DevExpress.XtraLayout.LayoutControlItem lcCidade;
        private DevExpress.XtraLayout.LayoutControlItem lcIdade;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup lcgSituacaoPaciente;
        private DevExpress.XtraLayout.LayoutControlItem lcChkObito;
        private DevExpress.XtraLayout.LayoutControlItem lcChkPassivo;
        private DevExpress.XtraLayout.LayoutControlItem lcChkAtivo;
        private DevExpress.XtraLayout.LayoutControl lcCID;
        private DevExpress.XtraGrid.GridControl grdCid;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCid;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lcgridcid;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgBotoes;
        private DevExpress.XtraLayout.LayoutControlItem lcbtnExcel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lcbtnVisualizar;
        private DevExpress.XtraEditors.SimpleButton btnAdicionaCid;
        private DevExpress.XtraLayout.LayoutControlItem lcAdicionar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LookUpEdit lkpCidade;
        private DevExpress.XtraGrid.Columns.GridColumn Id;
        private DevExpress.XtraGrid.Columns.GridColumn Descricao;
        private DevExpress.XtraGrid.Columns.GridColumn CodCid;
        private DevExpress.XtraGrid.Columns.GridColumn CID;
        private DevExpress.XtraGrid.Columns.GridColumn remover;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositorioImgRemove;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxError;
        private DevExpress.XtraEditors.SimpleButton btnLimparLista;
        private DevExpress.XtraLayout.LayoutControlItem lcLimparLista;
    }
}
