namespace RENSATO.UI.Windows.PEP.Consentimento.Relatorios {
    partial class ConsentimentoV4 {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.XRLabel Text2;
        private DevExpress.XtraReports.UI.XRLabel Text1;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsentimentoV4));
            Text1 = new DevExpress.XtraReports.UI.XRLabel();
            Text2 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            xrPgInfoData.StylePriority.UseFont = false;
            xrPgInfoData.StylePriority.UseTextAlignment = false;
            xrPgInfoNumPag.StylePriority.UseFont = false;
            xrPgInfoNumPag.StylePriority.UseTextAlignment = false;
            xrLine3.StylePriority.UseBorders = false;
            xrLblFiltro.StylePriority.UseFont = false;
            xrLblFiltro.StylePriority.UseTextAlignment = false;
            xrLblTituloRelatorio.StylePriority.UseFont = false;
            xrLblTituloRelatorio.StylePriority.UseTextAlignment = false;
            xrLblNomeClinica.StylePriority.UseFont = false;
            xrLblNomeClinica.StylePriority.UseTextAlignment = false;
            xrLine4.StylePriority.UseBorders = false;
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseForeColor = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                Text2,
                Text1});
            this.Detail1.HeightF = 3986.295F;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 100F;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 100F;
            // 
            // Text1
            // 
            this.Text1.Dpi = 254F;
            this.Text1.LocationFloat = new DevExpress.Utils.PointFloat(10.58333F, 0F);
            this.Text1.Multiline = true;
            this.Text1.Name = "Text1";
            this.Text1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Text1.SizeF = new System.Drawing.SizeF(1956.417F, 2332.438F);
            this.Text1.StylePriority.UseTextAlignment = false;
            this.Text1.Text = resources.GetString("Text1.Text");
            this.Text1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            // 
            // Text2
            // 
            this.Text2.Dpi = 254F;
            this.Text2.LocationFloat = new DevExpress.Utils.PointFloat(10.58333F, 2346.854F);
            this.Text2.Multiline = true;
            this.Text2.Name = "Text2";
            this.Text2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Text2.SizeF = new System.Drawing.SizeF(1956.417F, 1639.44F);
            this.Text2.Text = resources.GetString("Text2.Text");
            // 
            // ConsentimentoV4
            // 
            this.Margins = new System.Drawing.Printing.Margins(61, 64, 100, 100);
            this.Version = "12.2";
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                Detail1,
                TopMargin,
                BottomMargin,
                PageHeader,
                PageFooter
            });
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
