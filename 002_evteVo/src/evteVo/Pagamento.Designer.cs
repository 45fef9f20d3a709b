namespace evteVo
{
    partial class Pagamento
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
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerFormasPgto = new DevExpress.XtraEditors.SplitContainerControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gridFormasPgto = new DevExpress.XtraGrid.GridControl();
            this.formaPgtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewFormasPgto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdFormaPgto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditFormaDePagamento = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdPortadorFormaPgto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.lblAPagar = new DevExpress.XtraEditors.LabelControl();
            this.lblPago = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblDescAPagar = new DevExpress.XtraEditors.LabelControl();
            this.lblDescPago = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gridContainerPagamentos = new GridContainer();
            this.gridPagamentos = new DevExpress.XtraGrid.GridControl();
            this.gridViewPagamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdFluxo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdClinica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdPortador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdPaciente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdGrupoCusto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdDescPadrao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCFluxo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coIdFormaPgtoPagamentos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormaPgtoDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataLancamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataVencimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCompensado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlAcreDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplemento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConferido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fluxoExtBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFormasPgto)).BeginInit();
            this.splitContainerFormasPgto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormasPgto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formaPgtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFormasPgto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditFormaDePagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerPagamentos.BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerPagamentos.CabecalhoPainel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerPagamentos.ContainerPanel)).BeginInit();
            this.gridContainerPagamentos.ContainerPanel.SuspendLayout();
            this.gridContainerPagamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluxoExtBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(1, 30);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerFormasPgto);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.cmdConfirmar);
            this.splitContainerControl1.Panel2.Controls.Add(this.cmdCancelar);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblAPagar);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblPago);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblTotal);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblDescAPagar);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblDescPago);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl5);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridContainerPagamentos);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(727, 513);
            this.splitContainerControl1.SplitterPosition = 202;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainerFormasPgto
            // 
            this.splitContainerFormasPgto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerFormasPgto.Location = new System.Drawing.Point(0, 0);
            this.splitContainerFormasPgto.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.splitContainerFormasPgto.Name = "splitContainerFormasPgto";
            this.splitContainerFormasPgto.Panel1.Controls.Add(this.labelControl2);
            this.splitContainerFormasPgto.Panel1.Controls.Add(this.gridFormasPgto);
            this.splitContainerFormasPgto.Panel1.Text = "Panel1";
            this.splitContainerFormasPgto.Panel2.Text = "Panel2";
            this.splitContainerFormasPgto.Size = new System.Drawing.Size(727, 202);
            this.splitContainerFormasPgto.SplitterPosition = 275;
            this.splitContainerFormasPgto.TabIndex = 0;
            this.splitContainerFormasPgto.Text = "splitContainerControl2";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(4, 4);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(254, 16);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Selecione uma forma de pagamento abaixo:";
            // 
            // gridFormasPgto
            // 
            this.gridFormasPgto.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridFormasPgto.DataSource = this.formaPgtoBindingSource;
            this.gridFormasPgto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFormasPgto.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridFormasPgto.Location = new System.Drawing.Point(0, 0);
            this.gridFormasPgto.MainView = this.gridViewFormasPgto;
            this.gridFormasPgto.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridFormasPgto.Name = "gridFormasPgto";
            this.gridFormasPgto.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditFormaDePagamento});
            this.gridFormasPgto.Size = new System.Drawing.Size(275, 202);
            this.gridFormasPgto.TabIndex = 0;
            this.gridFormasPgto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFormasPgto});
            // 
            // formaPgtoBindingSource
            // 
            this.formaPgtoBindingSource.DataMember = "FormaPgto";
            this.formaPgtoBindingSource.DataSource = typeof(evteVo.Fluxo.dsFluxo);
            // 
            // gridViewFormasPgto
            // 
            this.gridViewFormasPgto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdFormaPgto,
            this.colChecked,
            this.colDescricao,
            this.colIdPortadorFormaPgto});
            this.gridViewFormasPgto.CustomizationFormBounds = new System.Drawing.Rectangle(52, 278, 208, 170);
            this.gridViewFormasPgto.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewFormasPgto.GridControl = this.gridFormasPgto;
            this.gridViewFormasPgto.Name = "gridViewFormasPgto";
            this.gridViewFormasPgto.OptionsCustomization.AllowFilter = false;
            this.gridViewFormasPgto.OptionsCustomization.AllowGroup = false;
            this.gridViewFormasPgto.OptionsView.ShowGroupPanel = false;
            // 
            // colIdFormaPgto
            // 
            this.colIdFormaPgto.Caption = "IdFormaPgto";
            this.colIdFormaPgto.FieldName = "IdFormaPgto";
            this.colIdFormaPgto.Name = "colIdFormaPgto";
            this.colIdFormaPgto.OptionsColumn.AllowEdit = false;
            // 
            // colChecked
            // 
            this.colChecked.Caption = " ";
            this.colChecked.ColumnEdit = this.repositoryItemCheckEditFormaDePagamento;
            this.colChecked.FieldName = "Checked";
            this.colChecked.Name = "colChecked";
            this.colChecked.Visible = true;
            this.colChecked.VisibleIndex = 0;
            this.colChecked.Width = 33;
            // 
            // repositoryItemCheckEditFormaDePagamento
            // 
            this.repositoryItemCheckEditFormaDePagamento.AutoHeight = false;
            this.repositoryItemCheckEditFormaDePagamento.Name = "repositoryItemCheckEditFormaDePagamento";
            this.repositoryItemCheckEditFormaDePagamento.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEditFormaDePagamento.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEditFormaDePagamento_EditValueChanged);
            this.repositoryItemCheckEditFormaDePagamento.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEditFormaDePagamento_EditValueChanging);
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Forma de Pagamento";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.OptionsColumn.AllowEdit = false;
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            this.colDescricao.Width = 169;
            // 
            // colIdPortadorFormaPgto
            // 
            this.colIdPortadorFormaPgto.Caption = "IdPortador";
            this.colIdPortadorFormaPgto.FieldName = "IdPortador";
            this.colIdPortadorFormaPgto.Name = "colIdPortadorFormaPgto";
            this.colIdPortadorFormaPgto.OptionsColumn.AllowEdit = false;
            // 
            // cmdConfirmar
            // 
            this.cmdConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdConfirmar.Image = evteVo.Properties.Resources.Apply_16x16;
            this.cmdConfirmar.Location = new System.Drawing.Point(591, 274);
            this.cmdConfirmar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmdConfirmar.Name = "cmdConfirmar";
            this.cmdConfirmar.Size = new System.Drawing.Size(121, 28);
            this.cmdConfirmar.TabIndex = 2;
            this.cmdConfirmar.Text = "&OK";
            this.cmdConfirmar.Click += new System.EventHandler(this.cmdConfirmar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancelar.Image = evteVo.Properties.Resources.Cancel_16x16;
            this.cmdCancelar.Location = new System.Drawing.Point(15, 274);
            this.cmdCancelar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(132, 28);
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "&Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // lblAPagar
            // 
            this.lblAPagar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAPagar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAPagar.Location = new System.Drawing.Point(457, 241);
            this.lblAPagar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblAPagar.Name = "lblAPagar";
            this.lblAPagar.Size = new System.Drawing.Size(96, 16);
            this.lblAPagar.TabIndex = 13;
            this.lblAPagar.Text = "lblAPagar";
            // 
            // lblPago
            // 
            this.lblPago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPago.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPago.Location = new System.Drawing.Point(241, 241);
            this.lblPago.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblPago.Name = "lblPago";
            this.lblPago.Size = new System.Drawing.Size(96, 16);
            this.lblPago.TabIndex = 12;
            this.lblPago.Text = "lblPago";
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotal.Location = new System.Drawing.Point(56, 241);
            this.lblTotal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(96, 16);
            this.lblTotal.TabIndex = 11;
            this.lblTotal.Text = "lblTotal";
            // 
            // lblDescAPagar
            // 
            this.lblDescAPagar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDescAPagar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDescAPagar.Location = new System.Drawing.Point(387, 241);
            this.lblDescAPagar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblDescAPagar.Name = "lblDescAPagar";
            this.lblDescAPagar.Size = new System.Drawing.Size(59, 17);
            this.lblDescAPagar.TabIndex = 10;
            this.lblDescAPagar.Text = "A Pagar:";
            // 
            // lblDescPago
            // 
            this.lblDescPago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDescPago.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDescPago.Location = new System.Drawing.Point(192, 241);
            this.lblDescPago.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblDescPago.Name = "lblDescPago";
            this.lblDescPago.Size = new System.Drawing.Size(40, 17);
            this.lblDescPago.TabIndex = 9;
            this.lblDescPago.Text = "Pago:";
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Location = new System.Drawing.Point(5, 241);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(40, 17);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Total:";
            // 
            // gridContainerPagamentos
            // 
            this.gridContainerPagamentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridContainerPagamentos.BarManager.AllowCustomization = false;
            this.gridContainerPagamentos.BarManager.AllowQuickCustomization = false;
            this.gridContainerPagamentos.BarManager.AllowShowToolbarsPopup = false;
            this.gridContainerPagamentos.BarManager.Form = this.gridContainerPagamentos;
            this.gridContainerPagamentos.BarManager.MaxItemId = 16;
            this.gridContainerPagamentos.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.gridContainerPagamentos.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gridContainerPagamentos.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gridContainerPagamentos.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridContainerPagamentos.Cabecalho.AutoEllipsis = true;
            this.gridContainerPagamentos.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.gridContainerPagamentos.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerPagamentos.Cabecalho.Location = new System.Drawing.Point(2, 2);
            this.gridContainerPagamentos.Cabecalho.Name = "lblCabecalho";
            this.gridContainerPagamentos.Cabecalho.Size = new System.Drawing.Size(196, 96);
            this.gridContainerPagamentos.Cabecalho.TabIndex = 0;
            this.gridContainerPagamentos.Cabecalho.Text = "Cabeçalho";
            this.gridContainerPagamentos.Cabecalho.Visible = false;
            this.gridContainerPagamentos.CabecalhoPainel.Controls.Add(this.gridContainerPagamentos.Cabecalho);
            this.gridContainerPagamentos.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridContainerPagamentos.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
            this.gridContainerPagamentos.CabecalhoPainel.Name = "panelCabecalho";
            this.gridContainerPagamentos.CabecalhoPainel.Size = new System.Drawing.Size(440, 29);
            this.gridContainerPagamentos.CabecalhoPainel.TabIndex = 0;
            this.gridContainerPagamentos.CabecalhoPainel.Visible = false;
            this.gridContainerPagamentos.CampoChave = "";
            this.gridContainerPagamentos.ContainerPanel.Controls.Add(this.gridPagamentos);
            this.gridContainerPagamentos.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerPagamentos.ContainerPanel.Location = new System.Drawing.Point(0, 0);
            this.gridContainerPagamentos.ContainerPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridContainerPagamentos.ContainerPanel.Name = "ContainerPanel";
            this.gridContainerPagamentos.ContainerPanel.Size = new System.Drawing.Size(721, 200);
            this.gridContainerPagamentos.ContainerPanel.TabIndex = 1;
            this.gridContainerPagamentos.DataSource = null;
            this.gridContainerPagamentos.ExcluidosAtivo = "A";
            this.gridContainerPagamentos.ExcluidosAutoFiltrar = false;
            this.gridContainerPagamentos.ExcluidosCampo = "Status";
            this.gridContainerPagamentos.ExcluidosInativo = "I";
            this.gridContainerPagamentos.GerarClickConsultaEditarMesmoSemRowSelected = false;
            this.gridContainerPagamentos.Location = new System.Drawing.Point(0, 0);
            this.gridContainerPagamentos.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gridContainerPagamentos.Name = "gridContainerPagamentos";
            this.gridContainerPagamentos.NomeProcesso = null;
            this.gridContainerPagamentos.Sistema = null;
            this.gridContainerPagamentos.Size = new System.Drawing.Size(721, 234);
            this.gridContainerPagamentos.TabIndex = 4;
            this.gridContainerPagamentos.ToolbarConsulta.BarName = "GridControlsConsulta";
            this.gridContainerPagamentos.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.gridContainerPagamentos.ToolbarConsulta.DockCol = 0;
            this.gridContainerPagamentos.ToolbarConsulta.DockRow = 0;
            this.gridContainerPagamentos.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.gridContainerPagamentos.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
            this.gridContainerPagamentos.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
            this.gridContainerPagamentos.ToolbarConsulta.OptionsBar.UseWholeRow = true;
            this.gridContainerPagamentos.ToolbarConsulta.Text = "Controles do Grid para Consulta";
            this.gridContainerPagamentos.ToolbarConsultaItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainerPagamentos.ToolbarConsultaItemCancelarCaption = "";
            this.gridContainerPagamentos.ToolbarConsultaItemCancelarEnabled = true;
            this.gridContainerPagamentos.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerPagamentos.ToolbarConsultaItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerPagamentos.ToolbarConsultaItemEditarCaption = "";
            this.gridContainerPagamentos.ToolbarConsultaItemEditarEnabled = true;
            this.gridContainerPagamentos.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerPagamentos.ToolbarConsultaItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerPagamentos.ToolbarConsultaItemExcluirCaption = "";
            this.gridContainerPagamentos.ToolbarConsultaItemExcluirEnabled = true;
            this.gridContainerPagamentos.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerPagamentos.ToolbarConsultaItemFecharAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainerPagamentos.ToolbarConsultaItemFecharCaption = "";
            this.gridContainerPagamentos.ToolbarConsultaItemFecharEnabled = true;
            this.gridContainerPagamentos.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerPagamentos.ToolbarConsultaItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerPagamentos.ToolbarConsultaItemNovoCaption = "";
            this.gridContainerPagamentos.ToolbarConsultaItemNovoEnabled = true;
            this.gridContainerPagamentos.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerPagamentos.ToolbarConsultaItemOpcoesAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerPagamentos.ToolbarConsultaItemOpcoesCaption = "";
            this.gridContainerPagamentos.ToolbarConsultaItemOpcoesEnabled = true;
            this.gridContainerPagamentos.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerPagamentos.ToolbarConsultaItemRestaurarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerPagamentos.ToolbarConsultaItemRestaurarCaption = "";
            this.gridContainerPagamentos.ToolbarConsultaItemRestaurarEnabled = true;
            this.gridContainerPagamentos.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerPagamentos.ToolbarConsultaItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerPagamentos.ToolbarConsultaItemSalvarCaption = "";
            this.gridContainerPagamentos.ToolbarConsultaItemSalvarEnabled = true;
            this.gridContainerPagamentos.ToolbarConsultaItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerPagamentos.ToolbarConsultaItemSelecionarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainerPagamentos.ToolbarConsultaItemSelecionarCaption = "";
            this.gridContainerPagamentos.ToolbarConsultaItemSelecionarEnabled = true;
            this.gridContainerPagamentos.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerPagamentos.ToolbarConsultaTipo = GridContainer.enToolbarConsultaTipo.Personalizado;
            this.gridContainerPagamentos.ToolbarEdicao.BarName = "Custom 3";
            this.gridContainerPagamentos.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.gridContainerPagamentos.ToolbarEdicao.DockCol = 0;
            this.gridContainerPagamentos.ToolbarEdicao.DockRow = 1;
            this.gridContainerPagamentos.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.gridContainerPagamentos.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
            this.gridContainerPagamentos.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
            this.gridContainerPagamentos.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
            this.gridContainerPagamentos.ToolbarEdicao.OptionsBar.UseWholeRow = true;
            this.gridContainerPagamentos.ToolbarEdicao.Text = "Custom 3";
            this.gridContainerPagamentos.ToolbarEdicao.Visible = false;
            this.gridContainerPagamentos.ToolbarEdicaoItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerPagamentos.ToolbarEdicaoItemCancelarCaption = "";
            this.gridContainerPagamentos.ToolbarEdicaoItemCancelarEnabled = true;
            this.gridContainerPagamentos.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerPagamentos.ToolbarEdicaoItemConfirmarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerPagamentos.ToolbarEdicaoItemConfirmarCaption = "";
            this.gridContainerPagamentos.ToolbarEdicaoItemConfirmarEnabled = true;
            this.gridContainerPagamentos.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerPagamentos.ToolbarEdicaoItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerPagamentos.ToolbarEdicaoItemEditarCaption = "";
            this.gridContainerPagamentos.ToolbarEdicaoItemEditarEnabled = true;
            this.gridContainerPagamentos.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerPagamentos.ToolbarEdicaoItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerPagamentos.ToolbarEdicaoItemExcluirCaption = "";
            this.gridContainerPagamentos.ToolbarEdicaoItemExcluirEnabled = true;
            this.gridContainerPagamentos.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerPagamentos.ToolbarEdicaoItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerPagamentos.ToolbarEdicaoItemNovoCaption = "";
            this.gridContainerPagamentos.ToolbarEdicaoItemNovoEnabled = true;
            this.gridContainerPagamentos.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerPagamentos.ToolbarEdicaoItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerPagamentos.ToolbarEdicaoItemSalvarCaption = "";
            this.gridContainerPagamentos.ToolbarEdicaoItemSalvarEnabled = true;
            this.gridContainerPagamentos.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerPagamentos.ToolBarManagerDesativarCaptions = true;
            this.gridContainerPagamentos.ToolbarOpcoesFiltrarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerPagamentos.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
            this.gridContainerPagamentos.ToolbarOpcoesFiltrarEnabled = true;
            this.gridContainerPagamentos.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerPagamentos.ToolbarOpcoesMostrarExcluidosAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerPagamentos.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
            this.gridContainerPagamentos.ToolbarOpcoesMostrarExcluidosEnabled = true;
            this.gridContainerPagamentos.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerPagamentos.ToolbarOpcoesVisualizarImpressaoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerPagamentos.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
            this.gridContainerPagamentos.ToolbarOpcoesVisualizarImpressaoEnabled = true;
            this.gridContainerPagamentos.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerPagamentos.ToolbarConsultaItemExcluirClick += new GridContainer.ToolbarConsultaItemExcluirClickEventHandler(this.gridContainerPagamentos_ToolbarConsultaItemExcluirClick);
            // 
            // gridPagamentos
            // 
            this.gridPagamentos.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridPagamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPagamentos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridPagamentos.Location = new System.Drawing.Point(2, 2);
            this.gridPagamentos.MainView = this.gridViewPagamentos;
            this.gridPagamentos.Name = "gridPagamentos";
            this.gridPagamentos.Size = new System.Drawing.Size(717, 196);
            this.gridPagamentos.TabIndex = 0;
            this.gridPagamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPagamentos});
            // 
            // gridViewPagamentos
            // 
            this.gridViewPagamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdFluxo,
            this.colIdClinica,
            this.colIdPortador,
            this.colIdPaciente,
            this.colIdGrupoCusto,
            this.colIdDescPadrao,
            this.colIdCFluxo,
            this.coIdFormaPgtoPagamentos,
            this.colFormaPgtoDescricao,
            this.colValor,
            this.colIdBanco,
            this.colBancoDescricao,
            this.colAgencia,
            this.colConta,
            this.colCheque,
            this.colDataLancamento,
            this.colDataVencimento,
            this.colDataCompensado,
            this.colVlAcreDesc,
            this.colComplemento,
            this.colConferido,
            this.colStatus,
            this.colTipo});
            this.gridViewPagamentos.GridControl = this.gridPagamentos;
            this.gridViewPagamentos.Name = "gridViewPagamentos";
            this.gridViewPagamentos.OptionsBehavior.Editable = false;
            this.gridViewPagamentos.OptionsCustomization.AllowFilter = false;
            this.gridViewPagamentos.OptionsCustomization.AllowGroup = false;
            this.gridViewPagamentos.OptionsView.ShowGroupPanel = false;
            // 
            // colIdFluxo
            // 
            this.colIdFluxo.Caption = "IdFluxo";
            this.colIdFluxo.FieldName = "IdForma";
            this.colIdFluxo.Name = "colIdFluxo";
            this.colIdFluxo.OptionsColumn.ReadOnly = true;
            // 
            // colIdClinica
            // 
            this.colIdClinica.Caption = "IdClinica";
            this.colIdClinica.FieldName = "IdClinica";
            this.colIdClinica.Name = "colIdClinica";
            // 
            // colIdPortador
            // 
            this.colIdPortador.Caption = "IdPortador";
            this.colIdPortador.FieldName = "IdPortador";
            this.colIdPortador.Name = "colIdPortador";
            // 
            // colIdPaciente
            // 
            this.colIdPaciente.Caption = "IdPaciente";
            this.colIdPaciente.FieldName = "IdPaciente";
            this.colIdPaciente.Name = "colIdPaciente";
            // 
            // colIdGrupoCusto
            // 
            this.colIdGrupoCusto.Caption = "IdGrupoCusto";
            this.colIdGrupoCusto.FieldName = "IdGrupoCusto";
            this.colIdGrupoCusto.Name = "colIdGrupoCusto";
            // 
            // colIdDescPadrao
            // 
            this.colIdDescPadrao.Caption = "IdDescPadrao";
            this.colIdDescPadrao.FieldName = "IdDescPadrao";
            this.colIdDescPadrao.Name = "colIdDescPadrao";
            // 
            // colIdCFluxo
            // 
            this.colIdCFluxo.Caption = "IdCFluxo";
            this.colIdCFluxo.FieldName = "IdCFluxo";
            this.colIdCFluxo.Name = "colIdCFluxo";
            // 
            // coIdFormaPgtoPagamentos
            // 
            this.coIdFormaPgtoPagamentos.Caption = "IdFormaPgto";
            this.coIdFormaPgtoPagamentos.FieldName = "IdFormaPgto";
            this.coIdFormaPgtoPagamentos.Name = "coIdFormaPgtoPagamentos";
            // 
            // colFormaPgtoDescricao
            // 
            this.colFormaPgtoDescricao.Caption = "Forma";
            this.colFormaPgtoDescricao.FieldName = "FormaPgtoDescricao";
            this.colFormaPgtoDescricao.Name = "colFormaPgtoDescricao";
            this.colFormaPgtoDescricao.Visible = true;
            this.colFormaPgtoDescricao.VisibleIndex = 0;
            this.colFormaPgtoDescricao.Width = 82;
            // 
            // colValor
            // 
            this.colValor.Caption = "Valor";
            this.colValor.DisplayFormat.FormatString = "n2";
            this.colValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValor.FieldName = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.Visible = true;
            this.colValor.VisibleIndex = 1;
            this.colValor.Width = 53;
            // 
            // colIdBanco
            // 
            this.colIdBanco.Caption = "Cód. Banco";
            this.colIdBanco.FieldName = "IdBanco";
            this.colIdBanco.Name = "colIdBanco";
            this.colIdBanco.Visible = true;
            this.colIdBanco.VisibleIndex = 2;
            this.colIdBanco.Width = 41;
            // 
            // colBancoDescricao
            // 
            this.colBancoDescricao.Caption = "Banco";
            this.colBancoDescricao.FieldName = "BancoDescricao";
            this.colBancoDescricao.Name = "colBancoDescricao";
            this.colBancoDescricao.Visible = true;
            this.colBancoDescricao.VisibleIndex = 3;
            this.colBancoDescricao.Width = 54;
            // 
            // colAgencia
            // 
            this.colAgencia.Caption = "Agência";
            this.colAgencia.FieldName = "Agencia";
            this.colAgencia.Name = "colAgencia";
            this.colAgencia.Visible = true;
            this.colAgencia.VisibleIndex = 4;
            this.colAgencia.Width = 54;
            // 
            // colConta
            // 
            this.colConta.Caption = "Conta";
            this.colConta.FieldName = "Conta";
            this.colConta.Name = "colConta";
            this.colConta.Visible = true;
            this.colConta.VisibleIndex = 5;
            this.colConta.Width = 54;
            // 
            // colCheque
            // 
            this.colCheque.Caption = "Cheque";
            this.colCheque.FieldName = "Cheque";
            this.colCheque.Name = "colCheque";
            this.colCheque.Visible = true;
            this.colCheque.VisibleIndex = 6;
            this.colCheque.Width = 54;
            // 
            // colDataLancamento
            // 
            this.colDataLancamento.Caption = "DataLancamento";
            this.colDataLancamento.FieldName = "DataLancamento";
            this.colDataLancamento.Name = "colDataLancamento";
            // 
            // colDataVencimento
            // 
            this.colDataVencimento.Caption = "Vencimento";
            this.colDataVencimento.FieldName = "DataVencimento";
            this.colDataVencimento.Name = "colDataVencimento";
            this.colDataVencimento.Visible = true;
            this.colDataVencimento.VisibleIndex = 7;
            this.colDataVencimento.Width = 65;
            // 
            // colDataCompensado
            // 
            this.colDataCompensado.Caption = "DataCompensado";
            this.colDataCompensado.FieldName = "DataCompensado";
            this.colDataCompensado.Name = "colDataCompensado";
            // 
            // colVlAcreDesc
            // 
            this.colVlAcreDesc.Caption = "VlAcreDesc";
            this.colVlAcreDesc.FieldName = "VlAcreDesc";
            this.colVlAcreDesc.Name = "colVlAcreDesc";
            // 
            // colComplemento
            // 
            this.colComplemento.Caption = "Complemento";
            this.colComplemento.FieldName = "Complemento";
            this.colComplemento.Name = "colComplemento";
            this.colComplemento.Visible = true;
            this.colComplemento.VisibleIndex = 8;
            this.colComplemento.Width = 61;
            // 
            // colConferido
            // 
            this.colConferido.Caption = "Conferido";
            this.colConferido.FieldName = "Conferido";
            this.colConferido.Name = "colConferido";
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            // 
            // fluxoExtBindingSource
            // 
            this.fluxoExtBindingSource.DataMember = "FluxoExt";
            this.fluxoExtBindingSource.DataSource = typeof(evteVo.Fluxo.dsFluxo);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(-5, 0);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(740, 31);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Pagamentos";
            // 
            // Pagamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.ClientSize = new System.Drawing.Size(729, 545);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.splitContainerControl1);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "Pagamento";
            this.Text = "ValreNia - Pagamento";
            ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFormasPgto)).EndInit();
            this.splitContainerFormasPgto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormasPgto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formaPgtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFormasPgto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditFormaDePagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerPagamentos.BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerPagamentos.CabecalhoPainel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerPagamentos.ContainerPanel)).EndInit();
            this.gridContainerPagamentos.ContainerPanel.ResumeLayout(false);
            this.gridContainerPagamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluxoExtBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerFormasPgto;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridFormasPgto;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFormasPgto;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditFormaDePagamento;
        private DevExpress.XtraEditors.SimpleButton cmdConfirmar;
        private DevExpress.XtraEditors.SimpleButton cmdCancelar;
        private GridContainer gridContainerPagamentos;
        private DevExpress.XtraGrid.GridControl gridPagamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPagamentos;
        private System.Windows.Forms.BindingSource fluxoExtBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFluxo;
        private DevExpress.XtraGrid.Columns.GridColumn colIdClinica;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPortador;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPaciente;
        private DevExpress.XtraGrid.Columns.GridColumn colIdGrupoCusto;
        private DevExpress.XtraGrid.Columns.GridColumn colIdDescPadrao;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCFluxo;
        private DevExpress.XtraGrid.Columns.GridColumn coIdFormaPgtoPagamentos;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPgtoDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraGrid.Columns.GridColumn colIdBanco;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colAgencia;
        private DevExpress.XtraGrid.Columns.GridColumn colConta;
        private DevExpress.XtraGrid.Columns.GridColumn colCheque;
        private DevExpress.XtraGrid.Columns.GridColumn colDataLancamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDataVencimento;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCompensado;
        private DevExpress.XtraGrid.Columns.GridColumn colVlAcreDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colComplemento;
        private DevExpress.XtraGrid.Columns.GridColumn colConferido;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private System.Windows.Forms.BindingSource formaPgtoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFormaPgto;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPortadorFormaPgto;
        private DevExpress.XtraGrid.Columns.GridColumn colChecked;
        private DevExpress.XtraEditors.LabelControl lblAPagar;
        private DevExpress.XtraEditors.LabelControl lblPago;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl lblDescAPagar;
        private DevExpress.XtraEditors.LabelControl lblDescPago;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
