namespace RENSATO.UI.Windows.Core.Dinamico.Controls
{
    partial class IPLinkedListControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gcList = new DevExpress.XtraGrid.GridControl();
            gvViewList = new DevExpress.XtraGrid.Views.Grid.GridView();
            Grupo = new DevExpress.XtraGrid.Columns.GridColumn();
            behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(components);
            ((System.ComponentModel.ISupportInitialize)(gcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(behaviorManager1)).BeginInit();
            SuspendLayout();
            // 
            // gcList
            // 
            gcList.Cursor = System.Windows.Forms.Cursors.Hand;
            gcList.Dock = System.Windows.Forms.DockStyle.Fill;
            gcList.Location = new System.Drawing.Point(0, 0);
            gcList.MainView = gvViewList;
            gcList.Name = "gcList";
            gcList.Size = new System.Drawing.Size(473, 365);
            gcList.TabIndex = 0;
            gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gvViewList});
            // 
            // gvViewList
            // 
            gvViewList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            Grupo});
            gvViewList.GridControl = gcList;
            gvViewList.GroupCount = 1;
            gvViewList.GroupRowHeight = 25;
            gvViewList.Name = "gvViewList";
            gvViewList.OptionsFind.AlwaysVisible = true;
            gvViewList.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            gvViewList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(Grupo, DevExpress.Data.ColumnSortOrder.Ascending)});
            gvViewList.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(gvViewList_RowClick);
            // 
            // Grupo
            // 
            Grupo.Name = "Grupo";
            Grupo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            Grupo.Tag = "GroupColumn";
            Grupo.Visible = true;
            Grupo.VisibleIndex = 0;
            // 
            // IPLinkedListControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gcList);
            Name = "IPLinkedListControl";
            Size = new System.Drawing.Size(473, 365);
            ((System.ComponentModel.ISupportInitialize)(gcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(behaviorManager1)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcList;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvViewList;
        private DevExpress.XtraGrid.Columns.GridColumn Grupo;
    }
}
