namespace RENSATO.UI.Windows.Core.Dinamico.Controls
{
    partial class IPVerticalLayoutControl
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
            VerticalLayout = new System.Windows.Forms.TableLayoutPanel();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            lbTittulo = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            lcLabelTitulo = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcLabelTitulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            SuspendLayout();
            // 
            // VerticalLayout
            // 
            VerticalLayout.ColumnCount = 2;
            VerticalLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            VerticalLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            VerticalLayout.Location = new System.Drawing.Point(16, 58);
            VerticalLayout.Name = "VerticalLayout";
            VerticalLayout.RowCount = 1;
            VerticalLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            VerticalLayout.Size = new System.Drawing.Size(448, 299);
            VerticalLayout.TabIndex = 0;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(lbTittulo);
            layoutControl1.Controls.Add(VerticalLayout);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2877, 570, 603, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(480, 373);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // lbTittulo
            // 
            lbTittulo.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            lbTittulo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbTittulo.Appearance.ForeColor = System.Drawing.Color.White;
            lbTittulo.Appearance.Options.UseBackColor = true;
            lbTittulo.Appearance.Options.UseFont = true;
            lbTittulo.Appearance.Options.UseForeColor = true;
            lbTittulo.Appearance.Options.UseTextOptions = true;
            lbTittulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lbTittulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lbTittulo.Location = new System.Drawing.Point(16, 16);
            lbTittulo.Name = "lbTittulo";
            lbTittulo.Size = new System.Drawing.Size(448, 24);
            lbTittulo.StyleController = layoutControl1;
            lbTittulo.TabIndex = 4;
            lbTittulo.Text = "titulo";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem1,
            lcLabelTitulo,
            emptySpaceItem1});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(480, 373);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = VerticalLayout;
            layoutControlItem1.Location = new System.Drawing.Point(0, 42);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(454, 305);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // lcLabelTitulo
            // 
            lcLabelTitulo.Control = lbTittulo;
            lcLabelTitulo.Location = new System.Drawing.Point(0, 0);
            lcLabelTitulo.Name = "lcLabelTitulo";
            lcLabelTitulo.Size = new System.Drawing.Size(454, 30);
            lcLabelTitulo.TextSize = new System.Drawing.Size(0, 0);
            lcLabelTitulo.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 30);
            emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 12);
            emptySpaceItem1.MinSize = new System.Drawing.Size(10, 12);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(454, 12);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // IPVerticalLayoutControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "IPVerticalLayoutControl";
            Size = new System.Drawing.Size(480, 373);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcLabelTitulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel VerticalLayout;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lbTittulo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem lcLabelTitulo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
