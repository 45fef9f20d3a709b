namespace RENSATO.UI.Windows.Core.Barcode
{
    partial class QRCodeScan
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PictureEdit pctCamera;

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
            this.pctCamera = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pctCamera.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pctCamera
            // 
            this.pctCamera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pctCamera.Location = new System.Drawing.Point(0, 0);
            this.pctCamera.Name = "pctCamera";
            this.pctCamera.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pctCamera.Size = new System.Drawing.Size(150, 150);
            this.pctCamera.TabIndex = 0;
            // 
            // QRCodeScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pctCamera);
            this.Name = "QRCodeScan";
            ((System.ComponentModel.ISupportInitialize)(this.pctCamera.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
