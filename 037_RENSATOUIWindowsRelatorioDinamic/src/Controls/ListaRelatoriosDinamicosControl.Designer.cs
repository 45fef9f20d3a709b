namespace RENSATO.UI.Windows.Relatorio.Dinamico.Controls
{
    partial class ListaRelatoriosDinamicosControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListaRelatoriosDinamicosControl));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gcListaRelatorios = new DevExpress.XtraGrid.GridControl();
            this.gridViewListaRelatorios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Nome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Categoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAtualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportar = new DevExpress.XtraEditors.SimpleButton();
            this.lbCarregando = new DevExpress.XtraEditors.LabelControl();
            this.btnNovo = new DevExpress.XtraEditors.SimpleButton();
            this.lbTituloTela = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcBtnNovo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcCarregando = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcBtnImportar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcGridControl = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcListaRelatorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaRelatorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBtnNovo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCarregando)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBtnImportar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gcListaRelatorios);
            this.layoutControl1.Controls.Add(this.btnAtualizar);
            this.layoutControl1.Controls.Add(this.btnImportar);
            this.layoutControl1.Controls.Add(this.lbCarregando);
            this.layoutControl1.Controls.Add(this.btnNovo);
            this.layoutControl1.Controls.Add(this.lbTituloTela);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-9, -9, 1938, 1098);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(651, 485);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gcListaRelatorios
            // 
            this.gcListaRelatorios.Location = new System.Drawing.Point(16, 50);
            this.gcListaRelatorios.MainView = this.gridViewListaRelatorios;
            this.gcListaRelatorios.Name = "gcListaRelatorios";
            this.gcListaRelatorios.Size = new System.Drawing.Size(619, 343);
            this.gcListaRelatorios.TabIndex = 13;
            this.gcListaRelatorios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaRelatorios});
            // 
            // gridViewListaRelatorios
            // 
            this.gridViewListaRelatorios.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridViewListaRelatorios.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewListaRelatorios.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridViewListaRelatorios.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewListaRelatorios.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridViewListaRelatorios.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewListaRelatorios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Nome,
            this.Categoria});
            this.gridViewListaRelatorios.GridControl = this.gcListaRelatorios;
            this.gridViewListaRelatorios.GroupCount = 1;
            this.gridViewListaRelatorios.GroupRowHeight = 30;
            this.gridViewListaRelatorios.Name = "gridViewListaRelatorios";
            this.gridViewListaRelatorios.OptionsDetail.AllowExpandEmptyDetails = true;
            this.gridViewListaRelatorios.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
            this.gridViewListaRelatorios.OptionsFind.AlwaysVisible = true;
            this.gridViewListaRelatorios.OptionsFind.SearchInPreview = true;
            this.gridViewListaRelatorios.OptionsView.ShowColumnHeaders = false;
            this.gridViewListaRelatorios.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewListaRelatorios.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewListaRelatorios.OptionsView.ShowGroupPanel = false;
            this.gridViewListaRelatorios.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.Categoria, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewListaRelatorios.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewListaRelatorios_RowClick);
            // 
            // Nome
            // 
            this.Nome.Caption = "Nome";
            this.Nome.FieldName = "Nome";
            this.Nome.Name = "Nome";
            this.Nome.OptionsColumn.AllowEdit = false;
            this.Nome.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Nome.OptionsColumn.AllowMove = false;
            this.Nome.Visible = true;
            this.Nome.VisibleIndex = 0;
            // 
            // Categoria
            // 
            this.Categoria.Caption = "Categoria";
            this.Categoria.FieldName = "GrupoNome";
            this.Categoria.Name = "Categoria";
            this.Categoria.Visible = true;
            this.Categoria.VisibleIndex = 1;
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizar.ImageOptions.Image")));
            this.btnAtualizar.Location = new System.Drawing.Point(540, 409);
            this.btnAtualizar.MaximumSize = new System.Drawing.Size(0, 28);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(95, 27);
            this.btnAtualizar.StyleController = this.layoutControl1;
            this.btnAtualizar.TabIndex = 12;
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // btnImportar
            // 
            this.btnImportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImportar.ImageOptions.Image")));
            this.btnImportar.Location = new System.Drawing.Point(348, 409);
            this.btnImportar.MaximumSize = new System.Drawing.Size(0, 28);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(88, 27);
            this.btnImportar.StyleController = this.layoutControl1;
            this.btnImportar.TabIndex = 10;
            this.btnImportar.Text = "Importar";
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // lbCarregando
            // 
            this.lbCarregando.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCarregando.Appearance.Options.UseFont = true;
            this.lbCarregando.Appearance.Options.UseTextOptions = true;
            this.lbCarregando.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbCarregando.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbCarregando.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbCarregando.Location = new System.Drawing.Point(16, 442);
            this.lbCarregando.Name = "lbCarregando";
            this.lbCarregando.Size = new System.Drawing.Size(619, 27);
            this.lbCarregando.StyleController = this.layoutControl1;
            this.lbCarregando.TabIndex = 8;
            this.lbCarregando.Text = "carregando";
            // 
            // btnNovo
            // 
            this.btnNovo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNovo.ImageOptions.Image")));
            this.btnNovo.Location = new System.Drawing.Point(442, 409);
            this.btnNovo.MaximumSize = new System.Drawing.Size(0, 28);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(92, 27);
            this.btnNovo.StyleController = this.layoutControl1;
            this.btnNovo.TabIndex = 7;
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // lbTituloTela
            // 
            this.lbTituloTela.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTituloTela.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.lbTituloTela.Appearance.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloTela.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbTituloTela.Appearance.Options.UseBackColor = true;
            this.lbTituloTela.Appearance.Options.UseFont = true;
            this.lbTituloTela.Appearance.Options.UseForeColor = true;
            this.lbTituloTela.Appearance.Options.UseTextOptions = true;
            this.lbTituloTela.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbTituloTela.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbTituloTela.Location = new System.Drawing.Point(16, 16);
            this.lbTituloTela.MaximumSize = new System.Drawing.Size(0, 28);
            this.lbTituloTela.MinimumSize = new System.Drawing.Size(0, 28);
            this.lbTituloTela.Name = "lbTituloTela";
            this.lbTituloTela.Size = new System.Drawing.Size(619, 28);
            this.lbTituloTela.StyleController = this.layoutControl1;
            this.lbTituloTela.TabIndex = 5;
            this.lbTituloTela.Text = "listaFiltrosDinamicos";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.lcBtnNovo,
            this.emptySpaceItem3,
            this.lcCarregando,
            this.lcBtnImportar,
            this.layoutControlItem2,
            this.lcGridControl});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Size = new System.Drawing.Size(651, 485);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lbTituloTela;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(625, 34);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 383);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(625, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcBtnNovo
            // 
            this.lcBtnNovo.Control = this.btnNovo;
            this.lcBtnNovo.Location = new System.Drawing.Point(426, 393);
            this.lcBtnNovo.MaxSize = new System.Drawing.Size(98, 33);
            this.lcBtnNovo.MinSize = new System.Drawing.Size(98, 33);
            this.lcBtnNovo.Name = "lcBtnNovo";
            this.lcBtnNovo.Size = new System.Drawing.Size(98, 33);
            this.lcBtnNovo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcBtnNovo.TextSize = new System.Drawing.Size(0, 0);
            this.lcBtnNovo.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 393);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(332, 33);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcCarregando
            // 
            this.lcCarregando.Control = this.lbCarregando;
            this.lcCarregando.Location = new System.Drawing.Point(0, 426);
            this.lcCarregando.MaxSize = new System.Drawing.Size(0, 33);
            this.lcCarregando.MinSize = new System.Drawing.Size(19, 33);
            this.lcCarregando.Name = "lcCarregando";
            this.lcCarregando.Size = new System.Drawing.Size(625, 33);
            this.lcCarregando.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcCarregando.TextSize = new System.Drawing.Size(0, 0);
            this.lcCarregando.TextVisible = false;
            // 
            // lcBtnImportar
            // 
            this.lcBtnImportar.Control = this.btnImportar;
            this.lcBtnImportar.Location = new System.Drawing.Point(332, 393);
            this.lcBtnImportar.MaxSize = new System.Drawing.Size(94, 33);
            this.lcBtnImportar.MinSize = new System.Drawing.Size(94, 33);
            this.lcBtnImportar.Name = "lcBtnImportar";
            this.lcBtnImportar.Size = new System.Drawing.Size(94, 33);
            this.lcBtnImportar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcBtnImportar.TextSize = new System.Drawing.Size(0, 0);
            this.lcBtnImportar.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnAtualizar;
            this.layoutControlItem2.Location = new System.Drawing.Point(524, 393);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(101, 33);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(101, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(101, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lcGridControl
            // 
            this.lcGridControl.Control = this.gcListaRelatorios;
            this.lcGridControl.Location = new System.Drawing.Point(0, 34);
            this.lcGridControl.Name = "lcGridControl";
            this.lcGridControl.Size = new System.Drawing.Size(625, 349);
            this.lcGridControl.TextSize = new System.Drawing.Size(0, 0);
            this.lcGridControl.TextVisible = false;
            // 
            // ListaRelatoriosDinamicosControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ListaRelatoriosDinamicosControl";
            this.Size = new System.Drawing.Size(651, 485);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcListaRelatorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaRelatorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBtnNovo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCarregando)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBtnImportar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGridControl)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lbTituloTela;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnNovo;
        private DevExpress.XtraLayout.LayoutControlItem lcBtnNovo;
        private DevExpress.XtraEditors.LabelControl lbCarregando;
        private DevExpress.XtraLayout.LayoutControlItem lcCarregando;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton btnImportar;
        private DevExpress.XtraLayout.LayoutControlItem lcBtnImportar;
        private DevExpress.XtraEditors.SimpleButton btnAtualizar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl gcListaRelatorios;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaRelatorios;
        private DevExpress.XtraGrid.Columns.GridColumn Nome;
        private DevExpress.XtraGrid.Columns.GridColumn Categoria;
        private DevExpress.XtraLayout.LayoutControlItem lcGridControl;
    }
}
