using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace RENSATO.UI.Windows.Relatorio.Base
{
  //DXCOMMENT: Represents a report based on a Grid Control.
  partial class GenericGridReport
  {
    private System.ComponentModel.IContainer components = null;
    
    private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
    private DevExpress.XtraReports.UI.XRLabel xrLabel18;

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

    #region Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
      this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // xrLine3
      // 
      this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 249.6333F);
      this.xrLine3.StylePriority.UseBorders = false;
      // 
      // xrLabel13
      // 
      this.xrLabel13.StylePriority.UseFont = false;
      this.xrLabel13.StylePriority.UseForeColor = false;
      this.xrLabel13.StylePriority.UseTextAlignment = false;
      // 
      // xrLine4
      // 
      this.xrLine4.StylePriority.UseBorders = false;
      // 
      // PageHeader
      // 
      this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel18});
      this.PageHeader.HeightF = 260.6333F;
      this.PageHeader.Controls.SetChildIndex(this.xrLine3, 0);
      this.PageHeader.Controls.SetChildIndex(this.xrLblFiltro, 0);
      this.PageHeader.Controls.SetChildIndex(this.xrLblTituloRelatorio, 0);
      this.PageHeader.Controls.SetChildIndex(this.xrPgInfoNumPag, 0);
      this.PageHeader.Controls.SetChildIndex(this.xrLblNomeClinica, 0);
      this.PageHeader.Controls.SetChildIndex(this.xrPicBoxLogoClienteRel, 0);
      this.PageHeader.Controls.SetChildIndex(this.xrPgInfoData, 0);
      this.PageHeader.Controls.SetChildIndex(this.xrLabel18, 0);
      // 
      // xrLblNomeClinica
      // 
      this.xrLblNomeClinica.StylePriority.UseFont = false;
      this.xrLblNomeClinica.StylePriority.UseTextAlignment = false;
      // 
      // xrLblFiltro
      // 
      this.xrLblFiltro.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
      this.xrLblFiltro.LocationFloat = new DevExpress.Utils.PointFloat(375.0667F, 180F);
      this.xrLblFiltro.SizeF = new System.Drawing.SizeF(1376F, 67.21666F);
      this.xrLblFiltro.StylePriority.UseFont = false;
      this.xrLblFiltro.StylePriority.UseTextAlignment = false;
      // 
      // xrLblTituloRelatorio
      // 
      this.xrLblTituloRelatorio.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
      this.xrLblTituloRelatorio.LocationFloat = new DevExpress.Utils.PointFloat(406.0667F, 75.00001F);
      this.xrLblTituloRelatorio.SizeF = new System.Drawing.SizeF(1258.9F, 62.8167F);
      this.xrLblTituloRelatorio.StylePriority.UseFont = false;
      this.xrLblTituloRelatorio.StylePriority.UseTextAlignment = false;
      // 
      // xrPgInfoNumPag
      // 
      this.xrPgInfoNumPag.StylePriority.UseFont = false;
      this.xrPgInfoNumPag.StylePriority.UseTextAlignment = false;
      // 
      // xrPgInfoData
      // 
      this.xrPgInfoData.LocationFloat = new DevExpress.Utils.PointFloat(1683F, 75.00001F);
      this.xrPgInfoData.SizeF = new System.Drawing.SizeF(227.9999F, 37.00001F);
      this.xrPgInfoData.StylePriority.UseFont = false;
      this.xrPgInfoData.StylePriority.UseTextAlignment = false;
      // 
      // GroupHeader1
      // 
      this.GroupHeader1.Dpi = 254F;
      this.GroupHeader1.HeightF = 103.7167F;
      this.GroupHeader1.Name = "GroupHeader1";
      // 
      // xrLabel18
      // 
      this.xrLabel18.Dpi = 254F;
      this.xrLabel18.Font = new System.Drawing.Font("Arial", 7F);
      this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(1704.25F, 38.00001F);
      this.xrLabel18.Name = "xrLabel18";
      this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel18.SizeF = new System.Drawing.SizeF(206.75F, 37F);
      this.xrLabel18.StylePriority.UseFont = false;
      this.xrLabel18.StylePriority.UseTextAlignment = false;
      this.xrLabel18.Text = "Impresso em:";
      this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // GenericGridReport
      // 
      this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.GroupHeader1});
      this.Version = "14.2";
      this.Controls.SetChildIndex(this.GroupHeader1, 0);
      this.Controls.SetChildIndex(this.PageFooter, 0);
      this.Controls.SetChildIndex(this.PageHeader, 0);
      this.Controls.SetChildIndex(this.Detail, 0);
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }

    #endregion
  }
}
