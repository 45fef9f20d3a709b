namespace CalleTia
{
    partial class GridContainer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridContainer));
            this.panelCabecalho = new DevExpress.XtraEditors.PanelControl();
            this.lblCabecalho = new DevExpress.XtraEditors.LabelControl();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barGridConsulta = new DevExpress.XtraBars.Bar();
            this.barButtonNovo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEditar = new DevExpress.XtraBars.BarButtonItem();
            this.buttonSalvar = new DevExpress.XtraBars.BarButtonItem();
            this.buttonExcluir = new DevExpress.XtraBars.BarButtonItem();
            this.buttonRestaurar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOpcoes = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuOpcoes = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barcheckOpcoesMostrarExcluidos = new DevExpress.XtraBars.BarCheckItem();
            this.barbuttonOpcoesVisualizarImpressao = new DevExpress.XtraBars.BarButtonItem();
            this.barbuttonOpcoesFiltrar = new DevExpress.XtraBars.BarButtonItem();
            this.barcheckOpcoesFiltroRapido = new DevExpress.XtraBars.BarCheckItem();
            this.buttonFechar = new DevExpress.XtraBars.BarButtonItem();
            this.buttonSelecionar = new DevExpress.XtraBars.BarButtonItem();
            this.buttonCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.barGridEdicao = new DevExpress.XtraBars.Bar();
            this.barEdicaoButtonNovo = new DevExpress.XtraBars.BarButtonItem();
            this.barEdicaoButtonEditar = new DevExpress.XtraBars.BarButtonItem();
            this.barEdicaoButtonConfirmar = new DevExpress.XtraBars.BarButtonItem();
            this.barEdicaoButtonCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.barEdicaoButtonSalvar = new DevExpress.XtraBars.BarButtonItem();
            this.barEdicaoButtonExcluir = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.popupMenuConsulta = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelCabecalho)).BeginInit();
            this.panelCabecalho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOpcoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuConsulta)).BeginInit();
            this.SuspendLayout();
            // 
            // panelCabecalho
            // 
            this.panelCabecalho.Controls.Add(this.lblCabecalho);
            this.panelCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabecalho.Location = new System.Drawing.Point(0, 0);
            this.panelCabecalho.Name = "panelCabecalho";
            this.panelCabecalho.Size = new System.Drawing.Size(642, 29);
            this.panelCabecalho.TabIndex = 0;
            // 
            // lblCabecalho
            // 
            this.lblCabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblCabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblCabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblCabecalho.Appearance.Options.UseBackColor = true;
            this.lblCabecalho.Appearance.Options.UseFont = true;
            this.lblCabecalho.Appearance.Options.UseForeColor = true;
            this.lblCabecalho.Appearance.Options.UseTextOptions = true;
            this.lblCabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCabecalho.AutoEllipsis = true;
            this.lblCabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCabecalho.Location = new System.Drawing.Point(2, 2);
            this.lblCabecalho.Name = "lblCabecalho";
            this.lblCabecalho.Size = new System.Drawing.Size(638, 25);
            this.lblCabecalho.TabIndex = 0;
            this.lblCabecalho.Text = "Cabeçalho";
            this.lblCabecalho.VisibleChanged += new System.EventHandler(this.lblCabecalho_VisibleChanged);
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barGridConsulta,
            this.barGridEdicao});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.imageCollection;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonNovo,
            this.barButtonEditar,
            this.buttonExcluir,
            this.buttonRestaurar,
            this.buttonFechar,
            this.barButtonItem1,
            this.barbuttonOpcoesVisualizarImpressao,
            this.barbuttonOpcoesFiltrar,
            this.barcheckOpcoesMostrarExcluidos,
            this.barEdicaoButtonNovo,
            this.barEdicaoButtonSalvar,
            this.barEdicaoButtonExcluir,
            this.barEdicaoButtonCancelar,
            this.barButtonOpcoes,
            this.buttonSelecionar,
            this.buttonCancelar,
            this.barEdicaoButtonEditar,
            this.barEdicaoButtonConfirmar,
            this.barcheckOpcoesFiltroRapido,
            this.buttonSalvar});
            this.barManager.MaxItemId = 25;
            // 
            // barGridConsulta
            // 
            this.barGridConsulta.BarName = "GridControlsConsulta";
            this.barGridConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barGridConsulta.DockCol = 0;
            this.barGridConsulta.DockRow = 0;
            this.barGridConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barGridConsulta.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonNovo, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonEditar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonSalvar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonExcluir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonRestaurar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonOpcoes, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonFechar, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonSelecionar, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonCancelar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barGridConsulta.OptionsBar.AllowQuickCustomization = false;
            this.barGridConsulta.OptionsBar.DrawDragBorder = false;
            this.barGridConsulta.OptionsBar.UseWholeRow = true;
            this.barGridConsulta.Text = "Controles do Grid para Consulta";
            // 
            // barButtonNovo
            // 
            this.barButtonNovo.Caption = "Novo";
            this.barButtonNovo.Id = 0;
            this.barButtonNovo.ImageIndex = 0;
            this.barButtonNovo.Name = "barButtonNovo";
            this.barButtonNovo.Tag = "E";
            this.barButtonNovo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonNovo_ItemClick);
            // 
            // barButtonEditar
            // 
            this.barButtonEditar.Caption = "Editar";
            this.barButtonEditar.Id = 2;
            this.barButtonEditar.ImageIndex = 1;
            this.barButtonEditar.Name = "barButtonEditar";
            this.barButtonEditar.Tag = "E";
            this.barButtonEditar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonEditar_ItemClick);
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.Caption = "Salvar";
            this.buttonSalvar.Id = 23;
            this.buttonSalvar.ImageIndex = 6;
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Tag = "E";
            this.buttonSalvar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.buttonSalvar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonSalvar_ItemClick);
            // 
            // buttonExcluir
            // 
            this.buttonExcluir.Caption = "Excluir";
            this.buttonExcluir.Id = 3;
            this.buttonExcluir.ImageIndex = 2;
            this.buttonExcluir.Name = "buttonExcluir";
            this.buttonExcluir.Tag = "E";
            this.buttonExcluir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonExcluir_ItemClick);
            // 
            // buttonRestaurar
            // 
            this.buttonRestaurar.Caption = "Restaurar";
            this.buttonRestaurar.Id = 5;
            this.buttonRestaurar.ImageIndex = 4;
            this.buttonRestaurar.Name = "buttonRestaurar";
            this.buttonRestaurar.Tag = "E";
            this.buttonRestaurar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.buttonRestaurar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonRestaurar_ItemClick);
            // 
            // barButtonOpcoes
            // 
            this.barButtonOpcoes.ActAsDropDown = true;
            this.barButtonOpcoes.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonOpcoes.Caption = "Opções";
            this.barButtonOpcoes.DropDownControl = this.popupMenuOpcoes;
            this.barButtonOpcoes.Id = 15;
            this.barButtonOpcoes.ImageIndex = 3;
            this.barButtonOpcoes.Name = "barButtonOpcoes";
            this.barButtonOpcoes.Tag = "D";
            // 
            // popupMenuOpcoes
            // 
            this.popupMenuOpcoes.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barcheckOpcoesMostrarExcluidos),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbuttonOpcoesVisualizarImpressao),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbuttonOpcoesFiltrar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barcheckOpcoesFiltroRapido)});
            this.popupMenuOpcoes.Manager = this.barManager;
            this.popupMenuOpcoes.MenuCaption = "Opções";
            this.popupMenuOpcoes.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.popupMenuOpcoes.Name = "popupMenuOpcoes";
            // 
            // barcheckOpcoesMostrarExcluidos
            // 
            this.barcheckOpcoesMostrarExcluidos.Caption = "Mostrar Excluídos";
            this.barcheckOpcoesMostrarExcluidos.Id = 10;
            this.barcheckOpcoesMostrarExcluidos.Name = "barcheckOpcoesMostrarExcluidos";
            this.barcheckOpcoesMostrarExcluidos.Tag = "D";
            this.barcheckOpcoesMostrarExcluidos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barcheckOpcoesMostrarExcluidos_ItemClick);
            // 
            // barbuttonOpcoesVisualizarImpressao
            // 
            this.barbuttonOpcoesVisualizarImpressao.Caption = "Visualizar Impressão";
            this.barbuttonOpcoesVisualizarImpressao.Id = 8;
            this.barbuttonOpcoesVisualizarImpressao.Name = "barbuttonOpcoesVisualizarImpressao";
            this.barbuttonOpcoesVisualizarImpressao.Tag = "I";
            this.barbuttonOpcoesVisualizarImpressao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbuttonOpcoesVisualizarImpressao_ItemClick);
            // 
            // barbuttonOpcoesFiltrar
            // 
            this.barbuttonOpcoesFiltrar.Caption = "Filtro Avançado";
            this.barbuttonOpcoesFiltrar.Id = 9;
            this.barbuttonOpcoesFiltrar.Name = "barbuttonOpcoesFiltrar";
            this.barbuttonOpcoesFiltrar.Tag = "I";
            this.barbuttonOpcoesFiltrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbuttonOpcoesFiltrar_ItemClick);
            // 
            // barcheckOpcoesFiltroRapido
            // 
            this.barcheckOpcoesFiltroRapido.Caption = "Filtro Rápido";
            this.barcheckOpcoesFiltroRapido.Id = 22;
            this.barcheckOpcoesFiltroRapido.Name = "barcheckOpcoesFiltroRapido";
            this.barcheckOpcoesFiltroRapido.Tag = "D";
            this.barcheckOpcoesFiltroRapido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barcheckOpcoesFiltroRapido_ItemClick);
            // 
            // buttonFechar
            // 
            this.buttonFechar.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.buttonFechar.Caption = "Fechar";
            this.buttonFechar.Id = 6;
            this.buttonFechar.ImageIndex = 5;
            this.buttonFechar.Name = "buttonFechar";
            this.buttonFechar.Tag = "D";
            this.buttonFechar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonFechar_ItemClick);
            // 
            // buttonSelecionar
            // 
            this.buttonSelecionar.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.buttonSelecionar.Caption = "Selecionar";
            this.buttonSelecionar.Id = 16;
            this.buttonSelecionar.ImageIndex = 8;
            this.buttonSelecionar.Name = "buttonSelecionar";
            this.buttonSelecionar.Tag = "D";
            this.buttonSelecionar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.buttonSelecionar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonSelecionar_ItemClick);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.buttonCancelar.Caption = "Cancelar";
            this.buttonCancelar.Id = 17;
            this.buttonCancelar.ImageIndex = 5;
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Tag = "D";
            this.buttonCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.buttonCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonCancelar_ItemClick);
            // 
            // barGridEdicao
            // 
            this.barGridEdicao.BarName = "Custom 3";
            this.barGridEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barGridEdicao.DockCol = 0;
            this.barGridEdicao.DockRow = 1;
            this.barGridEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barGridEdicao.FloatLocation = new System.Drawing.Point(103, 344);
            this.barGridEdicao.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEdicaoButtonNovo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEdicaoButtonEditar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEdicaoButtonConfirmar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEdicaoButtonCancelar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEdicaoButtonSalvar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEdicaoButtonExcluir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonRestaurar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonOpcoes, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonFechar, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barGridEdicao.OptionsBar.AllowQuickCustomization = false;
            this.barGridEdicao.OptionsBar.DrawDragBorder = false;
            this.barGridEdicao.OptionsBar.UseWholeRow = true;
            this.barGridEdicao.Text = "Custom 3";
            // 
            // barEdicaoButtonNovo
            // 
            this.barEdicaoButtonNovo.Caption = "Novo";
            this.barEdicaoButtonNovo.Id = 11;
            this.barEdicaoButtonNovo.ImageIndex = 0;
            this.barEdicaoButtonNovo.Name = "barEdicaoButtonNovo";
            this.barEdicaoButtonNovo.Tag = "E";
            this.barEdicaoButtonNovo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEdicaoButtonNovo_ItemClick);
            // 
            // barEdicaoButtonEditar
            // 
            this.barEdicaoButtonEditar.Caption = "Editar";
            this.barEdicaoButtonEditar.Id = 18;
            this.barEdicaoButtonEditar.ImageIndex = 1;
            this.barEdicaoButtonEditar.Name = "barEdicaoButtonEditar";
            this.barEdicaoButtonEditar.Tag = "E";
            this.barEdicaoButtonEditar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEdicaoButtonEditar_ItemClick);
            // 
            // barEdicaoButtonConfirmar
            // 
            this.barEdicaoButtonConfirmar.Caption = "Confirmar";
            this.barEdicaoButtonConfirmar.Id = 19;
            this.barEdicaoButtonConfirmar.ImageIndex = 8;
            this.barEdicaoButtonConfirmar.Name = "barEdicaoButtonConfirmar";
            this.barEdicaoButtonConfirmar.Tag = "E";
            this.barEdicaoButtonConfirmar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEdicaoButtonConfirmar_ItemClick);
            // 
            // barEdicaoButtonCancelar
            // 
            this.barEdicaoButtonCancelar.Caption = "Cancelar";
            this.barEdicaoButtonCancelar.Id = 14;
            this.barEdicaoButtonCancelar.ImageIndex = 7;
            this.barEdicaoButtonCancelar.Name = "barEdicaoButtonCancelar";
            this.barEdicaoButtonCancelar.Tag = "E";
            this.barEdicaoButtonCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEdicaoButtonCancelar_ItemClick);
            // 
            // barEdicaoButtonSalvar
            // 
            this.barEdicaoButtonSalvar.Caption = "Salvar";
            this.barEdicaoButtonSalvar.Id = 12;
            this.barEdicaoButtonSalvar.ImageIndex = 6;
            this.barEdicaoButtonSalvar.Name = "barEdicaoButtonSalvar";
            this.barEdicaoButtonSalvar.Tag = "E";
            this.barEdicaoButtonSalvar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEdicaoButtonSalvar_ItemClick);
            // 
            // barEdicaoButtonExcluir
            // 
            this.barEdicaoButtonExcluir.Caption = "Excluir";
            this.barEdicaoButtonExcluir.Id = 13;
            this.barEdicaoButtonExcluir.ImageIndex = 2;
            this.barEdicaoButtonExcluir.Name = "barEdicaoButtonExcluir";
            this.barEdicaoButtonExcluir.Tag = "E";
            this.barEdicaoButtonExcluir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEdicaoButtonExcluir_ItemClick);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Mostrar Excluídos";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // panelMain
            // 
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 29);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(642, 192);
            this.panelMain.TabIndex = 1;
            this.panelMain.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.panelMain_ControlAdded);
            this.panelMain.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.panelMain_ControlRemoved);
            // 
            // popupMenuConsulta
            // 
            this.popupMenuConsulta.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonNovo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonEditar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonExcluir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonRestaurar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.popupMenuConsulta.Manager = this.barManager;
            this.popupMenuConsulta.MenuCaption = "Opções";
            this.popupMenuConsulta.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.popupMenuConsulta.Name = "popupMenuConsulta";
            // 
            // GridContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelCabecalho);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GridContainer";
            this.Size = new System.Drawing.Size(642, 274);
            ((System.ComponentModel.ISupportInitialize)(this.panelCabecalho)).EndInit();
            this.panelCabecalho.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOpcoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuConsulta)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelCabecalho;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar barGridConsulta;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraEditors.LabelControl lblCabecalho;
        private DevExpress.XtraBars.BarButtonItem barButtonNovo;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraBars.BarButtonItem barButtonEditar;
        private DevExpress.XtraBars.BarButtonItem buttonExcluir;
        private DevExpress.XtraBars.BarButtonItem buttonRestaurar;
        private DevExpress.XtraBars.BarButtonItem buttonFechar;
        private DevExpress.XtraBars.PopupMenu popupMenuOpcoes;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barbuttonOpcoesVisualizarImpressao;
        private DevExpress.XtraBars.BarButtonItem barbuttonOpcoesFiltrar;
        private DevExpress.XtraBars.BarCheckItem barcheckOpcoesMostrarExcluidos;
        private DevExpress.XtraBars.Bar barGridEdicao;
        private DevExpress.XtraBars.BarButtonItem barEdicaoButtonNovo;
        private DevExpress.XtraBars.BarButtonItem barEdicaoButtonSalvar;
        private DevExpress.XtraBars.BarButtonItem barEdicaoButtonExcluir;
        private DevExpress.XtraBars.BarButtonItem barEdicaoButtonCancelar;
        private DevExpress.XtraBars.PopupMenu popupMenuConsulta;
        private DevExpress.XtraBars.BarButtonItem barButtonOpcoes;
        private DevExpress.XtraBars.BarButtonItem buttonSelecionar;
        private DevExpress.XtraBars.BarButtonItem buttonCancelar;
        private DevExpress.XtraBars.BarButtonItem barEdicaoButtonEditar;
        private DevExpress.XtraBars.BarButtonItem barEdicaoButtonConfirmar;
        private DevExpress.XtraBars.BarCheckItem barcheckOpcoesFiltroRapido;
        private DevExpress.XtraBars.BarButtonItem buttonSalvar;
    }
}
