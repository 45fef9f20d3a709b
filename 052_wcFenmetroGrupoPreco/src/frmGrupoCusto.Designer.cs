partial class frmGrupoCusto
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

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGrupoCusto));
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
        DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
        DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
        this.grupoPrecoVigenciaBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.grupoPrecoExamesJoinBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.grdVigencia = new DevExpress.XtraGrid.GridControl();
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.gridViewVigencia = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colDataInicio = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDataFim = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colVlCH = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colIdGrupoPreco2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colIdGrupoPreco = new DevExpress.XtraGrid.Columns.GridColumn();
        this.grdPrecoCH = new DevExpress.XtraGrid.GridControl();
        this.gridViewPrecoCH = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colIdConvenio = new DevExpress.XtraGrid.Columns.GridColumn();
        this.cboConvenio = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        this.convenioBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.colDescricao2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colVlCHVigente = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPlano = new DevExpress.XtraGrid.Columns.GridColumn();
        this.txtcmdPlano = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colTotalClinicas = new DevExpress.XtraGrid.Columns.GridColumn();
        this.grupoPrecoJoinPlanoBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
        this.gridContainerPrecoCH = new GridContainer();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
        this.gridContainerVigencia = new GridContainer();
        this.lblPrimeiroSalve1 = new DevExpress.XtraEditors.LabelControl();
        this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
        this.gridContainerExames = new GridContainer();
        this.grdExames = new DevExpress.XtraGrid.GridControl();
        this.gridViewExames = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colDescricao1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colIdExame1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colIdExame = new DevExpress.XtraGrid.Columns.GridColumn();
        this.groupControlClinicas = new DevExpress.XtraEditors.GroupControl();
        this.cblClinicas = new DevExpress.XtraEditors.CheckedListBoxControl();
        this.clinicaExtBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.lblPrimeiroSalve2 = new DevExpress.XtraEditors.LabelControl();
        this.gridContainerALL = new GridContainer();
        ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grupoPrecoVigenciaBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grupoPrecoExamesJoinBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdVigencia)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewVigencia)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdPrecoCH)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewPrecoCH)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboConvenio)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.convenioBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtcmdPlano)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grupoPrecoJoinPlanoBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
        this.splitContainerControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerPrecoCH.BarManager)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerPrecoCH.CabecalhoPainel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerPrecoCH.ContainerPanel)).BeginInit();
        this.gridContainerPrecoCH.ContainerPanel.SuspendLayout();
        this.gridContainerPrecoCH.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
        this.splitContainerControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerVigencia.BarManager)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerVigencia.CabecalhoPainel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerVigencia.ContainerPanel)).BeginInit();
        this.gridContainerVigencia.ContainerPanel.SuspendLayout();
        this.gridContainerVigencia.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
        this.splitContainerControl3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerExames.BarManager)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerExames.CabecalhoPainel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerExames.ContainerPanel)).BeginInit();
        this.gridContainerExames.ContainerPanel.SuspendLayout();
        this.gridContainerExames.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grdExames)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewExames)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupControlClinicas)).BeginInit();
        this.groupControlClinicas.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cblClinicas)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.clinicaExtBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerALL.BarManager)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerALL.CabecalhoPainel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerALL.ContainerPanel)).BeginInit();
        this.gridContainerALL.ContainerPanel.SuspendLayout();
        this.gridContainerALL.SuspendLayout();
        this.SuspendLayout();
        // 
        // grupoPrecoVigenciaBindingSource
        // 
        this.grupoPrecoVigenciaBindingSource.DataMember = "GrupoPrecoVigencia";
        this.grupoPrecoVigenciaBindingSource.DataSource = typeof(wcFenmetroGrupoPreco.GrupoPreco.dsGrupoPreco);
        // 
        // grupoPrecoExamesJoinBindingSource
        // 
        this.grupoPrecoExamesJoinBindingSource.DataMember = "GrupoPrecoExamesJoin";
        this.grupoPrecoExamesJoinBindingSource.DataSource = typeof(wcFenmetroGrupoPreco.GrupoPreco.dsGrupoPreco);
        // 
        // grdVigencia
        // 
        this.grdVigencia.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grdVigencia.EmbeddedNavigator.Buttons.Append.Hint = "Novo";
        this.grdVigencia.EmbeddedNavigator.Buttons.Append.ImageIndex = 0;
        this.grdVigencia.EmbeddedNavigator.Buttons.CancelEdit.Hint = "Cancelar Alteração";
        this.grdVigencia.EmbeddedNavigator.Buttons.CancelEdit.ImageIndex = 2;
        this.grdVigencia.EmbeddedNavigator.Buttons.Edit.Hint = "Editar";
        this.grdVigencia.EmbeddedNavigator.Buttons.Edit.ImageIndex = 1;
        this.grdVigencia.EmbeddedNavigator.Buttons.EndEdit.Hint = "Confimar Alteração";
        this.grdVigencia.EmbeddedNavigator.Buttons.EndEdit.ImageIndex = 3;
        this.grdVigencia.EmbeddedNavigator.Buttons.First.Visible = false;
        this.grdVigencia.EmbeddedNavigator.Buttons.ImageList = this.imageCollection;
        this.grdVigencia.EmbeddedNavigator.Buttons.Last.Visible = false;
        this.grdVigencia.EmbeddedNavigator.Buttons.Next.Visible = false;
        this.grdVigencia.EmbeddedNavigator.Buttons.NextPage.Visible = false;
        this.grdVigencia.EmbeddedNavigator.Buttons.Prev.Visible = false;
        this.grdVigencia.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
        this.grdVigencia.EmbeddedNavigator.Buttons.Remove.Hint = "Excluir";
        this.grdVigencia.EmbeddedNavigator.Buttons.Remove.ImageIndex = 5;
        this.grdVigencia.EmbeddedNavigator.Buttons.Remove.Visible = false;
        this.grdVigencia.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
        new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "Salvar", "Gravar")});
        this.grdVigencia.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
        this.grdVigencia.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.grdVigencia_EmbeddedNavigator_ButtonClick);
        this.grdVigencia.Location = new System.Drawing.Point(2, 2);
        this.grdVigencia.MainView = this.gridViewVigencia;
        this.grdVigencia.Name = "grdVigencia";
        this.grdVigencia.Size = new System.Drawing.Size(409, 183);
        this.grdVigencia.TabIndex = 8;
        this.grdVigencia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridViewVigencia,
        this.gridView5,
        this.gridView2});
        // 
        // imageCollection
        // 
        this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
        // 
        // gridViewVigencia
        // 
        this.gridViewVigencia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colDataInicio,
        this.colDataFim,
        this.colVlCH});
        this.gridViewVigencia.GridControl = this.grdVigencia;
        this.gridViewVigencia.Name = "gridViewVigencia";
        this.gridViewVigencia.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
        this.gridViewVigencia.OptionsView.ShowGroupPanel = false;
        this.gridViewVigencia.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewVigencia_InitNewRow);
        this.gridViewVigencia.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewVigencia_ValidateRow);
        this.gridViewVigencia.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewVigencia_ValidatingEditor);
        // 
        // colDataInicio
        // 
        this.colDataInicio.Caption = "Vigência Inicial";
        this.colDataInicio.FieldName = "DataInicio";
        this.colDataInicio.Name = "colDataInicio";
        this.colDataInicio.Visible = true;
        this.colDataInicio.VisibleIndex = 0;
        // 
        // colDataFim
        // 
        this.colDataFim.Caption = "Vigência Final";
        this.colDataFim.FieldName = "DataFim";
        this.colDataFim.Name = "colDataFim";
        this.colDataFim.Visible = true;
        this.colDataFim.VisibleIndex = 1;
        // 
        // colVlCH
        // 
        this.colVlCH.Caption = "Valor CH";
        this.colVlCH.FieldName = "VlCH";
        this.colVlCH.Name = "colVlCH";
        this.colVlCH.Visible = true;
        this.colVlCH.VisibleIndex = 2;
        // 
        // gridView5
        // 
        this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colIdGrupoPreco2,
        this.colDataInicio,
        this.colDataFim,
        this.colVlCH});
        this.gridView5.GridControl = this.grdVigencia;
        this.gridView5.Name = "gridView5";
        // 
        // colIdGrupoPreco2
        // 
        this.colIdGrupoPreco2.Caption = "IdGrupoPreco";
        this.colIdGrupoPreco2.FieldName = "IdGrupoPreco";
        this.colIdGrupoPreco2.Name = "colIdGrupoPreco2";
        // 
        // gridView2
        // 
        this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colIdGrupoPreco});
        this.gridView2.GridControl = this.grdVigencia;
        this.gridView2.Name = "gridView2";
        // 
        // colIdGrupoPreco
        // 
        this.colIdGrupoPreco.Caption = "IdGrupoPreco";
        this.colIdGrupoPreco.FieldName = "IdGrupoPreco";
        this.colIdGrupoPreco.Name = "colIdGrupoPreco";
        this.colIdGrupoPreco.Visible = true;
        this.colIdGrupoPreco.VisibleIndex = 0;
        // 
        // grdPrecoCH
        // 
        this.grdPrecoCH.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grdPrecoCH.EmbeddedNavigator.Buttons.Append.Hint = "Novo";
        this.grdPrecoCH.EmbeddedNavigator.Buttons.Append.ImageIndex = 0;
        this.grdPrecoCH.EmbeddedNavigator.Buttons.CancelEdit.Hint = "Cancelar Alteração";
        this.grdPrecoCH.EmbeddedNavigator.Buttons.CancelEdit.ImageIndex = 2;
        this.grdPrecoCH.EmbeddedNavigator.Buttons.Edit.Hint = "Editar";
        this.grdPrecoCH.EmbeddedNavigator.Buttons.Edit.ImageIndex = 1;
        this.grdPrecoCH.EmbeddedNavigator.Buttons.EndEdit.Hint = "Confirmar Alteração";
        this.grdPrecoCH.EmbeddedNavigator.Buttons.EndEdit.ImageIndex = 3;
        this.grdPrecoCH.EmbeddedNavigator.Buttons.First.Visible = false;
        this.grdPrecoCH.EmbeddedNavigator.Buttons.ImageList = this.imageCollection;
        this.grdPrecoCH.EmbeddedNavigator.Buttons.Last.Visible = false;
        this.grdPrecoCH.EmbeddedNavigator.Buttons.Next.Visible = false;
        this.grdPrecoCH.EmbeddedNavigator.Buttons.NextPage.Visible = false;
        this.grdPrecoCH.EmbeddedNavigator.Buttons.Prev.Visible = false;
        this.grdPrecoCH.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
        this.grdPrecoCH.EmbeddedNavigator.Buttons.Remove.Hint = "Excluir";
        this.grdPrecoCH.EmbeddedNavigator.Buttons.Remove.ImageIndex = 5;
        this.grdPrecoCH.EmbeddedNavigator.Buttons.Remove.Visible = false;
        this.grdPrecoCH.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
        new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "Salvar", "Gravar")});
        this.grdPrecoCH.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
        this.grdPrecoCH.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.grdPrecoCH_EmbeddedNavigator_ButtonClick);
        this.grdPrecoCH.Location = new System.Drawing.Point(2, 2);
        this.grdPrecoCH.MainView = this.gridViewPrecoCH;
        this.grdPrecoCH.Name = "grdPrecoCH";
        this.grdPrecoCH.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.cboConvenio,
        this.txtcmdPlano});
        this.grdPrecoCH.Size = new System.Drawing.Size(1172, 272);
        this.grdPrecoCH.TabIndex = 10;
        this.grdPrecoCH.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridViewPrecoCH});
        // 
        // gridViewPrecoCH
        // 
        this.gridViewPrecoCH.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colIdConvenio,
        this.colDescricao2,
        this.colVlCHVigente,
        this.colPlano,
        this.colStatus,
        this.colTotalClinicas});
        this.gridViewPrecoCH.GridControl = this.grdPrecoCH;
        this.gridViewPrecoCH.Name = "gridViewPrecoCH";
        this.gridViewPrecoCH.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
        this.gridViewPrecoCH.OptionsView.ShowGroupPanel = false;
        this.gridViewPrecoCH.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewPrecoCH_InitNewRow);
        this.gridViewPrecoCH.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewPrecoCH_FocusedRowChanged);
        this.gridViewPrecoCH.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gridViewPrecoCH_BeforeLeaveRow);
        this.gridViewPrecoCH.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewPrecoCH_ValidateRow);
        this.gridViewPrecoCH.ColumnFilterChanged += new System.EventHandler(this.gridViewPrecoCH_ColumnFilterChanged);
        this.gridViewPrecoCH.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewPrecoCH_ValidatingEditor);
        // 
        // colIdConvenio
        // 
        this.colIdConvenio.Caption = "Convênio";
        this.colIdConvenio.ColumnEdit = this.cboConvenio;
        this.colIdConvenio.FieldName = "IdConvenio";
        this.colIdConvenio.Name = "colIdConvenio";
        this.colIdConvenio.Visible = true;
        this.colIdConvenio.VisibleIndex = 0;
        // 
        // cboConvenio
        // 
        this.cboConvenio.AutoHeight = false;
        this.cboConvenio.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboConvenio.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdConvenio", "IdConvenio", 61, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FantasiaApelido", "Convênio", 95, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending)});
        this.cboConvenio.DataSource = this.convenioBindingSource;
        this.cboConvenio.DisplayMember = "FantasiaApelido";
        this.cboConvenio.Name = "cboConvenio";
        this.cboConvenio.NullText = "";
        this.cboConvenio.ValueMember = "IdConvenio";
        this.cboConvenio.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cboConvenio_EditValueChanging);
        // 
        // convenioBindingSource
        // 
        this.convenioBindingSource.DataMember = "Convenio";
        // 
        // colDescricao2
        // 
        this.colDescricao2.Caption = "Descrição";
        this.colDescricao2.FieldName = "Descricao";
        this.colDescricao2.Name = "colDescricao2";
        this.colDescricao2.Visible = true;
        this.colDescricao2.VisibleIndex = 2;
        // 
        // colVlCHVigente
        // 
        this.colVlCHVigente.Caption = "Valor CH Vigente";
        this.colVlCHVigente.FieldName = "VlCHVigente";
        this.colVlCHVigente.Name = "colVlCHVigente";
        this.colVlCHVigente.OptionsColumn.AllowEdit = false;
        this.colVlCHVigente.OptionsColumn.AllowFocus = false;
        this.colVlCHVigente.Visible = true;
        this.colVlCHVigente.VisibleIndex = 3;
        // 
        // colPlano
        // 
        this.colPlano.Caption = "Plano";
        this.colPlano.ColumnEdit = this.txtcmdPlano;
        this.colPlano.FieldName = "Plano";
        this.colPlano.Name = "colPlano";
        this.colPlano.Visible = true;
        this.colPlano.VisibleIndex = 1;
        // 
        // txtcmdPlano
        // 
        this.txtcmdPlano.AutoHeight = false;
        toolTipTitleItem1.Text = "Plano";
        toolTipItem1.LeftIndent = 6;
        toolTipItem1.Text = "Limpar Plano";
        superToolTip1.Items.Add(toolTipTitleItem1);
        superToolTip1.Items.Add(toolTipItem1);
        toolTipTitleItem2.Text = "Plano";
        toolTipItem2.LeftIndent = 6;
        toolTipItem2.Text = "Selecionar Plano";
        superToolTip2.Items.Add(toolTipTitleItem2);
        superToolTip2.Items.Add(toolTipItem2);
        this.txtcmdPlano.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "LIMPAR", superToolTip1, false),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", "PLANO", superToolTip2, false)});
        this.txtcmdPlano.Name = "txtcmdPlano";
        this.txtcmdPlano.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.txtcmdPlano.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtcmdPlano_ButtonClick);
        // 
        // colStatus
        // 
        this.colStatus.Caption = "Status";
        this.colStatus.FieldName = "Status";
        this.colStatus.Name = "colStatus";
        // 
        // colTotalClinicas
        // 
        this.colTotalClinicas.Caption = "Total Clínicas";
        this.colTotalClinicas.DisplayFormat.FormatString = "{0} Clínica(s)";
        this.colTotalClinicas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colTotalClinicas.FieldName = "TotalClinicas";
        this.colTotalClinicas.Name = "colTotalClinicas";
        this.colTotalClinicas.OptionsColumn.AllowEdit = false;
        this.colTotalClinicas.OptionsColumn.AllowFocus = false;
        this.colTotalClinicas.ToolTip = "Total de Clínicas com esse Grupo Preço";
        this.colTotalClinicas.Visible = true;
        this.colTotalClinicas.VisibleIndex = 4;
        // 
        // grupoPrecoJoinPlanoBindingSource
        // 
        this.grupoPrecoJoinPlanoBindingSource.DataMember = "GrupoPrecoJoinPlano";
        this.grupoPrecoJoinPlanoBindingSource.DataSource = typeof(wcFenmetroGrupoPreco.GrupoPreco.dsGrupoPreco);
        // 
        // splitContainerControl1
        // 
        this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
        this.splitContainerControl1.Horizontal = false;
        this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
        this.splitContainerControl1.Name = "splitContainerControl1";
        this.splitContainerControl1.Panel1.Controls.Add(this.gridContainerPrecoCH);
        this.splitContainerControl1.Panel1.Controls.Add(this.labelControl1);
        this.splitContainerControl1.Panel1.Text = "Panel1";
        this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
        this.splitContainerControl1.Panel2.Text = "Panel2";
        this.splitContainerControl1.Size = new System.Drawing.Size(1176, 536);
        this.splitContainerControl1.SplitterPosition = 310;
        this.splitContainerControl1.TabIndex = 11;
        this.splitContainerControl1.Text = "splitContainerControl1";
        // 
        // gridContainerPrecoCH
        // 
        this.gridContainerPrecoCH.BarManager.AllowCustomization = false;
        this.gridContainerPrecoCH.BarManager.AllowQuickCustomization = false;
        this.gridContainerPrecoCH.BarManager.AllowShowToolbarsPopup = false;
        this.gridContainerPrecoCH.BarManager.Form = this.gridContainerPrecoCH;
        this.gridContainerPrecoCH.BarManager.MaxItemId = 20;
        this.gridContainerPrecoCH.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
        this.gridContainerPrecoCH.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.gridContainerPrecoCH.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.gridContainerPrecoCH.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridContainerPrecoCH.Cabecalho.AutoEllipsis = true;
        this.gridContainerPrecoCH.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.gridContainerPrecoCH.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerPrecoCH.Cabecalho.Location = new System.Drawing.Point(2, 2);
        this.gridContainerPrecoCH.Cabecalho.Margin = new System.Windows.Forms.Padding(4);
        this.gridContainerPrecoCH.Cabecalho.Name = "lblCabecalho";
        this.gridContainerPrecoCH.Cabecalho.Size = new System.Drawing.Size(661, 25);
        this.gridContainerPrecoCH.Cabecalho.TabIndex = 0;
        this.gridContainerPrecoCH.Cabecalho.Text = "Cabeçalho";
        this.gridContainerPrecoCH.CabecalhoPainel.Controls.Add(this.gridContainerPrecoCH.Cabecalho);
        this.gridContainerPrecoCH.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
        this.gridContainerPrecoCH.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
        this.gridContainerPrecoCH.CabecalhoPainel.Margin = new System.Windows.Forms.Padding(4);
        this.gridContainerPrecoCH.CabecalhoPainel.Name = "panelCabecalho";
        this.gridContainerPrecoCH.CabecalhoPainel.Size = new System.Drawing.Size(665, 29);
        this.gridContainerPrecoCH.CabecalhoPainel.TabIndex = 0;
        this.gridContainerPrecoCH.CabecalhoPainel.Visible = false;
        this.gridContainerPrecoCH.CampoChave = "";
        this.gridContainerPrecoCH.ContainerPanel.Controls.Add(this.grdPrecoCH);
        this.gridContainerPrecoCH.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerPrecoCH.ContainerPanel.Location = new System.Drawing.Point(0, 0);
        this.gridContainerPrecoCH.ContainerPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.gridContainerPrecoCH.ContainerPanel.Name = "ContainerPanel";
        this.gridContainerPrecoCH.ContainerPanel.Size = new System.Drawing.Size(1176, 276);
        this.gridContainerPrecoCH.ContainerPanel.TabIndex = 1;
        this.gridContainerPrecoCH.DataSource = null;
        this.gridContainerPrecoCH.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerPrecoCH.ExcluidosAtivo = "A";
        this.gridContainerPrecoCH.ExcluidosAutoFiltrar = true;
        this.gridContainerPrecoCH.ExcluidosCampo = "Status";
        this.gridContainerPrecoCH.ExcluidosInativo = "I";
        this.gridContainerPrecoCH.GerarClickConsultaEditarMesmoSemRowSelected = false;
        this.gridContainerPrecoCH.Location = new System.Drawing.Point(0, 0);
        this.gridContainerPrecoCH.Margin = new System.Windows.Forms.Padding(5);
        this.gridContainerPrecoCH.Name = "gridContainerPrecoCH";
        this.gridContainerPrecoCH.NomeProcesso = null;
        this.gridContainerPrecoCH.Sistema = null;
        this.gridContainerPrecoCH.Size = new System.Drawing.Size(1176, 310);
        this.gridContainerPrecoCH.TabIndex = 13;
        this.gridContainerPrecoCH.ToolbarConsulta.BarName = "GridControlsConsulta";
        this.gridContainerPrecoCH.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.gridContainerPrecoCH.ToolbarConsulta.DockCol = 0;
        this.gridContainerPrecoCH.ToolbarConsulta.DockRow = 0;
        this.gridContainerPrecoCH.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.gridContainerPrecoCH.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
        this.gridContainerPrecoCH.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
        this.gridContainerPrecoCH.ToolbarConsulta.OptionsBar.UseWholeRow = true;
        this.gridContainerPrecoCH.ToolbarConsulta.Text = "Controles do Grid para Consulta";
        this.gridContainerPrecoCH.ToolbarConsulta.Visible = false;
        this.gridContainerPrecoCH.ToolbarConsultaItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerPrecoCH.ToolbarConsultaItemCancelarCaption = "";
        this.gridContainerPrecoCH.ToolbarConsultaItemCancelarEnabled = true;
        this.gridContainerPrecoCH.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerPrecoCH.ToolbarConsultaItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerPrecoCH.ToolbarConsultaItemEditarCaption = "";
        this.gridContainerPrecoCH.ToolbarConsultaItemEditarEnabled = true;
        this.gridContainerPrecoCH.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerPrecoCH.ToolbarConsultaItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerPrecoCH.ToolbarConsultaItemExcluirCaption = "";
        this.gridContainerPrecoCH.ToolbarConsultaItemExcluirEnabled = true;
        this.gridContainerPrecoCH.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerPrecoCH.ToolbarConsultaItemFecharAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerPrecoCH.ToolbarConsultaItemFecharCaption = "";
        this.gridContainerPrecoCH.ToolbarConsultaItemFecharEnabled = true;
        this.gridContainerPrecoCH.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerPrecoCH.ToolbarConsultaItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerPrecoCH.ToolbarConsultaItemNovoCaption = "";
        this.gridContainerPrecoCH.ToolbarConsultaItemNovoEnabled = true;
        this.gridContainerPrecoCH.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerPrecoCH.ToolbarConsultaItemOpcoesAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerPrecoCH.ToolbarConsultaItemOpcoesCaption = "";
        this.gridContainerPrecoCH.ToolbarConsultaItemOpcoesEnabled = true;
        this.gridContainerPrecoCH.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerPrecoCH.ToolbarConsultaItemRestaurarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerPrecoCH.ToolbarConsultaItemRestaurarCaption = "";
        this.gridContainerPrecoCH.ToolbarConsultaItemRestaurarEnabled = true;
        this.gridContainerPrecoCH.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerPrecoCH.ToolbarConsultaItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerPrecoCH.ToolbarConsultaItemSalvarCaption = "";
        this.gridContainerPrecoCH.ToolbarConsultaItemSalvarEnabled = true;
        this.gridContainerPrecoCH.ToolbarConsultaItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerPrecoCH.ToolbarConsultaItemSelecionarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerPrecoCH.ToolbarConsultaItemSelecionarCaption = "";
        this.gridContainerPrecoCH.ToolbarConsultaItemSelecionarEnabled = true;
        this.gridContainerPrecoCH.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerPrecoCH.ToolbarConsultaTipo = GridContainer.enToolbarConsultaTipo.Personalizado;
        this.gridContainerPrecoCH.ToolbarEdicao.BarName = "Custom 3";
        this.gridContainerPrecoCH.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.gridContainerPrecoCH.ToolbarEdicao.DockCol = 0;
        this.gridContainerPrecoCH.ToolbarEdicao.DockRow = 0;
        this.gridContainerPrecoCH.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.gridContainerPrecoCH.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
        this.gridContainerPrecoCH.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
        this.gridContainerPrecoCH.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
        this.gridContainerPrecoCH.ToolbarEdicao.OptionsBar.UseWholeRow = true;
        this.gridContainerPrecoCH.ToolbarEdicao.Text = "Custom 3";
        this.gridContainerPrecoCH.ToolbarEdicaoItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerPrecoCH.ToolbarEdicaoItemCancelarCaption = "";
        this.gridContainerPrecoCH.ToolbarEdicaoItemCancelarEnabled = true;
        this.gridContainerPrecoCH.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerPrecoCH.ToolbarEdicaoItemConfirmarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerPrecoCH.ToolbarEdicaoItemConfirmarCaption = "";
        this.gridContainerPrecoCH.ToolbarEdicaoItemConfirmarEnabled = true;
        this.gridContainerPrecoCH.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerPrecoCH.ToolbarEdicaoItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerPrecoCH.ToolbarEdicaoItemEditarCaption = "";
        this.gridContainerPrecoCH.ToolbarEdicaoItemEditarEnabled = true;
        this.gridContainerPrecoCH.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerPrecoCH.ToolbarEdicaoItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerPrecoCH.ToolbarEdicaoItemExcluirCaption = "";
        this.gridContainerPrecoCH.ToolbarEdicaoItemExcluirEnabled = true;
        this.gridContainerPrecoCH.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerPrecoCH.ToolbarEdicaoItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerPrecoCH.ToolbarEdicaoItemNovoCaption = "";
        this.gridContainerPrecoCH.ToolbarEdicaoItemNovoEnabled = true;
        this.gridContainerPrecoCH.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerPrecoCH.ToolbarEdicaoItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerPrecoCH.ToolbarEdicaoItemSalvarCaption = "";
        this.gridContainerPrecoCH.ToolbarEdicaoItemSalvarEnabled = true;
        this.gridContainerPrecoCH.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerPrecoCH.ToolBarManagerDesativarCaptions = true;
        this.gridContainerPrecoCH.ToolbarOpcoesFiltrarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerPrecoCH.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
        this.gridContainerPrecoCH.ToolbarOpcoesFiltrarEnabled = true;
        this.gridContainerPrecoCH.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerPrecoCH.ToolbarOpcoesMostrarExcluidosAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerPrecoCH.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
        this.gridContainerPrecoCH.ToolbarOpcoesMostrarExcluidosEnabled = true;
        this.gridContainerPrecoCH.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerPrecoCH.ToolbarOpcoesVisualizarImpressaoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerPrecoCH.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
        this.gridContainerPrecoCH.ToolbarOpcoesVisualizarImpressaoEnabled = true;
        this.gridContainerPrecoCH.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerPrecoCH.ToolbarConsultaItemRestaurarClick += new GridContainer.ToolbarConsultaItemRestaurarClickEventHandler(this.gridContainerPrecoCH_ToolbarConsultaItemRestaurarClick);
        this.gridContainerPrecoCH.ToolbarConsultaItemMostrarExcluidosClick += new GridContainer.ToolbarConsultaItemMostrarExcluidosClickEventHandler(this.gridContainerPrecoCH_ToolbarConsultaItemMostrarExcluidosClick);
        this.gridContainerPrecoCH.ToolbarEdicaoSalvarClick += new GridContainer.ToolbarEdicaoSalvarClickEventHandler(this.gridContainerPrecoCH_ToolbarEdicaoSalvarClick);
        this.gridContainerPrecoCH.ToolbarEdicaoItemExcluirClick += new GridContainer.ToolbarItemClick_SelectedRowEventHandler(this.gridContainerPrecoCH_ToolbarEdicaoItemExcluirClick);
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.labelControl1.Location = new System.Drawing.Point(11, 1);
        this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(385, 17);
        this.labelControl1.TabIndex = 12;
        this.labelControl1.Text = "Preços e vigências de CHs negociados com os convênios";
        // 
        // splitContainerControl2
        // 
        this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
        this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
        this.splitContainerControl2.Margin = new System.Windows.Forms.Padding(4);
        this.splitContainerControl2.Name = "splitContainerControl2";
        this.splitContainerControl2.Panel1.Controls.Add(this.gridContainerVigencia);
        this.splitContainerControl2.Panel1.Controls.Add(this.lblPrimeiroSalve1);
        this.splitContainerControl2.Panel1.Text = "Panel1";
        this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl3);
        this.splitContainerControl2.Panel2.Controls.Add(this.lblPrimeiroSalve2);
        this.splitContainerControl2.Panel2.Text = "Panel2";
        this.splitContainerControl2.Size = new System.Drawing.Size(1176, 221);
        this.splitContainerControl2.SplitterPosition = 413;
        this.splitContainerControl2.TabIndex = 0;
        this.splitContainerControl2.Text = "splitContainerControl2";
        // 
        // gridContainerVigencia
        // 
        this.gridContainerVigencia.BarManager.AllowCustomization = false;
        this.gridContainerVigencia.BarManager.AllowQuickCustomization = false;
        this.gridContainerVigencia.BarManager.AllowShowToolbarsPopup = false;
        this.gridContainerVigencia.BarManager.Form = this.gridContainerVigencia;
        this.gridContainerVigencia.BarManager.MaxItemId = 20;
        this.gridContainerVigencia.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
        this.gridContainerVigencia.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.gridContainerVigencia.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.gridContainerVigencia.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridContainerVigencia.Cabecalho.AutoEllipsis = true;
        this.gridContainerVigencia.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.gridContainerVigencia.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerVigencia.Cabecalho.Location = new System.Drawing.Point(2, 2);
        this.gridContainerVigencia.Cabecalho.Margin = new System.Windows.Forms.Padding(4);
        this.gridContainerVigencia.Cabecalho.Name = "lblCabecalho";
        this.gridContainerVigencia.Cabecalho.Size = new System.Drawing.Size(573, 25);
        this.gridContainerVigencia.Cabecalho.TabIndex = 0;
        this.gridContainerVigencia.Cabecalho.Text = "Cabeçalho";
        this.gridContainerVigencia.CabecalhoPainel.Controls.Add(this.gridContainerVigencia.Cabecalho);
        this.gridContainerVigencia.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
        this.gridContainerVigencia.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
        this.gridContainerVigencia.CabecalhoPainel.Margin = new System.Windows.Forms.Padding(4);
        this.gridContainerVigencia.CabecalhoPainel.Name = "panelCabecalho";
        this.gridContainerVigencia.CabecalhoPainel.Size = new System.Drawing.Size(577, 29);
        this.gridContainerVigencia.CabecalhoPainel.TabIndex = 0;
        this.gridContainerVigencia.CabecalhoPainel.Visible = false;
        this.gridContainerVigencia.CampoChave = "";
        this.gridContainerVigencia.ContainerPanel.Controls.Add(this.grdVigencia);
        this.gridContainerVigencia.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerVigencia.ContainerPanel.Location = new System.Drawing.Point(0, 0);
        this.gridContainerVigencia.ContainerPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.gridContainerVigencia.ContainerPanel.Name = "ContainerPanel";
        this.gridContainerVigencia.ContainerPanel.Size = new System.Drawing.Size(413, 187);
        this.gridContainerVigencia.ContainerPanel.TabIndex = 1;
        this.gridContainerVigencia.DataSource = null;
        this.gridContainerVigencia.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerVigencia.ExcluidosAtivo = "A";
        this.gridContainerVigencia.ExcluidosAutoFiltrar = false;
        this.gridContainerVigencia.ExcluidosCampo = "Status";
        this.gridContainerVigencia.ExcluidosInativo = "I";
        this.gridContainerVigencia.GerarClickConsultaEditarMesmoSemRowSelected = false;
        this.gridContainerVigencia.Location = new System.Drawing.Point(0, 0);
        this.gridContainerVigencia.Margin = new System.Windows.Forms.Padding(5);
        this.gridContainerVigencia.Name = "gridContainerVigencia";
        this.gridContainerVigencia.NomeProcesso = null;
        this.gridContainerVigencia.Sistema = null;
        this.gridContainerVigencia.Size = new System.Drawing.Size(413, 221);
        this.gridContainerVigencia.TabIndex = 9;
        this.gridContainerVigencia.ToolbarConsulta.BarName = "GridControlsConsulta";
        this.gridContainerVigencia.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.gridContainerVigencia.ToolbarConsulta.DockCol = 0;
        this.gridContainerVigencia.ToolbarConsulta.DockRow = 0;
        this.gridContainerVigencia.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.gridContainerVigencia.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
        this.gridContainerVigencia.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
        this.gridContainerVigencia.ToolbarConsulta.OptionsBar.UseWholeRow = true;
        this.gridContainerVigencia.ToolbarConsulta.Text = "Controles do Grid para Consulta";
        this.gridContainerVigencia.ToolbarConsulta.Visible = false;
        this.gridContainerVigencia.ToolbarConsultaItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerVigencia.ToolbarConsultaItemCancelarCaption = "";
        this.gridContainerVigencia.ToolbarConsultaItemCancelarEnabled = true;
        this.gridContainerVigencia.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerVigencia.ToolbarConsultaItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerVigencia.ToolbarConsultaItemEditarCaption = "";
        this.gridContainerVigencia.ToolbarConsultaItemEditarEnabled = true;
        this.gridContainerVigencia.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerVigencia.ToolbarConsultaItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerVigencia.ToolbarConsultaItemExcluirCaption = "";
        this.gridContainerVigencia.ToolbarConsultaItemExcluirEnabled = true;
        this.gridContainerVigencia.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerVigencia.ToolbarConsultaItemFecharAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerVigencia.ToolbarConsultaItemFecharCaption = "";
        this.gridContainerVigencia.ToolbarConsultaItemFecharEnabled = true;
        this.gridContainerVigencia.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerVigencia.ToolbarConsultaItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerVigencia.ToolbarConsultaItemNovoCaption = "";
        this.gridContainerVigencia.ToolbarConsultaItemNovoEnabled = true;
        this.gridContainerVigencia.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerVigencia.ToolbarConsultaItemOpcoesAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerVigencia.ToolbarConsultaItemOpcoesCaption = "";
        this.gridContainerVigencia.ToolbarConsultaItemOpcoesEnabled = true;
        this.gridContainerVigencia.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerVigencia.ToolbarConsultaItemRestaurarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerVigencia.ToolbarConsultaItemRestaurarCaption = "";
        this.gridContainerVigencia.ToolbarConsultaItemRestaurarEnabled = true;
        this.gridContainerVigencia.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerVigencia.ToolbarConsultaItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerVigencia.ToolbarConsultaItemSalvarCaption = "";
        this.gridContainerVigencia.ToolbarConsultaItemSalvarEnabled = true;
        this.gridContainerVigencia.ToolbarConsultaItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerVigencia.ToolbarConsultaItemSelecionarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerVigencia.ToolbarConsultaItemSelecionarCaption = "";
        this.gridContainerVigencia.ToolbarConsultaItemSelecionarEnabled = true;
        this.gridContainerVigencia.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerVigencia.ToolbarConsultaTipo = GridContainer.enToolbarConsultaTipo.Personalizado;
        this.gridContainerVigencia.ToolbarEdicao.BarName = "Custom 3";
        this.gridContainerVigencia.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.gridContainerVigencia.ToolbarEdicao.DockCol = 0;
        this.gridContainerVigencia.ToolbarEdicao.DockRow = 0;
        this.gridContainerVigencia.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.gridContainerVigencia.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
        this.gridContainerVigencia.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
        this.gridContainerVigencia.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
        this.gridContainerVigencia.ToolbarEdicao.OptionsBar.UseWholeRow = true;
        this.gridContainerVigencia.ToolbarEdicao.Text = "Custom 3";
        this.gridContainerVigencia.ToolbarEdicaoItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerVigencia.ToolbarEdicaoItemCancelarCaption = "";
        this.gridContainerVigencia.ToolbarEdicaoItemCancelarEnabled = true;
        this.gridContainerVigencia.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerVigencia.ToolbarEdicaoItemConfirmarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerVigencia.ToolbarEdicaoItemConfirmarCaption = "";
        this.gridContainerVigencia.ToolbarEdicaoItemConfirmarEnabled = true;
        this.gridContainerVigencia.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerVigencia.ToolbarEdicaoItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerVigencia.ToolbarEdicaoItemEditarCaption = "";
        this.gridContainerVigencia.ToolbarEdicaoItemEditarEnabled = true;
        this.gridContainerVigencia.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerVigencia.ToolbarEdicaoItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerVigencia.ToolbarEdicaoItemExcluirCaption = "";
        this.gridContainerVigencia.ToolbarEdicaoItemExcluirEnabled = true;
        this.gridContainerVigencia.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerVigencia.ToolbarEdicaoItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerVigencia.ToolbarEdicaoItemNovoCaption = "";
        this.gridContainerVigencia.ToolbarEdicaoItemNovoEnabled = true;
        this.gridContainerVigencia.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerVigencia.ToolbarEdicaoItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerVigencia.ToolbarEdicaoItemSalvarCaption = "";
        this.gridContainerVigencia.ToolbarEdicaoItemSalvarEnabled = true;
        this.gridContainerVigencia.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerVigencia.ToolBarManagerDesativarCaptions = true;
        this.gridContainerVigencia.ToolbarOpcoesFiltrarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerVigencia.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
        this.gridContainerVigencia.ToolbarOpcoesFiltrarEnabled = true;
        this.gridContainerVigencia.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerVigencia.ToolbarOpcoesMostrarExcluidosAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerVigencia.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
        this.gridContainerVigencia.ToolbarOpcoesMostrarExcluidosEnabled = true;
        this.gridContainerVigencia.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerVigencia.ToolbarOpcoesVisualizarImpressaoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerVigencia.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
        this.gridContainerVigencia.ToolbarOpcoesVisualizarImpressaoEnabled = true;
        this.gridContainerVigencia.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerVigencia.ToolbarEdicaoSalvarClick += new GridContainer.ToolbarEdicaoSalvarClickEventHandler(this.gridContainerVigencia_ToolbarEdicaoSalvarClick);
        // 
        // lblPrimeiroSalve1
        // 
        this.lblPrimeiroSalve1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPrimeiroSalve1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblPrimeiroSalve1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPrimeiroSalve1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblPrimeiroSalve1.Location = new System.Drawing.Point(0, 0);
        this.lblPrimeiroSalve1.Margin = new System.Windows.Forms.Padding(4);
        this.lblPrimeiroSalve1.Name = "lblPrimeiroSalve1";
        this.lblPrimeiroSalve1.Size = new System.Drawing.Size(413, 221);
        this.lblPrimeiroSalve1.TabIndex = 10;
        this.lblPrimeiroSalve1.Text = "Primeiro Salve para poder continuar";
        // 
        // splitContainerControl3
        // 
        this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
        this.splitContainerControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.splitContainerControl3.Name = "splitContainerControl3";
        this.splitContainerControl3.Panel1.Controls.Add(this.gridContainerExames);
        this.splitContainerControl3.Panel1.Text = "Panel1";
        this.splitContainerControl3.Panel2.Controls.Add(this.groupControlClinicas);
        this.splitContainerControl3.Panel2.Text = "Panel2";
        this.splitContainerControl3.Size = new System.Drawing.Size(758, 221);
        this.splitContainerControl3.SplitterPosition = 464;
        this.splitContainerControl3.TabIndex = 12;
        this.splitContainerControl3.Text = "splitContainerControl3";
        // 
        // gridContainerExames
        // 
        this.gridContainerExames.BarManager.AllowCustomization = false;
        this.gridContainerExames.BarManager.AllowQuickCustomization = false;
        this.gridContainerExames.BarManager.AllowShowToolbarsPopup = false;
        this.gridContainerExames.BarManager.Form = this.gridContainerExames;
        this.gridContainerExames.BarManager.MaxItemId = 20;
        this.gridContainerExames.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
        this.gridContainerExames.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.gridContainerExames.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.gridContainerExames.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridContainerExames.Cabecalho.AutoEllipsis = true;
        this.gridContainerExames.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.gridContainerExames.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerExames.Cabecalho.Location = new System.Drawing.Point(2, 2);
        this.gridContainerExames.Cabecalho.Margin = new System.Windows.Forms.Padding(4);
        this.gridContainerExames.Cabecalho.Name = "lblCabecalho";
        this.gridContainerExames.Cabecalho.Size = new System.Drawing.Size(573, 25);
        this.gridContainerExames.Cabecalho.TabIndex = 0;
        this.gridContainerExames.Cabecalho.Text = "Cabeçalho";
        this.gridContainerExames.CabecalhoPainel.Controls.Add(this.gridContainerExames.Cabecalho);
        this.gridContainerExames.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
        this.gridContainerExames.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
        this.gridContainerExames.CabecalhoPainel.Margin = new System.Windows.Forms.Padding(4);
        this.gridContainerExames.CabecalhoPainel.Name = "panelCabecalho";
        this.gridContainerExames.CabecalhoPainel.Size = new System.Drawing.Size(577, 29);
        this.gridContainerExames.CabecalhoPainel.TabIndex = 0;
        this.gridContainerExames.CabecalhoPainel.Visible = false;
        this.gridContainerExames.CampoChave = "";
        this.gridContainerExames.ContainerPanel.Controls.Add(this.grdExames);
        this.gridContainerExames.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerExames.ContainerPanel.Location = new System.Drawing.Point(0, 0);
        this.gridContainerExames.ContainerPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.gridContainerExames.ContainerPanel.Name = "ContainerPanel";
        this.gridContainerExames.ContainerPanel.Size = new System.Drawing.Size(464, 187);
        this.gridContainerExames.ContainerPanel.TabIndex = 1;
        this.gridContainerExames.DataSource = null;
        this.gridContainerExames.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerExames.ExcluidosAtivo = "A";
        this.gridContainerExames.ExcluidosAutoFiltrar = false;
        this.gridContainerExames.ExcluidosCampo = "Status";
        this.gridContainerExames.ExcluidosInativo = "I";
        this.gridContainerExames.GerarClickConsultaEditarMesmoSemRowSelected = false;
        this.gridContainerExames.Location = new System.Drawing.Point(0, 0);
        this.gridContainerExames.Margin = new System.Windows.Forms.Padding(5);
        this.gridContainerExames.Name = "gridContainerExames";
        this.gridContainerExames.NomeProcesso = null;
        this.gridContainerExames.Sistema = null;
        this.gridContainerExames.Size = new System.Drawing.Size(464, 221);
        this.gridContainerExames.TabIndex = 11;
        this.gridContainerExames.ToolbarConsulta.BarName = "GridControlsConsulta";
        this.gridContainerExames.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.gridContainerExames.ToolbarConsulta.DockCol = 0;
        this.gridContainerExames.ToolbarConsulta.DockRow = 0;
        this.gridContainerExames.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.gridContainerExames.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
        this.gridContainerExames.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
        this.gridContainerExames.ToolbarConsulta.OptionsBar.UseWholeRow = true;
        this.gridContainerExames.ToolbarConsulta.Text = "Controles do Grid para Consulta";
        this.gridContainerExames.ToolbarConsulta.Visible = false;
        this.gridContainerExames.ToolbarConsultaItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerExames.ToolbarConsultaItemCancelarCaption = "";
        this.gridContainerExames.ToolbarConsultaItemCancelarEnabled = true;
        this.gridContainerExames.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerExames.ToolbarConsultaItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerExames.ToolbarConsultaItemEditarCaption = "";
        this.gridContainerExames.ToolbarConsultaItemEditarEnabled = true;
        this.gridContainerExames.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerExames.ToolbarConsultaItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerExames.ToolbarConsultaItemExcluirCaption = "";
        this.gridContainerExames.ToolbarConsultaItemExcluirEnabled = true;
        this.gridContainerExames.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerExames.ToolbarConsultaItemFecharAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerExames.ToolbarConsultaItemFecharCaption = "";
        this.gridContainerExames.ToolbarConsultaItemFecharEnabled = true;
        this.gridContainerExames.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerExames.ToolbarConsultaItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerExames.ToolbarConsultaItemNovoCaption = "";
        this.gridContainerExames.ToolbarConsultaItemNovoEnabled = true;
        this.gridContainerExames.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerExames.ToolbarConsultaItemOpcoesAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerExames.ToolbarConsultaItemOpcoesCaption = "";
        this.gridContainerExames.ToolbarConsultaItemOpcoesEnabled = true;
        this.gridContainerExames.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerExames.ToolbarConsultaItemRestaurarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerExames.ToolbarConsultaItemRestaurarCaption = "";
        this.gridContainerExames.ToolbarConsultaItemRestaurarEnabled = true;
        this.gridContainerExames.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerExames.ToolbarConsultaItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerExames.ToolbarConsultaItemSalvarCaption = "";
        this.gridContainerExames.ToolbarConsultaItemSalvarEnabled = true;
        this.gridContainerExames.ToolbarConsultaItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerExames.ToolbarConsultaItemSelecionarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerExames.ToolbarConsultaItemSelecionarCaption = "";
        this.gridContainerExames.ToolbarConsultaItemSelecionarEnabled = true;
        this.gridContainerExames.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerExames.ToolbarConsultaTipo = GridContainer.enToolbarConsultaTipo.Personalizado;
        this.gridContainerExames.ToolbarEdicao.BarName = "Custom 3";
        this.gridContainerExames.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.gridContainerExames.ToolbarEdicao.DockCol = 0;
        this.gridContainerExames.ToolbarEdicao.DockRow = 0;
        this.gridContainerExames.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.gridContainerExames.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
        this.gridContainerExames.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
        this.gridContainerExames.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
        this.gridContainerExames.ToolbarEdicao.OptionsBar.UseWholeRow = true;
        this.gridContainerExames.ToolbarEdicao.Text = "Custom 3";
        this.gridContainerExames.ToolbarEdicaoItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerExames.ToolbarEdicaoItemCancelarCaption = "";
        this.gridContainerExames.ToolbarEdicaoItemCancelarEnabled = true;
        this.gridContainerExames.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerExames.ToolbarEdicaoItemConfirmarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerExames.ToolbarEdicaoItemConfirmarCaption = "";
        this.gridContainerExames.ToolbarEdicaoItemConfirmarEnabled = true;
        this.gridContainerExames.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerExames.ToolbarEdicaoItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerExames.ToolbarEdicaoItemEditarCaption = "";
        this.gridContainerExames.ToolbarEdicaoItemEditarEnabled = true;
        this.gridContainerExames.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerExames.ToolbarEdicaoItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerExames.ToolbarEdicaoItemExcluirCaption = "";
        this.gridContainerExames.ToolbarEdicaoItemExcluirEnabled = true;
        this.gridContainerExames.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerExames.ToolbarEdicaoItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerExames.ToolbarEdicaoItemNovoCaption = "";
        this.gridContainerExames.ToolbarEdicaoItemNovoEnabled = true;
        this.gridContainerExames.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerExames.ToolbarEdicaoItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerExames.ToolbarEdicaoItemSalvarCaption = "";
        this.gridContainerExames.ToolbarEdicaoItemSalvarEnabled = true;
        this.gridContainerExames.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerExames.ToolBarManagerDesativarCaptions = true;
        this.gridContainerExames.ToolbarOpcoesFiltrarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerExames.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
        this.gridContainerExames.ToolbarOpcoesFiltrarEnabled = true;
        this.gridContainerExames.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerExames.ToolbarOpcoesMostrarExcluidosAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerExames.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
        this.gridContainerExames.ToolbarOpcoesMostrarExcluidosEnabled = true;
        this.gridContainerExames.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerExames.ToolbarOpcoesVisualizarImpressaoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerExames.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
        this.gridContainerExames.ToolbarOpcoesVisualizarImpressaoEnabled = true;
        this.gridContainerExames.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        // 
        // grdExames
        // 
        this.grdExames.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grdExames.EmbeddedNavigator.Buttons.Append.Visible = false;
        this.grdExames.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
        this.grdExames.EmbeddedNavigator.Buttons.Edit.Visible = false;
        this.grdExames.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
        this.grdExames.EmbeddedNavigator.Buttons.First.Visible = false;
        this.grdExames.EmbeddedNavigator.Buttons.ImageList = this.imageCollection;
        this.grdExames.EmbeddedNavigator.Buttons.Last.Visible = false;
        this.grdExames.EmbeddedNavigator.Buttons.Next.Visible = false;
        this.grdExames.EmbeddedNavigator.Buttons.NextPage.Visible = false;
        this.grdExames.EmbeddedNavigator.Buttons.Prev.Visible = false;
        this.grdExames.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
        this.grdExames.EmbeddedNavigator.Buttons.Remove.Visible = false;
        this.grdExames.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
        new DevExpress.XtraEditors.NavigatorCustomButton(-1, 6, true, true, "Adiciona ou remove exames vinculados ao grupo", "Exames")});
        this.grdExames.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
        this.grdExames.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.grdExames_EmbeddedNavigator_ButtonClick);
        this.grdExames.Location = new System.Drawing.Point(2, 2);
        this.grdExames.MainView = this.gridViewExames;
        this.grdExames.Name = "grdExames";
        this.grdExames.Size = new System.Drawing.Size(460, 183);
        this.grdExames.TabIndex = 9;
        this.grdExames.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridViewExames,
        this.gridView4,
        this.gridView1});
        // 
        // gridViewExames
        // 
        this.gridViewExames.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colDescricao1});
        this.gridViewExames.GridControl = this.grdExames;
        this.gridViewExames.Name = "gridViewExames";
        this.gridViewExames.OptionsView.ShowGroupPanel = false;
        // 
        // colDescricao1
        // 
        this.colDescricao1.Caption = "Descrição do Exame";
        this.colDescricao1.FieldName = "Descricao";
        this.colDescricao1.Name = "colDescricao1";
        this.colDescricao1.OptionsColumn.AllowEdit = false;
        this.colDescricao1.Visible = true;
        this.colDescricao1.VisibleIndex = 0;
        // 
        // gridView4
        // 
        this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colDescricao,
        this.colIdExame1});
        this.gridView4.GridControl = this.grdExames;
        this.gridView4.Name = "gridView4";
        // 
        // colDescricao
        // 
        this.colDescricao.Caption = "Preço";
        this.colDescricao.FieldName = "Descricao";
        this.colDescricao.Name = "colDescricao";
        this.colDescricao.Visible = true;
        this.colDescricao.VisibleIndex = 1;
        // 
        // colIdExame1
        // 
        this.colIdExame1.Caption = "IdExame";
        this.colIdExame1.FieldName = "IdExame";
        this.colIdExame1.Name = "colIdExame1";
        this.colIdExame1.Visible = true;
        this.colIdExame1.VisibleIndex = 0;
        // 
        // gridView1
        // 
        this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colIdExame});
        this.gridView1.GridControl = this.grdExames;
        this.gridView1.Name = "gridView1";
        // 
        // colIdExame
        // 
        this.colIdExame.Caption = "IdExame";
        this.colIdExame.FieldName = "IdExame";
        this.colIdExame.Name = "colIdExame";
        this.colIdExame.Visible = true;
        this.colIdExame.VisibleIndex = 0;
        // 
        // groupControlClinicas
        // 
        this.groupControlClinicas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.groupControlClinicas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.groupControlClinicas.Controls.Add(this.cblClinicas);
        this.groupControlClinicas.Location = new System.Drawing.Point(0, 0);
        this.groupControlClinicas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.groupControlClinicas.Name = "groupControlClinicas";
        this.groupControlClinicas.Size = new System.Drawing.Size(289, 230);
        this.groupControlClinicas.TabIndex = 0;
        this.groupControlClinicas.Text = "Clínicas que utilizam";
        // 
        // cblClinicas
        // 
        this.cblClinicas.DataSource = this.clinicaExtBindingSource;
        this.cblClinicas.DisplayMember = "FantasiaApelido";
        this.cblClinicas.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cblClinicas.Location = new System.Drawing.Point(2, 24);
        this.cblClinicas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.cblClinicas.Name = "cblClinicas";
        this.cblClinicas.Size = new System.Drawing.Size(285, 204);
        this.cblClinicas.TabIndex = 1;
        this.cblClinicas.ValueMember = "IdClinica";
        this.cblClinicas.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.cblClinicas_ItemCheck);
        // 
        // clinicaExtBindingSource
        // 
        this.clinicaExtBindingSource.DataMember = "ClinicaExt";
        this.clinicaExtBindingSource.DataSource = typeof(wcFenmetroGrupoPreco.Portador.dsPortador);
        // 
        // lblPrimeiroSalve2
        // 
        this.lblPrimeiroSalve2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPrimeiroSalve2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblPrimeiroSalve2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPrimeiroSalve2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblPrimeiroSalve2.Location = new System.Drawing.Point(0, 0);
        this.lblPrimeiroSalve2.Margin = new System.Windows.Forms.Padding(4);
        this.lblPrimeiroSalve2.Name = "lblPrimeiroSalve2";
        this.lblPrimeiroSalve2.Size = new System.Drawing.Size(758, 221);
        this.lblPrimeiroSalve2.TabIndex = 11;
        this.lblPrimeiroSalve2.Text = "Primeiro Salve para poder continuar";
        // 
        // gridContainerALL
        // 
        this.gridContainerALL.BarManager.AllowCustomization = false;
        this.gridContainerALL.BarManager.AllowQuickCustomization = false;
        this.gridContainerALL.BarManager.AllowShowToolbarsPopup = false;
        this.gridContainerALL.BarManager.Form = this.gridContainerALL;
        this.gridContainerALL.BarManager.MaxItemId = 20;
        this.gridContainerALL.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
        this.gridContainerALL.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.gridContainerALL.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.gridContainerALL.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridContainerALL.Cabecalho.AutoEllipsis = true;
        this.gridContainerALL.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.gridContainerALL.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerALL.Cabecalho.Location = new System.Drawing.Point(2, 2);
        this.gridContainerALL.Cabecalho.Margin = new System.Windows.Forms.Padding(4);
        this.gridContainerALL.Cabecalho.Name = "lblCabecalho";
        this.gridContainerALL.Cabecalho.Size = new System.Drawing.Size(1176, 25);
        this.gridContainerALL.Cabecalho.TabIndex = 0;
        this.gridContainerALL.Cabecalho.Text = "Preços de CHs";
        this.gridContainerALL.CabecalhoPainel.Controls.Add(this.gridContainerALL.Cabecalho);
        this.gridContainerALL.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
        this.gridContainerALL.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
        this.gridContainerALL.CabecalhoPainel.Margin = new System.Windows.Forms.Padding(4);
        this.gridContainerALL.CabecalhoPainel.Name = "panelCabecalho";
        this.gridContainerALL.CabecalhoPainel.Size = new System.Drawing.Size(1180, 29);
        this.gridContainerALL.CabecalhoPainel.TabIndex = 0;
        this.gridContainerALL.CampoChave = "";
        this.gridContainerALL.ContainerPanel.Controls.Add(this.splitContainerControl1);
        this.gridContainerALL.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerALL.ContainerPanel.Location = new System.Drawing.Point(0, 29);
        this.gridContainerALL.ContainerPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.gridContainerALL.ContainerPanel.Name = "ContainerPanel";
        this.gridContainerALL.ContainerPanel.Size = new System.Drawing.Size(1180, 540);
        this.gridContainerALL.ContainerPanel.TabIndex = 1;
        this.gridContainerALL.DataSource = null;
        this.gridContainerALL.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerALL.ExcluidosAtivo = "A";
        this.gridContainerALL.ExcluidosAutoFiltrar = false;
        this.gridContainerALL.ExcluidosCampo = "Status";
        this.gridContainerALL.ExcluidosInativo = "I";
        this.gridContainerALL.GerarClickConsultaEditarMesmoSemRowSelected = false;
        this.gridContainerALL.Location = new System.Drawing.Point(0, 0);
        this.gridContainerALL.Margin = new System.Windows.Forms.Padding(5);
        this.gridContainerALL.Name = "gridContainerALL";
        this.gridContainerALL.NomeProcesso = null;
        this.gridContainerALL.Sistema = null;
        this.gridContainerALL.Size = new System.Drawing.Size(1180, 603);
        this.gridContainerALL.TabIndex = 12;
        this.gridContainerALL.ToolbarConsulta.BarName = "GridControlsConsulta";
        this.gridContainerALL.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.gridContainerALL.ToolbarConsulta.DockCol = 0;
        this.gridContainerALL.ToolbarConsulta.DockRow = 0;
        this.gridContainerALL.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.gridContainerALL.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
        this.gridContainerALL.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
        this.gridContainerALL.ToolbarConsulta.OptionsBar.UseWholeRow = true;
        this.gridContainerALL.ToolbarConsulta.Text = "Controles do Grid para Consulta";
        this.gridContainerALL.ToolbarConsultaItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerALL.ToolbarConsultaItemCancelarCaption = "Cancelar";
        this.gridContainerALL.ToolbarConsultaItemCancelarEnabled = true;
        this.gridContainerALL.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerALL.ToolbarConsultaItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerALL.ToolbarConsultaItemEditarCaption = "Editar";
        this.gridContainerALL.ToolbarConsultaItemEditarEnabled = true;
        this.gridContainerALL.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerALL.ToolbarConsultaItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerALL.ToolbarConsultaItemExcluirCaption = "Excluir";
        this.gridContainerALL.ToolbarConsultaItemExcluirEnabled = true;
        this.gridContainerALL.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerALL.ToolbarConsultaItemFecharAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerALL.ToolbarConsultaItemFecharCaption = "Fechar";
        this.gridContainerALL.ToolbarConsultaItemFecharEnabled = true;
        this.gridContainerALL.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerALL.ToolbarConsultaItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerALL.ToolbarConsultaItemNovoCaption = "Novo";
        this.gridContainerALL.ToolbarConsultaItemNovoEnabled = true;
        this.gridContainerALL.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerALL.ToolbarConsultaItemOpcoesAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerALL.ToolbarConsultaItemOpcoesCaption = "Opções";
        this.gridContainerALL.ToolbarConsultaItemOpcoesEnabled = true;
        this.gridContainerALL.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerALL.ToolbarConsultaItemRestaurarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerALL.ToolbarConsultaItemRestaurarCaption = "Restaurar";
        this.gridContainerALL.ToolbarConsultaItemRestaurarEnabled = true;
        this.gridContainerALL.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerALL.ToolbarConsultaItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerALL.ToolbarConsultaItemSalvarCaption = "Salvar";
        this.gridContainerALL.ToolbarConsultaItemSalvarEnabled = true;
        this.gridContainerALL.ToolbarConsultaItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerALL.ToolbarConsultaItemSelecionarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerALL.ToolbarConsultaItemSelecionarCaption = "Selecionar";
        this.gridContainerALL.ToolbarConsultaItemSelecionarEnabled = true;
        this.gridContainerALL.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerALL.ToolbarConsultaTipo = GridContainer.enToolbarConsultaTipo.Personalizado;
        this.gridContainerALL.ToolbarEdicao.BarName = "Custom 3";
        this.gridContainerALL.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.gridContainerALL.ToolbarEdicao.DockCol = 0;
        this.gridContainerALL.ToolbarEdicao.DockRow = 1;
        this.gridContainerALL.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.gridContainerALL.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
        this.gridContainerALL.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
        this.gridContainerALL.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
        this.gridContainerALL.ToolbarEdicao.OptionsBar.UseWholeRow = true;
        this.gridContainerALL.ToolbarEdicao.Text = "Custom 3";
        this.gridContainerALL.ToolbarEdicao.Visible = false;
        this.gridContainerALL.ToolbarEdicaoItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerALL.ToolbarEdicaoItemCancelarCaption = "Cancelar";
        this.gridContainerALL.ToolbarEdicaoItemCancelarEnabled = true;
        this.gridContainerALL.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerALL.ToolbarEdicaoItemConfirmarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerALL.ToolbarEdicaoItemConfirmarCaption = "Confirmar";
        this.gridContainerALL.ToolbarEdicaoItemConfirmarEnabled = true;
        this.gridContainerALL.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerALL.ToolbarEdicaoItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerALL.ToolbarEdicaoItemEditarCaption = "Editar";
        this.gridContainerALL.ToolbarEdicaoItemEditarEnabled = true;
        this.gridContainerALL.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerALL.ToolbarEdicaoItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerALL.ToolbarEdicaoItemExcluirCaption = "Excluir";
        this.gridContainerALL.ToolbarEdicaoItemExcluirEnabled = true;
        this.gridContainerALL.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerALL.ToolbarEdicaoItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerALL.ToolbarEdicaoItemNovoCaption = "Novo";
        this.gridContainerALL.ToolbarEdicaoItemNovoEnabled = true;
        this.gridContainerALL.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerALL.ToolbarEdicaoItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerALL.ToolbarEdicaoItemSalvarCaption = "Salvar";
        this.gridContainerALL.ToolbarEdicaoItemSalvarEnabled = true;
        this.gridContainerALL.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerALL.ToolBarManagerDesativarCaptions = false;
        this.gridContainerALL.ToolbarOpcoesFiltrarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerALL.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
        this.gridContainerALL.ToolbarOpcoesFiltrarEnabled = true;
        this.gridContainerALL.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerALL.ToolbarOpcoesMostrarExcluidosAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerALL.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
        this.gridContainerALL.ToolbarOpcoesMostrarExcluidosEnabled = true;
        this.gridContainerALL.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerALL.ToolbarOpcoesVisualizarImpressaoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerALL.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
        this.gridContainerALL.ToolbarOpcoesVisualizarImpressaoEnabled = true;
        this.gridContainerALL.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerALL.ToolbarConsultaItemFecharClick += new GridContainer.ToolbarConsultaItemFecharClickEventHandler(this.gridContainerALL_ToolbarConsultaItemFecharClick);
        // 
        // frmGrupoCusto
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
        this.ClientSize = new System.Drawing.Size(1180, 603);
        this.Controls.Add(this.gridContainerALL);
        this.Margin = new System.Windows.Forms.Padding(5);
        this.Name = "frmGrupoCusto";
        this.Text = "Preços de CHs";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGrupoCusto_FormClosing);
        this.Shown += new System.EventHandler(this.frmGrupoCusto_Shown);
        ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grupoPrecoVigenciaBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grupoPrecoExamesJoinBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdVigencia)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewVigencia)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdPrecoCH)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewPrecoCH)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboConvenio)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.convenioBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtcmdPlano)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grupoPrecoJoinPlanoBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
        this.splitContainerControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerPrecoCH.BarManager)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerPrecoCH.CabecalhoPainel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerPrecoCH.ContainerPanel)).EndInit();
        this.gridContainerPrecoCH.ContainerPanel.ResumeLayout(false);
        this.gridContainerPrecoCH.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
        this.splitContainerControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerVigencia.BarManager)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerVigencia.CabecalhoPainel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerVigencia.ContainerPanel)).EndInit();
        this.gridContainerVigencia.ContainerPanel.ResumeLayout(false);
        this.gridContainerVigencia.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
        this.splitContainerControl3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerExames.BarManager)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerExames.CabecalhoPainel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerExames.ContainerPanel)).EndInit();
        this.gridContainerExames.ContainerPanel.ResumeLayout(false);
        this.gridContainerExames.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grdExames)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewExames)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupControlClinicas)).EndInit();
        this.groupControlClinicas.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cblClinicas)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.clinicaExtBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerALL.BarManager)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerALL.CabecalhoPainel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerALL.ContainerPanel)).EndInit();
        this.gridContainerALL.ContainerPanel.ResumeLayout(false);
        this.gridContainerALL.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.BindingSource grupoPrecoVigenciaBindingSource;
    private System.Windows.Forms.BindingSource grupoPrecoExamesJoinBindingSource;
    private DevExpress.XtraGrid.GridControl grdVigencia;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewVigencia;
    private DevExpress.XtraGrid.Columns.GridColumn colDataInicio;
    private DevExpress.XtraGrid.Columns.GridColumn colDataFim;
    private DevExpress.XtraGrid.Columns.GridColumn colVlCH;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
    private DevExpress.XtraGrid.Columns.GridColumn colIdGrupoPreco2;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private DevExpress.XtraGrid.Columns.GridColumn colIdGrupoPreco;
    private DevExpress.XtraGrid.GridControl grdPrecoCH;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewPrecoCH;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboConvenio;
    private System.Windows.Forms.BindingSource convenioBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colIdConvenio;
    private DevExpress.XtraGrid.Columns.GridColumn colDescricao2;
    private DevExpress.XtraGrid.Columns.GridColumn colVlCHVigente;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txtcmdPlano;
    private System.Windows.Forms.BindingSource grupoPrecoJoinPlanoBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colPlano;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.Utils.ImageCollection imageCollection;
    private GridContainer gridContainerPrecoCH;
    private GridContainer gridContainerVigencia;
    private GridContainer gridContainerALL;
    private DevExpress.XtraEditors.LabelControl lblPrimeiroSalve1;
    private DevExpress.XtraEditors.LabelControl lblPrimeiroSalve2;
    private DevExpress.XtraGrid.Columns.GridColumn colStatus;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
    private GridContainer gridContainerExames;
    private DevExpress.XtraGrid.GridControl grdExames;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewExames;
    private DevExpress.XtraGrid.Columns.GridColumn colDescricao1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
    private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
    private DevExpress.XtraGrid.Columns.GridColumn colIdExame1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn colIdExame;
    private DevExpress.XtraEditors.GroupControl groupControlClinicas;
    private DevExpress.XtraEditors.CheckedListBoxControl cblClinicas;
    private DevExpress.XtraGrid.Columns.GridColumn colTotalClinicas;
    private System.Windows.Forms.BindingSource clinicaExtBindingSource;
}
