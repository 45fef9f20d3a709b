namespace wcGmcRelatorios
{
    partial class usrCaixaDiario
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridContainerAll = new CalleTia.GridContainer();
            this.groupData = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lkpUsuario = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpClinica = new DevExpress.XtraEditors.LookUpEdit();
            this.clinicaByIdEmpresaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkAgrupConvenio = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbOrdenarNome = new System.Windows.Forms.RadioButton();
            this.rbOrdenarNota = new System.Windows.Forms.RadioButton();
            this.lblInicio = new DevExpress.XtraEditors.LabelControl();
            this.lblFim = new DevExpress.XtraEditors.LabelControl();
            this.dateInicio = new DevExpress.XtraEditors.DateEdit();
            this.dateFim = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gridExportacao = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.salvarExport = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.CabecalhoPainel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.ContainerPanel)).BeginInit();
            this.gridContainerAll.ContainerPanel.SuspendLayout();
            this.gridContainerAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).BeginInit();
            this.groupData.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClinica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clinicaByIdEmpresaBindingSource)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExportacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridContainerAll
            // 
            // 
            // 
            // 
            this.gridContainerAll.BarManager.AllowCustomization = false;
            this.gridContainerAll.BarManager.AllowQuickCustomization = false;
            this.gridContainerAll.BarManager.AllowShowToolbarsPopup = false;
            this.gridContainerAll.BarManager.Form = this.gridContainerAll;
            this.gridContainerAll.BarManager.MaxItemId = 25;
            // 
            // 
            // 
            this.gridContainerAll.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.gridContainerAll.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gridContainerAll.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gridContainerAll.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridContainerAll.Cabecalho.AutoEllipsis = true;
            this.gridContainerAll.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.gridContainerAll.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerAll.Cabecalho.Location = new System.Drawing.Point(2, 2);
            this.gridContainerAll.Cabecalho.Margin = new System.Windows.Forms.Padding(4);
            this.gridContainerAll.Cabecalho.Name = "lblCabecalho";
            this.gridContainerAll.Cabecalho.Size = new System.Drawing.Size(367, 25);
            this.gridContainerAll.Cabecalho.TabIndex = 0;
            this.gridContainerAll.Cabecalho.Text = "Caixa Diário";
            // 
            // 
            // 
            this.gridContainerAll.CabecalhoPainel.Controls.Add(this.gridContainerAll.Cabecalho);
            this.gridContainerAll.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridContainerAll.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
            this.gridContainerAll.CabecalhoPainel.Margin = new System.Windows.Forms.Padding(4);
            this.gridContainerAll.CabecalhoPainel.Name = "panelCabecalho";
            this.gridContainerAll.CabecalhoPainel.Size = new System.Drawing.Size(371, 29);
            this.gridContainerAll.CabecalhoPainel.TabIndex = 0;
            this.gridContainerAll.CampoChave = "";
            // 
            // 
            // 
            this.gridContainerAll.ContainerPanel.Controls.Add(this.groupData);
            this.gridContainerAll.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerAll.ContainerPanel.Location = new System.Drawing.Point(0, 29);
            this.gridContainerAll.ContainerPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridContainerAll.ContainerPanel.Name = "ContainerPanel";
            this.gridContainerAll.ContainerPanel.Size = new System.Drawing.Size(371, 287);
            this.gridContainerAll.ContainerPanel.TabIndex = 1;
            this.gridContainerAll.DataSource = null;
            this.gridContainerAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerAll.ExcluidosAtivo = "A";
            this.gridContainerAll.ExcluidosAutoFiltrar = false;
            this.gridContainerAll.ExcluidosCampo = "Status";
            this.gridContainerAll.ExcluidosInativo = "I";
            this.gridContainerAll.GerarClickConsultaEditarMesmoSemRowSelected = false;
            this.gridContainerAll.Location = new System.Drawing.Point(0, 0);
            this.gridContainerAll.Margin = new System.Windows.Forms.Padding(5);
            this.gridContainerAll.Name = "gridContainerAll";
            this.gridContainerAll.NomeProcesso = null;
            this.gridContainerAll.Sistema = null;
            this.gridContainerAll.Size = new System.Drawing.Size(371, 350);
            this.gridContainerAll.TabIndex = 1;
            // 
            // 
            // 
            this.gridContainerAll.ToolbarConsulta.BarName = "GridControlsConsulta";
            this.gridContainerAll.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.gridContainerAll.ToolbarConsulta.DockCol = 0;
            this.gridContainerAll.ToolbarConsulta.DockRow = 0;
            this.gridContainerAll.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.gridContainerAll.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
            this.gridContainerAll.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
            this.gridContainerAll.ToolbarConsulta.OptionsBar.UseWholeRow = true;
            this.gridContainerAll.ToolbarConsulta.Text = "Controles do Grid para Consulta";
            this.gridContainerAll.ToolbarConsultaItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainerAll.ToolbarConsultaItemCancelarCaption = "Cancelar";
            this.gridContainerAll.ToolbarConsultaItemCancelarEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarConsultaItemEditarCaption = "Editar";
            this.gridContainerAll.ToolbarConsultaItemEditarEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarConsultaItemExcluirCaption = "Excluir";
            this.gridContainerAll.ToolbarConsultaItemExcluirEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaItemFecharAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainerAll.ToolbarConsultaItemFecharCaption = "Fechar";
            this.gridContainerAll.ToolbarConsultaItemFecharEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarConsultaItemNovoCaption = "Novo";
            this.gridContainerAll.ToolbarConsultaItemNovoEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaItemOpcoesAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarConsultaItemOpcoesCaption = "Opções";
            this.gridContainerAll.ToolbarConsultaItemOpcoesEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaItemRestaurarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarConsultaItemRestaurarCaption = "Restaurar";
            this.gridContainerAll.ToolbarConsultaItemRestaurarEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarConsultaItemSalvarCaption = "Salvar";
            this.gridContainerAll.ToolbarConsultaItemSalvarEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaItemSelecionarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainerAll.ToolbarConsultaItemSelecionarCaption = "Selecionar";
            this.gridContainerAll.ToolbarConsultaItemSelecionarEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaTipo = CalleTia.GridContainer.enToolbarConsultaTipo.Visualizar;
            // 
            // 
            // 
            this.gridContainerAll.ToolbarEdicao.BarName = "Custom 3";
            this.gridContainerAll.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.gridContainerAll.ToolbarEdicao.DockCol = 0;
            this.gridContainerAll.ToolbarEdicao.DockRow = 1;
            this.gridContainerAll.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.gridContainerAll.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
            this.gridContainerAll.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
            this.gridContainerAll.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
            this.gridContainerAll.ToolbarEdicao.OptionsBar.UseWholeRow = true;
            this.gridContainerAll.ToolbarEdicao.Text = "Custom 3";
            this.gridContainerAll.ToolbarEdicao.Visible = false;
            this.gridContainerAll.ToolbarEdicaoItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarEdicaoItemCancelarCaption = "Cancelar";
            this.gridContainerAll.ToolbarEdicaoItemCancelarEnabled = true;
            this.gridContainerAll.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarEdicaoItemConfirmarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarEdicaoItemConfirmarCaption = "Confirmar";
            this.gridContainerAll.ToolbarEdicaoItemConfirmarEnabled = true;
            this.gridContainerAll.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarEdicaoItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarEdicaoItemEditarCaption = "Editar";
            this.gridContainerAll.ToolbarEdicaoItemEditarEnabled = true;
            this.gridContainerAll.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarEdicaoItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarEdicaoItemExcluirCaption = "Excluir";
            this.gridContainerAll.ToolbarEdicaoItemExcluirEnabled = true;
            this.gridContainerAll.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarEdicaoItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarEdicaoItemNovoCaption = "Novo";
            this.gridContainerAll.ToolbarEdicaoItemNovoEnabled = true;
            this.gridContainerAll.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarEdicaoItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarEdicaoItemSalvarCaption = "Salvar";
            this.gridContainerAll.ToolbarEdicaoItemSalvarEnabled = true;
            this.gridContainerAll.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolBarManagerDesativarCaptions = false;
            this.gridContainerAll.ToolbarOpcoesFiltrarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
            this.gridContainerAll.ToolbarOpcoesFiltrarEnabled = true;
            this.gridContainerAll.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarOpcoesMostrarExcluidosAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
            this.gridContainerAll.ToolbarOpcoesMostrarExcluidosEnabled = true;
            this.gridContainerAll.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarOpcoesVisualizarImpressaoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerAll.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
            this.gridContainerAll.ToolbarOpcoesVisualizarImpressaoEnabled = true;
            this.gridContainerAll.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // 
            // groupData
            // 
            this.groupData.Controls.Add(this.tableLayoutPanel1);
            this.groupData.Controls.Add(this.gridExportacao);
            this.groupData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupData.Location = new System.Drawing.Point(2, 2);
            this.groupData.Name = "groupData";
            this.groupData.Size = new System.Drawing.Size(367, 283);
            this.groupData.TabIndex = 1;
            this.groupData.Text = "Informe o Período";
            this.groupData.Paint += new System.Windows.Forms.PaintEventHandler(this.groupData_Paint);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblInicio, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFim, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.dateInicio, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.dateFim, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lkpClinica, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lkpUsuario, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 24);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(363, 257);
            this.tableLayoutPanel1.TabIndex = 13;
            // 
            // lkpUsuario
            // 
            this.lkpUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.lkpUsuario, 3);
            this.lkpUsuario.Location = new System.Drawing.Point(60, 58);
            this.lkpUsuario.Margin = new System.Windows.Forms.Padding(2);
            this.lkpUsuario.Name = "lkpUsuario";
            this.lkpUsuario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpUsuario.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome")});
            this.lkpUsuario.Properties.NullText = "";
            this.lkpUsuario.Size = new System.Drawing.Size(301, 22);
            this.lkpUsuario.TabIndex = 11;
            this.lkpUsuario.EditValueChanged += new System.EventHandler(this.lkpUsuario_EditValueChanged);
            // 
            // lkpClinica
            // 
            this.lkpClinica.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.lkpClinica, 3);
            this.lkpClinica.Location = new System.Drawing.Point(60, 32);
            this.lkpClinica.Margin = new System.Windows.Forms.Padding(2);
            this.lkpClinica.Name = "lkpClinica";
            this.lkpClinica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpClinica.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdClinica", "IdClinica", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Fantasia", "Clínica")});
            this.lkpClinica.Properties.DataSource = this.clinicaByIdEmpresaBindingSource;
            this.lkpClinica.Properties.DisplayMember = "Fantasia";
            this.lkpClinica.Properties.ValueMember = "IdClinica";
            this.lkpClinica.Size = new System.Drawing.Size(301, 22);
            this.lkpClinica.TabIndex = 9;
            // 
            // clinicaByIdEmpresaBindingSource
            // 
            this.clinicaByIdEmpresaBindingSource.DataMember = "ClinicaByIdEmpresa";
            this.clinicaByIdEmpresaBindingSource.DataSource = typeof(wcGmcRelatorios.Portador.dsPortador);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox2, 4);
            this.groupBox2.Controls.Add(this.chkAgrupConvenio);
            this.groupBox2.Location = new System.Drawing.Point(3, 143);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(357, 55);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Agrupamento";
            // 
            // chkAgrupConvenio
            // 
            this.chkAgrupConvenio.AutoSize = true;
            this.chkAgrupConvenio.Location = new System.Drawing.Point(20, 26);
            this.chkAgrupConvenio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkAgrupConvenio.Name = "chkAgrupConvenio";
            this.chkAgrupConvenio.Size = new System.Drawing.Size(201, 21);
            this.chkAgrupConvenio.TabIndex = 0;
            this.chkAgrupConvenio.Text = "Agrupamento Por Convênio";
            this.chkAgrupConvenio.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 4);
            this.groupBox1.Controls.Add(this.rbOrdenarNome);
            this.groupBox1.Controls.Add(this.rbOrdenarNota);
            this.groupBox1.Location = new System.Drawing.Point(3, 86);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(357, 49);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ordenação";
            // 
            // rbOrdenarNome
            // 
            this.rbOrdenarNome.AutoSize = true;
            this.rbOrdenarNome.Location = new System.Drawing.Point(184, 20);
            this.rbOrdenarNome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbOrdenarNome.Name = "rbOrdenarNome";
            this.rbOrdenarNome.Size = new System.Drawing.Size(144, 21);
            this.rbOrdenarNome.TabIndex = 7;
            this.rbOrdenarNome.Text = "Ordenar por Nome";
            this.rbOrdenarNome.UseVisualStyleBackColor = true;
            // 
            // rbOrdenarNota
            // 
            this.rbOrdenarNota.AutoSize = true;
            this.rbOrdenarNota.Checked = true;
            this.rbOrdenarNota.Location = new System.Drawing.Point(20, 20);
            this.rbOrdenarNota.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbOrdenarNota.Name = "rbOrdenarNota";
            this.rbOrdenarNota.Size = new System.Drawing.Size(137, 21);
            this.rbOrdenarNota.TabIndex = 6;
            this.rbOrdenarNota.TabStop = true;
            this.rbOrdenarNota.Text = "Ordenar por Nota";
            this.rbOrdenarNota.UseVisualStyleBackColor = true;
            // 
            // lblInicio
            // 
            this.lblInicio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInicio.Location = new System.Drawing.Point(5, 7);
            this.lblInicio.Margin = new System.Windows.Forms.Padding(5);
            this.lblInicio.Name = "lblInicio";
            this.lblInicio.Size = new System.Drawing.Size(35, 16);
            this.lblInicio.TabIndex = 0;
            this.lblInicio.Text = "Início:";
            // 
            // lblFim
            // 
            this.lblFim.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFim.Location = new System.Drawing.Point(197, 7);
            this.lblFim.Margin = new System.Windows.Forms.Padding(5);
            this.lblFim.Name = "lblFim";
            this.lblFim.Size = new System.Drawing.Size(26, 16);
            this.lblFim.TabIndex = 2;
            this.lblFim.Text = "Fim:";
            // 
            // dateInicio
            // 
            this.dateInicio.EditValue = null;
            this.dateInicio.Location = new System.Drawing.Point(61, 4);
            this.dateInicio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateInicio.Name = "dateInicio";
            this.dateInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateInicio.Size = new System.Drawing.Size(111, 22);
            this.dateInicio.TabIndex = 1;
            // 
            // dateFim
            // 
            this.dateFim.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateFim.EditValue = null;
            this.dateFim.Location = new System.Drawing.Point(231, 4);
            this.dateFim.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateFim.MaximumSize = new System.Drawing.Size(112, 22);
            this.dateFim.MinimumSize = new System.Drawing.Size(112, 22);
            this.dateFim.Name = "dateFim";
            this.dateFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFim.Size = new System.Drawing.Size(112, 22);
            this.dateFim.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl1.Location = new System.Drawing.Point(5, 35);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(42, 16);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Clínica:";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl2.Location = new System.Drawing.Point(5, 61);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 16);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "Usuário:";
            // 
            // gridExportacao
            // 
            this.gridExportacao.Location = new System.Drawing.Point(342, 208);
            this.gridExportacao.MainView = this.gridView1;
            this.gridExportacao.Name = "gridExportacao";
            this.gridExportacao.Size = new System.Drawing.Size(400, 200);
            this.gridExportacao.TabIndex = 12;
            this.gridExportacao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridExportacao.Visible = false;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridExportacao;
            this.gridView1.Name = "gridView1";
            // 
            // salvarExport
            // 
            this.salvarExport.Filter = "Excel(.xls)|*.xls";
            // 
            // usrCaixaDiario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridContainerAll);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "usrCaixaDiario";
            this.Size = new System.Drawing.Size(371, 350);
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.CabecalhoPainel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.ContainerPanel)).EndInit();
            this.gridContainerAll.ContainerPanel.ResumeLayout(false);
            this.gridContainerAll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).EndInit();
            this.groupData.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClinica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clinicaByIdEmpresaBindingSource)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExportacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CalleTia.GridContainer gridContainerAll;
        private DevExpress.XtraEditors.GroupControl groupData;
        private DevExpress.XtraEditors.DateEdit dateFim;
        private DevExpress.XtraEditors.LabelControl lblFim;
        private DevExpress.XtraEditors.DateEdit dateInicio;
        private DevExpress.XtraEditors.LabelControl lblInicio;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbOrdenarNota;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkAgrupConvenio;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lkpClinica;
        private System.Windows.Forms.BindingSource clinicaByIdEmpresaBindingSource;
        private DevExpress.XtraEditors.LookUpEdit lkpUsuario;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl gridExportacao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1; 
        private System.Windows.Forms.SaveFileDialog salvarExport;
        private System.Windows.Forms.RadioButton rbOrdenarNome;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
