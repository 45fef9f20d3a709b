namespace wcUpdate.v3
{
    partial class frmConfig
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfig));
            this.gridViewClientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnClienteNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnClienteCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditClientes = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnClienteDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridSistemas = new DevExpress.XtraGrid.GridControl();
            this.gridViewSistemas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSistemaNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSistemaCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditSistemas = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnSistemaDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.progressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.cmdConfirma = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSistemas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSistemas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSistemas)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewClientes
            // 
            this.gridViewClientes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnClienteNome,
            this.gridColumnClienteCheck,
            this.gridColumnClienteDescricao});
            this.gridViewClientes.GridControl = this.gridSistemas;
            this.gridViewClientes.Name = "gridViewClientes";
            this.gridViewClientes.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewClientes.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewClientes.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewClientes.OptionsCustomization.AllowFilter = false;
            this.gridViewClientes.OptionsCustomization.AllowGroup = false;
            this.gridViewClientes.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewClientes.OptionsDetail.AllowZoomDetail = false;
            this.gridViewClientes.OptionsFilter.AllowFilterEditor = false;
            this.gridViewClientes.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridViewClientes.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewClientes.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridViewClientes.OptionsMenu.EnableFooterMenu = false;
            this.gridViewClientes.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewClientes.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewClientes.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewClientes.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewClientes.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewClientes.OptionsView.ShowColumnHeaders = false;
            this.gridViewClientes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewClientes.OptionsView.ShowGroupPanel = false;
            this.gridViewClientes.OptionsView.ShowIndicator = false;
            // 
            // gridColumnClienteNome
            // 
            this.gridColumnClienteNome.Caption = "Nome";
            this.gridColumnClienteNome.FieldName = "Nome";
            this.gridColumnClienteNome.Name = "gridColumnClienteNome";
            // 
            // gridColumnClienteCheck
            // 
            this.gridColumnClienteCheck.Caption = " ";
            this.gridColumnClienteCheck.ColumnEdit = this.repositoryItemCheckEditClientes;
            this.gridColumnClienteCheck.FieldName = "Selected";
            this.gridColumnClienteCheck.Name = "gridColumnClienteCheck";
            this.gridColumnClienteCheck.OptionsColumn.FixedWidth = true;
            this.gridColumnClienteCheck.Visible = true;
            this.gridColumnClienteCheck.VisibleIndex = 0;
            // 
            // repositoryItemCheckEditClientes
            // 
            this.repositoryItemCheckEditClientes.AutoHeight = false;
            this.repositoryItemCheckEditClientes.Name = "repositoryItemCheckEditClientes";
            this.repositoryItemCheckEditClientes.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditClientes_CheckedChanged);
            // 
            // gridColumnClienteDescricao
            // 
            this.gridColumnClienteDescricao.Caption = "Cliente";
            this.gridColumnClienteDescricao.FieldName = "Descricao";
            this.gridColumnClienteDescricao.Name = "gridColumnClienteDescricao";
            this.gridColumnClienteDescricao.OptionsColumn.AllowEdit = false;
            this.gridColumnClienteDescricao.OptionsColumn.ReadOnly = true;
            this.gridColumnClienteDescricao.Visible = true;
            this.gridColumnClienteDescricao.VisibleIndex = 1;
            // 
            // gridSistemas
            // 
            this.gridSistemas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.LevelTemplate = this.gridViewClientes;
            gridLevelNode1.RelationName = "Clientes";
            this.gridSistemas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridSistemas.Location = new System.Drawing.Point(0, 0);
            this.gridSistemas.MainView = this.gridViewSistemas;
            this.gridSistemas.Name = "gridSistemas";
            this.gridSistemas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditSistemas,
            this.repositoryItemCheckEditClientes});
            this.gridSistemas.Size = new System.Drawing.Size(458, 353);
            this.gridSistemas.TabIndex = 0;
            this.gridSistemas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSistemas,
            this.gridViewClientes});
            // 
            // gridViewSistemas
            // 
            this.gridViewSistemas.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewSistemas.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewSistemas.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewSistemas.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewSistemas.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewSistemas.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewSistemas.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewSistemas.Appearance.Row.Options.UseFont = true;
            this.gridViewSistemas.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewSistemas.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewSistemas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSistemaNome,
            this.gridColumnSistemaCheck,
            this.gridColumnSistemaDescricao});
            this.gridViewSistemas.GridControl = this.gridSistemas;
            this.gridViewSistemas.Name = "gridViewSistemas";
            this.gridViewSistemas.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSistemas.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSistemas.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSistemas.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewSistemas.OptionsCustomization.AllowGroup = false;
            this.gridViewSistemas.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewSistemas.OptionsDetail.AllowZoomDetail = false;
            this.gridViewSistemas.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
            this.gridViewSistemas.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewSistemas.OptionsFilter.AllowFilterEditor = false;
            this.gridViewSistemas.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridViewSistemas.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewSistemas.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridViewSistemas.OptionsMenu.EnableFooterMenu = false;
            this.gridViewSistemas.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewSistemas.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gridViewSistemas.OptionsView.ShowGroupPanel = false;
            this.gridViewSistemas.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.gridViewSistemas_MasterRowEmpty);
            this.gridViewSistemas.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.gridViewSistemas_MasterRowGetChildList);
            this.gridViewSistemas.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.gridViewSistemas_MasterRowGetRelationName);
            this.gridViewSistemas.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.gridViewSistemas_MasterRowGetRelationCount);
            // 
            // gridColumnSistemaNome
            // 
            this.gridColumnSistemaNome.Caption = "Nome";
            this.gridColumnSistemaNome.FieldName = "Nome";
            this.gridColumnSistemaNome.Name = "gridColumnSistemaNome";
            // 
            // gridColumnSistemaCheck
            // 
            this.gridColumnSistemaCheck.Caption = " ";
            this.gridColumnSistemaCheck.ColumnEdit = this.repositoryItemCheckEditSistemas;
            this.gridColumnSistemaCheck.FieldName = "Selected";
            this.gridColumnSistemaCheck.Name = "gridColumnSistemaCheck";
            this.gridColumnSistemaCheck.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnSistemaCheck.OptionsColumn.FixedWidth = true;
            this.gridColumnSistemaCheck.Visible = true;
            this.gridColumnSistemaCheck.VisibleIndex = 0;
            // 
            // repositoryItemCheckEditSistemas
            // 
            this.repositoryItemCheckEditSistemas.AutoHeight = false;
            this.repositoryItemCheckEditSistemas.Name = "repositoryItemCheckEditSistemas";
            this.repositoryItemCheckEditSistemas.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditSistemas_CheckedChanged);
            // 
            // gridColumnSistemaDescricao
            // 
            this.gridColumnSistemaDescricao.Caption = "Sistema";
            this.gridColumnSistemaDescricao.FieldName = "Descricao";
            this.gridColumnSistemaDescricao.Name = "gridColumnSistemaDescricao";
            this.gridColumnSistemaDescricao.OptionsColumn.AllowEdit = false;
            this.gridColumnSistemaDescricao.OptionsColumn.ReadOnly = true;
            this.gridColumnSistemaDescricao.Visible = true;
            this.gridColumnSistemaDescricao.VisibleIndex = 1;
            // 
            // progressPanel
            // 
            this.progressPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel.Appearance.Options.UseBackColor = true;
            this.progressPanel.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.progressPanel.AppearanceCaption.Options.UseFont = true;
            this.progressPanel.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.progressPanel.AppearanceDescription.Options.UseFont = true;
            this.progressPanel.Caption = "Por favor aguarde";
            this.progressPanel.Description = "Carregando configurações...";
            this.progressPanel.Location = new System.Drawing.Point(102, 156);
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.Size = new System.Drawing.Size(246, 66);
            this.progressPanel.TabIndex = 2;
            // 
            // cmdConfirma
            // 
            this.cmdConfirma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdConfirma.AutoSize = true;
            this.cmdConfirma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfirma.Location = new System.Drawing.Point(349, 359);
            this.cmdConfirma.Name = "cmdConfirma";
            this.cmdConfirma.Size = new System.Drawing.Size(97, 30);
            this.cmdConfirma.TabIndex = 1;
            this.cmdConfirma.Text = "Confirmar";
            this.cmdConfirma.UseVisualStyleBackColor = true;
            // 
            // frmConfig
            // 
            this.AcceptButton = this.cmdConfirma;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 394);
            this.Controls.Add(this.cmdConfirma);
            this.Controls.Add(this.progressPanel);
            this.Controls.Add(this.gridSistemas);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmConfig";
            this.Text = "Configuração dos Sistemas ValreNia";
            this.Shown += new System.EventHandler(this.frmConfig_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSistemas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSistemas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSistemas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private DevExpress.XtraWaitForm.ProgressPanel progressPanel;
        private DevExpress.XtraGrid.GridControl gridSistemas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSistemas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewClientes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnClienteNome;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnClienteDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSistemaNome;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSistemaDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnClienteCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSistemas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSistemaCheck;
        private System.Windows.Forms.Button cmdConfirma;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditClientes;
    }
}
