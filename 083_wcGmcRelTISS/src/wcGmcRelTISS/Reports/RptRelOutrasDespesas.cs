/*
 * Lays out a landscape A4 "other expenses" guide in a DevExpress report, fed through
 * bindingSource1, which is typed to GuiaOutrasDespesas. Records are grouped by the "Grupo" field.
 * Each group header prints the contractor and registry fields. A nested detail report then prints
 * one row per entry of the OutrasDespesas list, and the report footer prints the category totals
 * and the grand total. The only state kept in code is cCounterInsumos: DetailReport_BeforePrint
 * sets it to zero and detInsumos_BeforePrint advances it for each item row. Callers may call
 * SetLogotipoConvenio before rendering to show a logo in place of the bound insurer name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace wcGmcRelTISS.Reports {
  public class RptRelOutrasDespesas : XtraReport {
    /// <summary>
    /// Running item number shown in lblPosicao. It is advanced by detInsumos_BeforePrint and set
    /// back to zero by DetailReport_BeforePrint, before the items of each guide.
    /// </summary>
    int cCounterInsumos;

    #region Construtor
    public RptRelOutrasDespesas() {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      cCounterInsumos = 0;
    }
    #endregion

    #region Metodos
    /// <summary>
    /// Shows the image and hides lblNomeConvenio. A null logo changes nothing, so the designer
    /// defaults stay: picture hidden and name label visible. No call ever undoes a logo that was
    /// set earlier, and the change only shows in output if made before the document is created.
    /// </summary>
    public void SetLogotipoConvenio(Image pLogo) {
      if (pLogo != null) {
        picLogoConvenio.Visible = true;
        picLogoConvenio.Image = pLogo;
        lblNomeConvenio.Visible = false;
      }
    }
    #endregion

    #region Eventos

/// <summary>
/// Wired to detInsumos.BeforePrint in InitializeComponent, so it runs before each OutrasDespesas
/// row is laid out. lblPosicao has no data binding, so this assignment is its only source of text.
/// </summary>
private void detInsumos_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
      // Each printed item row pre-increments the counter, so the first row shows 1, the second 2,
      // and so on. The count is reset by DetailReport_BeforePrint, so each guide and each new
      // run restarts at 1.
      lblPosicao.Text = (++cCounterInsumos).ToString();
    }

    /// <summary>
    /// Wired to DetailReport.BeforePrint, which fires before that band's own detail rows, so the
    /// first detInsumos row of a guide always sees zero.
    /// </summary>
    private void DetailReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
      cCounterInsumos = 0;
    }
    #endregion

    #region Gerado Pelo Designer
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // components is the container passed to bindingSource1's constructor, so disposing it
      // releases the binding source. This only happens on an explicit Dispose call, not from a
      // finalizer.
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
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.Text14 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text12 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrControl2 = new DevExpress.XtraReports.UI.XRControl();
            this.CNES1 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrControl1 = new DevExpress.XtraReports.UI.XRControl();
            this.lblNomeConvenio = new DevExpress.XtraReports.UI.XRLabel();
            this.Rg1 = new DevExpress.XtraReports.UI.XRLabel();
            this.NrAi1 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text3 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text4 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text1 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text2 = new DevExpress.XtraReports.UI.XRLabel();
            this.RgO1 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text5 = new DevExpress.XtraReports.UI.XRLabel();
            this.RzCl1 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text7 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text9 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text18 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text17 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text16 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text15 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text10 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text19 = new DevExpress.XtraReports.UI.XRLabel();
            this.txt1 = new DevExpress.XtraReports.UI.XRLabel();
            this.picLogoConvenio = new DevExpress.XtraReports.UI.XRPictureBox();
            this.Box2 = new DevExpress.XtraReports.UI.XRControl();
            this.Box1 = new DevExpress.XtraReports.UI.XRControl();
            this.Box4 = new DevExpress.XtraReports.UI.XRControl();
            this.Box3 = new DevExpress.XtraReports.UI.XRControl();
            this.Box17 = new DevExpress.XtraReports.UI.XRControl();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.SumofVlTotal1 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text21 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text26 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text27 = new DevExpress.XtraReports.UI.XRLabel();
            this.SumofItemMaterial1 = new DevExpress.XtraReports.UI.XRLabel();
            this.SumofItemMedicamento1 = new DevExpress.XtraReports.UI.XRLabel();
            this.SumofItemTaxaDiversa1 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text20 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text22 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text23 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text24 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text25 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text28 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text8 = new DevExpress.XtraReports.UI.XRLabel();
            this.Box14 = new DevExpress.XtraReports.UI.XRControl();
            this.Box13 = new DevExpress.XtraReports.UI.XRControl();
            this.Box12 = new DevExpress.XtraReports.UI.XRControl();
            this.Box11 = new DevExpress.XtraReports.UI.XRControl();
            this.Box10 = new DevExpress.XtraReports.UI.XRControl();
            this.Box9 = new DevExpress.XtraReports.UI.XRControl();
            this.Box8 = new DevExpress.XtraReports.UI.XRControl();
            this.xrControl5 = new DevExpress.XtraReports.UI.XRControl();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.Text34 = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.detInsumos = new DevExpress.XtraReports.UI.DetailBand();
            this.lblPosicao = new DevExpress.XtraReports.UI.XRLabel();
            this.Tabela1 = new DevExpress.XtraReports.UI.XRLabel();
            this.HoraFim1 = new DevExpress.XtraReports.UI.XRLabel();
            this.HoraIni1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrControl3 = new DevExpress.XtraReports.UI.XRControl();
            this.CD1 = new DevExpress.XtraReports.UI.XRLabel();
            this.Data1 = new DevExpress.XtraReports.UI.XRLabel();
            this.CodItem1 = new DevExpress.XtraReports.UI.XRLabel();
            this.AcreDesc1 = new DevExpress.XtraReports.UI.XRLabel();
            this.VlTotal1 = new DevExpress.XtraReports.UI.XRLabel();
            this.VlUnit1 = new DevExpress.XtraReports.UI.XRLabel();
            this.Qtde1 = new DevExpress.XtraReports.UI.XRLabel();
            this.Text13 = new DevExpress.XtraReports.UI.XRLabel();
            this.Desc1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrControl4 = new DevExpress.XtraReports.UI.XRControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Expanded = false;
            this.Detail.HeightF = 48.50006F;
            this.Detail.Name = "Detail";
            this.Detail.Visible = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.GroupHeader1.BorderWidth = 1F;
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Text14,
            this.Text12,
            this.Text11,
            this.xrControl2,
            this.CNES1,
            this.Text6,
            this.xrControl1,
            this.lblNomeConvenio,
            this.Rg1,
            this.NrAi1,
            this.Text3,
            this.Text4,
            this.Text1,
            this.Text2,
            this.RgO1,
            this.Text5,
            this.RzCl1,
            this.Text7,
            this.Text9,
            this.Text18,
            this.Text17,
            this.Text16,
            this.Text15,
            this.Text10,
            this.Text19,
            this.txt1,
            this.picLogoConvenio,
            this.Box2,
            this.Box1,
            this.Box4,
            this.Box3,
            this.Box17});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Grupo", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 172.5F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.StylePriority.UseBorders = false;
            this.GroupHeader1.StylePriority.UseBorderWidth = false;
            // 
            // Text14
            // 
            this.Text14.BackColor = System.Drawing.Color.DarkGray;
            this.Text14.BorderColor = System.Drawing.Color.Black;
            this.Text14.CanGrow = false;
            this.Text14.Font = new System.Drawing.Font("Arial", 8F);
            this.Text14.ForeColor = System.Drawing.Color.Black;
            this.Text14.LocationFloat = new DevExpress.Utils.PointFloat(364F, 151.6667F);
            this.Text14.Name = "Text14";
            this.Text14.SizeF = new System.Drawing.SizeF(51F, 11F);
            this.Text14.StylePriority.UseBackColor = false;
            this.Text14.Text = "10-Tabela";
            this.Text14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Text12
            // 
            this.Text12.BackColor = System.Drawing.Color.DarkGray;
            this.Text12.BorderColor = System.Drawing.Color.Black;
            this.Text12.CanGrow = false;
            this.Text12.Font = new System.Drawing.Font("Arial", 8F);
            this.Text12.ForeColor = System.Drawing.Color.Black;
            this.Text12.LocationFloat = new DevExpress.Utils.PointFloat(271F, 151.6667F);
            this.Text12.Name = "Text12";
            this.Text12.SizeF = new System.Drawing.SizeF(65F, 11F);
            this.Text12.StylePriority.UseBackColor = false;
            this.Text12.StylePriority.UseTextAlignment = false;
            this.Text12.Text = "9-Hora Final";
            this.Text12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Text11
            // 
            this.Text11.BackColor = System.Drawing.Color.DarkGray;
            this.Text11.BorderColor = System.Drawing.Color.Black;
            this.Text11.CanGrow = false;
            this.Text11.Font = new System.Drawing.Font("Arial", 8F);
            this.Text11.ForeColor = System.Drawing.Color.Black;
            this.Text11.LocationFloat = new DevExpress.Utils.PointFloat(172F, 151.6667F);
            this.Text11.Name = "Text11";
            this.Text11.SizeF = new System.Drawing.SizeF(71F, 11F);
            this.Text11.StylePriority.UseBackColor = false;
            this.Text11.StylePriority.UseTextAlignment = false;
            this.Text11.Text = "8-Hora Inicial";
            this.Text11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrControl2
            // 
            this.xrControl2.BackColor = System.Drawing.Color.DarkGray;
            this.xrControl2.BorderColor = System.Drawing.Color.Transparent;
            this.xrControl2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrControl2.LocationFloat = new DevExpress.Utils.PointFloat(172F, 150.6667F);
            this.xrControl2.Name = "xrControl2";
            this.xrControl2.SizeF = new System.Drawing.SizeF(243F, 13F);
            this.xrControl2.StylePriority.UseBackColor = false;
            this.xrControl2.StylePriority.UseBorderColor = false;
            this.xrControl2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // CNES1
            // 
            this.CNES1.BackColor = System.Drawing.Color.DarkGray;
            this.CNES1.BorderColor = System.Drawing.Color.Black;
            this.CNES1.CanGrow = false;
            this.CNES1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CNES")});
            this.CNES1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.CNES1.ForeColor = System.Drawing.Color.Black;
            this.CNES1.LocationFloat = new DevExpress.Utils.PointFloat(727.8334F, 120F);
            this.CNES1.Name = "CNES1";
            this.CNES1.SizeF = new System.Drawing.SizeF(102F, 13F);
            this.CNES1.StylePriority.UseBackColor = false;
            this.CNES1.Text = "CNES1";
            this.CNES1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // Text6
            // 
            this.Text6.BackColor = System.Drawing.Color.DarkGray;
            this.Text6.BorderColor = System.Drawing.Color.Black;
            this.Text6.CanGrow = false;
            this.Text6.Font = new System.Drawing.Font("Arial", 8F);
            this.Text6.ForeColor = System.Drawing.Color.Black;
            this.Text6.LocationFloat = new DevExpress.Utils.PointFloat(727.8334F, 103F);
            this.Text6.Name = "Text6";
            this.Text6.SizeF = new System.Drawing.SizeF(118.8334F, 11F);
            this.Text6.StylePriority.UseBackColor = false;
            this.Text6.Text = "5 - Código CNES";
            this.Text6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrControl1
            // 
            this.xrControl1.BackColor = System.Drawing.Color.DarkGray;
            this.xrControl1.BorderColor = System.Drawing.Color.Black;
            this.xrControl1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrControl1.LocationFloat = new DevExpress.Utils.PointFloat(717.0001F, 99.00002F);
            this.xrControl1.Name = "xrControl1";
            this.xrControl1.SizeF = new System.Drawing.SizeF(129.6667F, 41.00001F);
            this.xrControl1.StylePriority.UseBackColor = false;
            this.xrControl1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblNomeConvenio
            // 
            this.lblNomeConvenio.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NomeConvenio")});
            this.lblNomeConvenio.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeConvenio.LocationFloat = new DevExpress.Utils.PointFloat(5.999998F, 13F);
            this.lblNomeConvenio.Name = "lblNomeConvenio";
            this.lblNomeConvenio.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNomeConvenio.SizeF = new System.Drawing.SizeF(201F, 23F);
            this.lblNomeConvenio.StylePriority.UseFont = false;
            this.lblNomeConvenio.Text = "lblNomeConvenio";
            // 
            // Rg1
            // 
            this.Rg1.BackColor = System.Drawing.Color.White;
            this.Rg1.BorderColor = System.Drawing.Color.Black;
            this.Rg1.CanGrow = false;
            this.Rg1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RegistroANS")});
            this.Rg1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Rg1.ForeColor = System.Drawing.Color.Black;
            this.Rg1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 67F);
            this.Rg1.Name = "Rg1";
            this.Rg1.SizeF = new System.Drawing.SizeF(139F, 16F);
            this.Rg1.Text = "Rg1";
            this.Rg1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // NrAi1
            // 
            this.NrAi1.BackColor = System.Drawing.Color.White;
            this.NrAi1.BorderColor = System.Drawing.Color.Black;
            this.NrAi1.CanGrow = false;
            this.NrAi1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NumeroSpSadtTISS")});
            this.NrAi1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.NrAi1.ForeColor = System.Drawing.Color.Black;
            this.NrAi1.LocationFloat = new DevExpress.Utils.PointFloat(158F, 67F);
            this.NrAi1.Name = "NrAi1";
            this.NrAi1.SizeF = new System.Drawing.SizeF(281F, 16F);
            this.NrAi1.Text = "NrAi1";
            this.NrAi1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // Text3
            // 
            this.Text3.BackColor = System.Drawing.Color.Silver;
            this.Text3.BorderColor = System.Drawing.Color.Black;
            this.Text3.CanGrow = false;
            this.Text3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text3.ForeColor = System.Drawing.Color.Black;
            this.Text3.LocationFloat = new DevExpress.Utils.PointFloat(6.000004F, 86.00001F);
            this.Text3.Name = "Text3";
            this.Text3.SizeF = new System.Drawing.SizeF(1113F, 13.00003F);
            this.Text3.StylePriority.UseTextAlignment = false;
            this.Text3.Text = "Dados do Contratado Executante";
            this.Text3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Text4
            // 
            this.Text4.BackColor = System.Drawing.Color.White;
            this.Text4.BorderColor = System.Drawing.Color.Black;
            this.Text4.CanGrow = false;
            this.Text4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text4.ForeColor = System.Drawing.Color.Black;
            this.Text4.LocationFloat = new DevExpress.Utils.PointFloat(7.999999F, 103F);
            this.Text4.Name = "Text4";
            this.Text4.SizeF = new System.Drawing.SizeF(202F, 11F);
            this.Text4.Text = "3 - Código na Operadora / CNPJ / CPF";
            this.Text4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Text1
            // 
            this.Text1.BackColor = System.Drawing.Color.White;
            this.Text1.BorderColor = System.Drawing.Color.Black;
            this.Text1.CanGrow = false;
            this.Text1.Font = new System.Drawing.Font("Arial", 8F);
            this.Text1.ForeColor = System.Drawing.Color.Black;
            this.Text1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 51F);
            this.Text1.Name = "Text1";
            this.Text1.SizeF = new System.Drawing.SizeF(85F, 13F);
            this.Text1.Text = "1 - Registro ANS";
            this.Text1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Text2
            // 
            this.Text2.BackColor = System.Drawing.Color.White;
            this.Text2.BorderColor = System.Drawing.Color.Black;
            this.Text2.CanGrow = false;
            this.Text2.Font = new System.Drawing.Font("Arial", 8F);
            this.Text2.ForeColor = System.Drawing.Color.Black;
            this.Text2.LocationFloat = new DevExpress.Utils.PointFloat(158F, 51F);
            this.Text2.Name = "Text2";
            this.Text2.SizeF = new System.Drawing.SizeF(115F, 13F);
            this.Text2.Text = "2 - Nº Guia Referencia";
            this.Text2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // RgO1
            // 
            this.RgO1.BackColor = System.Drawing.Color.White;
            this.RgO1.BorderColor = System.Drawing.Color.Black;
            this.RgO1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.RgO1.CanGrow = false;
            this.RgO1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CNPJContratado")});
            this.RgO1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.RgO1.ForeColor = System.Drawing.Color.Black;
            this.RgO1.LocationFloat = new DevExpress.Utils.PointFloat(11.99999F, 120F);
            this.RgO1.Name = "RgO1";
            this.RgO1.SizeF = new System.Drawing.SizeF(266F, 13F);
            this.RgO1.Text = "RgO1";
            this.RgO1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // Text5
            // 
            this.Text5.BackColor = System.Drawing.Color.White;
            this.Text5.BorderColor = System.Drawing.Color.Black;
            this.Text5.CanGrow = false;
            this.Text5.Font = new System.Drawing.Font("Arial", 8F);
            this.Text5.ForeColor = System.Drawing.Color.Black;
            this.Text5.LocationFloat = new DevExpress.Utils.PointFloat(292F, 103F);
            this.Text5.Name = "Text5";
            this.Text5.SizeF = new System.Drawing.SizeF(123F, 11F);
            this.Text5.Text = "4 - Nome do Contratado";
            this.Text5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // RzCl1
            // 
            this.RzCl1.BackColor = System.Drawing.Color.White;
            this.RzCl1.BorderColor = System.Drawing.Color.Black;
            this.RzCl1.CanGrow = false;
            this.RzCl1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NomeContratado")});
            this.RzCl1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.RzCl1.ForeColor = System.Drawing.Color.Black;
            this.RzCl1.LocationFloat = new DevExpress.Utils.PointFloat(292F, 120F);
            this.RzCl1.Name = "RzCl1";
            this.RzCl1.SizeF = new System.Drawing.SizeF(410F, 13F);
            this.RzCl1.Text = "RzCl1";
            this.RzCl1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Text7
            // 
            this.Text7.BackColor = System.Drawing.Color.Silver;
            this.Text7.BorderColor = System.Drawing.Color.Black;
            this.Text7.CanGrow = false;
            this.Text7.Font = new System.Drawing.Font("Arial", 8F);
            this.Text7.ForeColor = System.Drawing.Color.Black;
            this.Text7.LocationFloat = new DevExpress.Utils.PointFloat(2.999999F, 140F);
            this.Text7.Name = "Text7";
            this.Text7.SizeF = new System.Drawing.SizeF(1116F, 11.66667F);
            this.Text7.StylePriority.UseTextAlignment = false;
            this.Text7.Text = "Código de Despesas Realizadas    CD = 1-Gases Medicinais    2-Medicamentos    " +
                "3-Materiais    4-Taxas Diversas    5-Diárias    6-Aluguéis";
            this.Text7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Text9
            // 
            this.Text9.BackColor = System.Drawing.Color.White;
            this.Text9.BorderColor = System.Drawing.Color.Black;
            this.Text9.CanGrow = false;
            this.Text9.Font = new System.Drawing.Font("Arial", 8F);
            this.Text9.ForeColor = System.Drawing.Color.Black;
            this.Text9.LocationFloat = new DevExpress.Utils.PointFloat(39.83334F, 151.6667F);
            this.Text9.Name = "Text9";
            this.Text9.SizeF = new System.Drawing.SizeF(31.00001F, 11F);
            this.Text9.StylePriority.UseTextAlignment = false;
            this.Text9.Text = "6-CD";
            this.Text9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomJustify;
            // 
            // Text18
            // 
            this.Text18.BackColor = System.Drawing.Color.White;
            this.Text18.BorderColor = System.Drawing.Color.Black;
            this.Text18.CanGrow = false;
            this.Text18.Font = new System.Drawing.Font("Arial", 8F);
            this.Text18.ForeColor = System.Drawing.Color.Black;
            this.Text18.LocationFloat = new DevExpress.Utils.PointFloat(882F, 151.6667F);
            this.Text18.Name = "Text18";
            this.Text18.SizeF = new System.Drawing.SizeF(109F, 11F);
            this.Text18.Text = "14-Valor Unitário - R$";
            this.Text18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Text17
            // 
            this.Text17.BackColor = System.Drawing.Color.DarkGray;
            this.Text17.BorderColor = System.Drawing.Color.Black;
            this.Text17.CanGrow = false;
            this.Text17.Font = new System.Drawing.Font("Arial", 8F);
            this.Text17.ForeColor = System.Drawing.Color.Black;
            this.Text17.LocationFloat = new DevExpress.Utils.PointFloat(790F, 151.6667F);
            this.Text17.Name = "Text17";
            this.Text17.SizeF = new System.Drawing.SizeF(91F, 11F);
            this.Text17.StylePriority.UseBackColor = false;
            this.Text17.StylePriority.UseTextAlignment = false;
            this.Text17.Text = "13-%Red/Acresc.";
            this.Text17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // Text16
            // 
            this.Text16.BackColor = System.Drawing.Color.White;
            this.Text16.BorderColor = System.Drawing.Color.Black;
            this.Text16.CanGrow = false;
            this.Text16.Font = new System.Drawing.Font("Arial", 8F);
            this.Text16.ForeColor = System.Drawing.Color.Black;
            this.Text16.LocationFloat = new DevExpress.Utils.PointFloat(701F, 151.6667F);
            this.Text16.Name = "Text16";
            this.Text16.SizeF = new System.Drawing.SizeF(46F, 11F);
            this.Text16.Text = "12-Qtde";
            this.Text16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Text15
            // 
            this.Text15.BackColor = System.Drawing.Color.White;
            this.Text15.BorderColor = System.Drawing.Color.Black;
            this.Text15.CanGrow = false;
            this.Text15.Font = new System.Drawing.Font("Arial", 8F);
            this.Text15.ForeColor = System.Drawing.Color.Black;
            this.Text15.LocationFloat = new DevExpress.Utils.PointFloat(447.5F, 151.6667F);
            this.Text15.Name = "Text15";
            this.Text15.SizeF = new System.Drawing.SizeF(94F, 11F);
            this.Text15.Text = "11-Código do Item";
            this.Text15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Text10
            // 
            this.Text10.BackColor = System.Drawing.Color.White;
            this.Text10.BorderColor = System.Drawing.Color.Black;
            this.Text10.CanGrow = false;
            this.Text10.Font = new System.Drawing.Font("Arial", 8F);
            this.Text10.ForeColor = System.Drawing.Color.Black;
            this.Text10.LocationFloat = new DevExpress.Utils.PointFloat(84F, 151.6667F);
            this.Text10.Name = "Text10";
            this.Text10.SizeF = new System.Drawing.SizeF(65F, 11F);
            this.Text10.Text = "7-Data";
            this.Text10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Text19
            // 
            this.Text19.BackColor = System.Drawing.Color.White;
            this.Text19.BorderColor = System.Drawing.Color.Black;
            this.Text19.CanGrow = false;
            this.Text19.Font = new System.Drawing.Font("Arial", 8F);
            this.Text19.ForeColor = System.Drawing.Color.Black;
            this.Text19.LocationFloat = new DevExpress.Utils.PointFloat(1004F, 151.6667F);
            this.Text19.Name = "Text19";
            this.Text19.SizeF = new System.Drawing.SizeF(99F, 11F);
            this.Text19.Text = "15-Valor Total - R$";
            this.Text19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txt1
            // 
            this.txt1.BackColor = System.Drawing.Color.White;
            this.txt1.BorderColor = System.Drawing.Color.Black;
            this.txt1.CanGrow = false;
            this.txt1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txt1.ForeColor = System.Drawing.Color.Black;
            this.txt1.LocationFloat = new DevExpress.Utils.PointFloat(382F, 16F);
            this.txt1.Name = "txt1";
            this.txt1.SizeF = new System.Drawing.SizeF(396F, 20F);
            this.txt1.Text = "GUIA DE OUTRAS DESPESAS";
            this.txt1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // picLogoConvenio
            // 
            this.picLogoConvenio.BackColor = System.Drawing.Color.White;
            this.picLogoConvenio.BorderColor = System.Drawing.Color.Black;
            this.picLogoConvenio.LocationFloat = new DevExpress.Utils.PointFloat(5F, 5F);
            this.picLogoConvenio.Name = "picLogoConvenio";
            this.picLogoConvenio.SizeF = new System.Drawing.SizeF(188F, 40F);
            this.picLogoConvenio.Visible = false;
            // 
            // Box2
            // 
            this.Box2.BackColor = System.Drawing.Color.White;
            this.Box2.BorderColor = System.Drawing.Color.Black;
            this.Box2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Box2.LocationFloat = new DevExpress.Utils.PointFloat(155F, 46F);
            this.Box2.Name = "Box2";
            this.Box2.SizeF = new System.Drawing.SizeF(290F, 40F);
            this.Box2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Box1
            // 
            this.Box1.BackColor = System.Drawing.Color.White;
            this.Box1.BorderColor = System.Drawing.Color.Black;
            this.Box1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Box1.LocationFloat = new DevExpress.Utils.PointFloat(6F, 46F);
            this.Box1.Name = "Box1";
            this.Box1.SizeF = new System.Drawing.SizeF(146F, 40F);
            this.Box1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Box4
            // 
            this.Box4.BackColor = System.Drawing.Color.White;
            this.Box4.BorderColor = System.Drawing.Color.Black;
            this.Box4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Box4.LocationFloat = new DevExpress.Utils.PointFloat(288F, 99.00004F);
            this.Box4.Name = "Box4";
            this.Box4.SizeF = new System.Drawing.SizeF(424F, 40.99999F);
            this.Box4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Box3
            // 
            this.Box3.BackColor = System.Drawing.Color.White;
            this.Box3.BorderColor = System.Drawing.Color.Black;
            this.Box3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.Box3.LocationFloat = new DevExpress.Utils.PointFloat(6.000004F, 99.00004F);
            this.Box3.Name = "Box3";
            this.Box3.SizeF = new System.Drawing.SizeF(279F, 41F);
            this.Box3.StylePriority.UseBorders = false;
            this.Box3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Box17
            // 
            this.Box17.BackColor = System.Drawing.Color.White;
            this.Box17.BorderColor = System.Drawing.Color.Black;
            this.Box17.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.Box17.LocationFloat = new DevExpress.Utils.PointFloat(2.999999F, 0F);
            this.Box17.Name = "Box17";
            this.Box17.SizeF = new System.Drawing.SizeF(1118F, 172.5F);
            this.Box17.StylePriority.UseBorders = false;
            this.Box17.StylePriority.UseTextAlignment = false;
            this.Box17.Target = "_parent";
            this.Box17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.HeightF = 0F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Visible = false;
            // 
            // PageHeader
            // 
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Visible = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.BorderWidth = 1F;
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SumofVlTotal1,
            this.Text21,
            this.Text26,
            this.Text27,
            this.SumofItemMaterial1,
            this.SumofItemMedicamento1,
            this.SumofItemTaxaDiversa1,
            this.Text20,
            this.Text22,
            this.Text23,
            this.Text24,
            this.Text25,
            this.Text28,
            this.Text8,
            this.Box14,
            this.Box13,
            this.Box12,
            this.Box11,
            this.Box10,
            this.Box9,
            this.Box8,
            this.xrControl5});
            this.ReportFooter.HeightF = 56.00001F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.StylePriority.UseBorderWidth = false;
            // 
            // SumofVlTotal1
            // 
            this.SumofVlTotal1.BackColor = System.Drawing.Color.White;
            this.SumofVlTotal1.BorderColor = System.Drawing.Color.Black;
            this.SumofVlTotal1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.SumofVlTotal1.CanGrow = false;
            this.SumofVlTotal1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalGeral", "{0:#,0.00}")});
            this.SumofVlTotal1.Font = new System.Drawing.Font("Arial", 9F);
            this.SumofVlTotal1.ForeColor = System.Drawing.Color.Black;
            this.SumofVlTotal1.LocationFloat = new DevExpress.Utils.PointFloat(954.0004F, 16F);
            this.SumofVlTotal1.Name = "SumofVlTotal1";
            this.SumofVlTotal1.SizeF = new System.Drawing.SizeF(150F, 15F);
            this.SumofVlTotal1.Text = "SumofVlTotal1";
            this.SumofVlTotal1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // Text21
            // 
            this.Text21.BackColor = System.Drawing.Color.White;
            this.Text21.BorderColor = System.Drawing.Color.Black;
            this.Text21.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.Text21.CanGrow = false;
            this.Text21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalGases", "{0:#,0.00}")});
            this.Text21.Font = new System.Drawing.Font("Arial", 9F);
            this.Text21.ForeColor = System.Drawing.Color.Black;
            this.Text21.LocationFloat = new DevExpress.Utils.PointFloat(15.00037F, 16F);
            this.Text21.Name = "Text21";
            this.Text21.SizeF = new System.Drawing.SizeF(141F, 15F);
            this.Text21.Text = "Text21";
            this.Text21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // Text26
            // 
            this.Text26.BackColor = System.Drawing.Color.White;
            this.Text26.BorderColor = System.Drawing.Color.Black;
            this.Text26.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.Text26.CanGrow = false;
            this.Text26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalDiarias", "{0:#,0.00}")});
            this.Text26.Font = new System.Drawing.Font("Arial", 9F);
            this.Text26.ForeColor = System.Drawing.Color.Black;
            this.Text26.LocationFloat = new DevExpress.Utils.PointFloat(673.0004F, 16F);
            this.Text26.Name = "Text26";
            this.Text26.SizeF = new System.Drawing.SizeF(126F, 15F);
            this.Text26.Text = "Text26";
            this.Text26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // Text27
            // 
            this.Text27.BackColor = System.Drawing.Color.White;
            this.Text27.BorderColor = System.Drawing.Color.Black;
            this.Text27.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.Text27.CanGrow = false;
            this.Text27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalAlugueis", "{0:#,0.00}")});
            this.Text27.Font = new System.Drawing.Font("Arial", 9F);
            this.Text27.ForeColor = System.Drawing.Color.Black;
            this.Text27.LocationFloat = new DevExpress.Utils.PointFloat(813.0004F, 16F);
            this.Text27.Name = "Text27";
            this.Text27.SizeF = new System.Drawing.SizeF(125F, 15F);
            this.Text27.Text = "Text27";
            this.Text27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // SumofItemMaterial1
            // 
            this.SumofItemMaterial1.BackColor = System.Drawing.Color.White;
            this.SumofItemMaterial1.BorderColor = System.Drawing.Color.Black;
            this.SumofItemMaterial1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.SumofItemMaterial1.CanGrow = false;
            this.SumofItemMaterial1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalMateriais", "{0:#,0.00}")});
            this.SumofItemMaterial1.Font = new System.Drawing.Font("Arial", 9F);
            this.SumofItemMaterial1.ForeColor = System.Drawing.Color.Black;
            this.SumofItemMaterial1.LocationFloat = new DevExpress.Utils.PointFloat(340.0004F, 16F);
            this.SumofItemMaterial1.Name = "SumofItemMaterial1";
            this.SumofItemMaterial1.SizeF = new System.Drawing.SizeF(143F, 15F);
            this.SumofItemMaterial1.Text = "SumofItemMaterial1";
            this.SumofItemMaterial1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // SumofItemMedicamento1
            // 
            this.SumofItemMedicamento1.BackColor = System.Drawing.Color.White;
            this.SumofItemMedicamento1.BorderColor = System.Drawing.Color.Black;
            this.SumofItemMedicamento1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.SumofItemMedicamento1.CanGrow = false;
            this.SumofItemMedicamento1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalMedicamentos", "{0:#,0.00}")});
            this.SumofItemMedicamento1.Font = new System.Drawing.Font("Arial", 9F);
            this.SumofItemMedicamento1.ForeColor = System.Drawing.Color.Black;
            this.SumofItemMedicamento1.LocationFloat = new DevExpress.Utils.PointFloat(177.0004F, 16F);
            this.SumofItemMedicamento1.Name = "SumofItemMedicamento1";
            this.SumofItemMedicamento1.SizeF = new System.Drawing.SizeF(147F, 15F);
            this.SumofItemMedicamento1.Text = "SumofItemMedicamento1";
            this.SumofItemMedicamento1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // SumofItemTaxaDiversa1
            // 
            this.SumofItemTaxaDiversa1.BackColor = System.Drawing.Color.White;
            this.SumofItemTaxaDiversa1.BorderColor = System.Drawing.Color.Black;
            this.SumofItemTaxaDiversa1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.SumofItemTaxaDiversa1.CanGrow = false;
            this.SumofItemTaxaDiversa1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalTaxas", "{0:#,0.00}")});
            this.SumofItemTaxaDiversa1.Font = new System.Drawing.Font("Arial", 9F);
            this.SumofItemTaxaDiversa1.ForeColor = System.Drawing.Color.Black;
            this.SumofItemTaxaDiversa1.LocationFloat = new DevExpress.Utils.PointFloat(502.0004F, 16F);
            this.SumofItemTaxaDiversa1.Name = "SumofItemTaxaDiversa1";
            this.SumofItemTaxaDiversa1.SizeF = new System.Drawing.SizeF(153F, 15F);
            this.SumofItemTaxaDiversa1.Text = "SumofItemTaxaDiversa1";
            this.SumofItemTaxaDiversa1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // Text20
            // 
            this.Text20.BackColor = System.Drawing.Color.White;
            this.Text20.BorderColor = System.Drawing.Color.Black;
            this.Text20.CanGrow = false;
            this.Text20.Font = new System.Drawing.Font("Arial", 8F);
            this.Text20.ForeColor = System.Drawing.Color.Black;
            this.Text20.LocationFloat = new DevExpress.Utils.PointFloat(10.00037F, 4F);
            this.Text20.Name = "Text20";
            this.Text20.SizeF = new System.Drawing.SizeF(155F, 11F);
            this.Text20.Text = "17 - Total Gases Medicinais R$";
            this.Text20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Text22
            // 
            this.Text22.BackColor = System.Drawing.Color.White;
            this.Text22.BorderColor = System.Drawing.Color.Black;
            this.Text22.CanGrow = false;
            this.Text22.Font = new System.Drawing.Font("Arial", 8F);
            this.Text22.ForeColor = System.Drawing.Color.Black;
            this.Text22.LocationFloat = new DevExpress.Utils.PointFloat(170.0004F, 4F);
            this.Text22.Name = "Text22";
            this.Text22.SizeF = new System.Drawing.SizeF(147F, 11F);
            this.Text22.Text = "18 - Total Medicamentos R$";
            this.Text22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Text23
            // 
            this.Text23.BackColor = System.Drawing.Color.White;
            this.Text23.BorderColor = System.Drawing.Color.Black;
            this.Text23.CanGrow = false;
            this.Text23.Font = new System.Drawing.Font("Arial", 8F);
            this.Text23.ForeColor = System.Drawing.Color.Black;
            this.Text23.LocationFloat = new DevExpress.Utils.PointFloat(336.0004F, 4F);
            this.Text23.Name = "Text23";
            this.Text23.SizeF = new System.Drawing.SizeF(135F, 11F);
            this.Text23.Text = "19 - Total Materiais R$";
            this.Text23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Text24
            // 
            this.Text24.BackColor = System.Drawing.Color.White;
            this.Text24.BorderColor = System.Drawing.Color.Black;
            this.Text24.CanGrow = false;
            this.Text24.Font = new System.Drawing.Font("Arial", 8F);
            this.Text24.ForeColor = System.Drawing.Color.Black;
            this.Text24.LocationFloat = new DevExpress.Utils.PointFloat(498.0004F, 4F);
            this.Text24.Name = "Text24";
            this.Text24.SizeF = new System.Drawing.SizeF(153F, 11F);
            this.Text24.Text = "20 - Total Taxas Diversas R$";
            this.Text24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Text25
            // 
            this.Text25.BackColor = System.Drawing.Color.White;
            this.Text25.BorderColor = System.Drawing.Color.Black;
            this.Text25.CanGrow = false;
            this.Text25.Font = new System.Drawing.Font("Arial", 8F);
            this.Text25.ForeColor = System.Drawing.Color.Black;
            this.Text25.LocationFloat = new DevExpress.Utils.PointFloat(668.0004F, 4F);
            this.Text25.Name = "Text25";
            this.Text25.SizeF = new System.Drawing.SizeF(119F, 11F);
            this.Text25.Text = "21 - Total Diárias R$";
            this.Text25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Text28
            // 
            this.Text28.BackColor = System.Drawing.Color.White;
            this.Text28.BorderColor = System.Drawing.Color.Black;
            this.Text28.CanGrow = false;
            this.Text28.Font = new System.Drawing.Font("Arial", 8F);
            this.Text28.ForeColor = System.Drawing.Color.Black;
            this.Text28.LocationFloat = new DevExpress.Utils.PointFloat(810.0004F, 4F);
            this.Text28.Name = "Text28";
            this.Text28.SizeF = new System.Drawing.SizeF(117F, 11F);
            this.Text28.Text = "22 - Total Aluguéis R$";
            this.Text28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Text8
            // 
            this.Text8.BackColor = System.Drawing.Color.White;
            this.Text8.BorderColor = System.Drawing.Color.Black;
            this.Text8.CanGrow = false;
            this.Text8.Font = new System.Drawing.Font("Arial", 8F);
            this.Text8.ForeColor = System.Drawing.Color.Black;
            this.Text8.LocationFloat = new DevExpress.Utils.PointFloat(950.0004F, 4F);
            this.Text8.Name = "Text8";
            this.Text8.SizeF = new System.Drawing.SizeF(102F, 11F);
            this.Text8.Text = "23 - Total Geral R$";
            this.Text8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Box14
            // 
            this.Box14.BackColor = System.Drawing.Color.White;
            this.Box14.BorderColor = System.Drawing.Color.Black;
            this.Box14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Box14.LocationFloat = new DevExpress.Utils.PointFloat(807.0004F, 2F);
            this.Box14.Name = "Box14";
            this.Box14.SizeF = new System.Drawing.SizeF(138F, 34F);
            this.Box14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Box13
            // 
            this.Box13.BackColor = System.Drawing.Color.White;
            this.Box13.BorderColor = System.Drawing.Color.Black;
            this.Box13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Box13.LocationFloat = new DevExpress.Utils.PointFloat(666.0004F, 2F);
            this.Box13.Name = "Box13";
            this.Box13.SizeF = new System.Drawing.SizeF(139F, 34F);
            this.Box13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Box12
            // 
            this.Box12.BackColor = System.Drawing.Color.White;
            this.Box12.BorderColor = System.Drawing.Color.Black;
            this.Box12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Box12.LocationFloat = new DevExpress.Utils.PointFloat(496.0004F, 2F);
            this.Box12.Name = "Box12";
            this.Box12.SizeF = new System.Drawing.SizeF(167F, 34F);
            this.Box12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Box11
            // 
            this.Box11.BackColor = System.Drawing.Color.White;
            this.Box11.BorderColor = System.Drawing.Color.Black;
            this.Box11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Box11.LocationFloat = new DevExpress.Utils.PointFloat(333.0004F, 2F);
            this.Box11.Name = "Box11";
            this.Box11.SizeF = new System.Drawing.SizeF(159F, 34F);
            this.Box11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Box10
            // 
            this.Box10.BackColor = System.Drawing.Color.White;
            this.Box10.BorderColor = System.Drawing.Color.Black;
            this.Box10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Box10.LocationFloat = new DevExpress.Utils.PointFloat(169.0004F, 2F);
            this.Box10.Name = "Box10";
            this.Box10.SizeF = new System.Drawing.SizeF(161F, 34F);
            this.Box10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Box9
            // 
            this.Box9.BackColor = System.Drawing.Color.White;
            this.Box9.BorderColor = System.Drawing.Color.Black;
            this.Box9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Box9.LocationFloat = new DevExpress.Utils.PointFloat(8.000366F, 2F);
            this.Box9.Name = "Box9";
            this.Box9.SizeF = new System.Drawing.SizeF(160F, 34F);
            this.Box9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Box8
            // 
            this.Box8.BackColor = System.Drawing.Color.White;
            this.Box8.BorderColor = System.Drawing.Color.Black;
            this.Box8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Box8.LocationFloat = new DevExpress.Utils.PointFloat(948.0004F, 2F);
            this.Box8.Name = "Box8";
            this.Box8.SizeF = new System.Drawing.SizeF(171F, 34F);
            this.Box8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrControl5
            // 
            this.xrControl5.BackColor = System.Drawing.Color.White;
            this.xrControl5.BorderColor = System.Drawing.Color.Black;
            this.xrControl5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrControl5.LocationFloat = new DevExpress.Utils.PointFloat(2.999999F, 0F);
            this.xrControl5.Name = "xrControl5";
            this.xrControl5.SizeF = new System.Drawing.SizeF(1118F, 49.50002F);
            this.xrControl5.StylePriority.UseBorders = false;
            this.xrControl5.StylePriority.UseTextAlignment = false;
            this.xrControl5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Text34});
            this.PageFooter.HeightF = 11.00001F;
            this.PageFooter.Name = "PageFooter";
            // 
            // Text34
            // 
            this.Text34.BackColor = System.Drawing.Color.White;
            this.Text34.BorderColor = System.Drawing.Color.Black;
            this.Text34.CanGrow = false;
            this.Text34.Font = new System.Drawing.Font("Arial", 7F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.Text34.ForeColor = System.Drawing.Color.Silver;
            this.Text34.LocationFloat = new DevExpress.Utils.PointFloat(893F, 1F);
            this.Text34.Name = "Text34";
            this.Text34.SizeF = new System.Drawing.SizeF(215F, 10F);
            this.Text34.Text = "by Valrenia";
            this.Text34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.topMarginBand1.HeightF = 24F;
            this.topMarginBand1.Name = "topMarginBand1";
            this.topMarginBand1.StylePriority.UseBorders = false;
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 24F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detInsumos});
            this.DetailReport.DataMember = "OutrasDespesas";
            this.DetailReport.DataSource = this.bindingSource1;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            this.DetailReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport_BeforePrint);
            // 
            // detInsumos
            // 
            this.detInsumos.BorderWidth = 1F;
            this.detInsumos.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPosicao,
            this.Tabela1,
            this.HoraFim1,
            this.HoraIni1,
            this.xrControl3,
            this.CD1,
            this.Data1,
            this.CodItem1,
            this.AcreDesc1,
            this.VlTotal1,
            this.VlUnit1,
            this.Qtde1,
            this.Text13,
            this.Desc1,
            this.xrControl4});
            this.detInsumos.HeightF = 40.99999F;
            this.detInsumos.Name = "detInsumos";
            this.detInsumos.StylePriority.UseBorderWidth = false;
            this.detInsumos.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detInsumos_BeforePrint);
            // 
            // lblPosicao
            // 
            this.lblPosicao.BackColor = System.Drawing.Color.White;
            this.lblPosicao.BorderColor = System.Drawing.Color.Black;
            this.lblPosicao.CanGrow = false;
            this.lblPosicao.Font = new System.Drawing.Font("Arial", 8F);
            this.lblPosicao.ForeColor = System.Drawing.Color.Black;
            this.lblPosicao.LocationFloat = new DevExpress.Utils.PointFloat(6.000004F, 0F);
            this.lblPosicao.Name = "lblPosicao";
            this.lblPosicao.SizeF = new System.Drawing.SizeF(25F, 11F);
            this.lblPosicao.StylePriority.UseBackColor = false;
            this.lblPosicao.Text = "i";
            this.lblPosicao.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Tabela1
            // 
            this.Tabela1.BackColor = System.Drawing.Color.DarkGray;
            this.Tabela1.BorderColor = System.Drawing.Color.Black;
            this.Tabela1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.Tabela1.CanGrow = false;
            this.Tabela1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OutrasDespesas.Tabela")});
            this.Tabela1.Font = new System.Drawing.Font("Arial", 8F);
            this.Tabela1.ForeColor = System.Drawing.Color.Black;
            this.Tabela1.LocationFloat = new DevExpress.Utils.PointFloat(364F, 0F);
            this.Tabela1.Name = "Tabela1";
            this.Tabela1.SizeF = new System.Drawing.SizeF(51F, 12F);
            this.Tabela1.StylePriority.UseBackColor = false;
            this.Tabela1.Text = "Tabela1";
            this.Tabela1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // HoraFim1
            // 
            this.HoraFim1.BackColor = System.Drawing.Color.DarkGray;
            this.HoraFim1.BorderColor = System.Drawing.Color.Black;
            this.HoraFim1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.HoraFim1.CanGrow = false;
            this.HoraFim1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OutrasDespesas.HoraFinal")});
            this.HoraFim1.Font = new System.Drawing.Font("Arial", 8F);
            this.HoraFim1.ForeColor = System.Drawing.Color.Black;
            this.HoraFim1.LocationFloat = new DevExpress.Utils.PointFloat(271F, 0F);
            this.HoraFim1.Name = "HoraFim1";
            this.HoraFim1.SizeF = new System.Drawing.SizeF(87F, 12F);
            this.HoraFim1.StylePriority.UseBackColor = false;
            this.HoraFim1.StylePriority.UseTextAlignment = false;
            this.HoraFim1.Text = "HoraFim1";
            this.HoraFim1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // HoraIni1
            // 
            this.HoraIni1.BackColor = System.Drawing.Color.DarkGray;
            this.HoraIni1.BorderColor = System.Drawing.Color.Black;
            this.HoraIni1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.HoraIni1.CanGrow = false;
            this.HoraIni1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OutrasDespesas.HoraInicial")});
            this.HoraIni1.Font = new System.Drawing.Font("Arial", 8F);
            this.HoraIni1.ForeColor = System.Drawing.Color.Black;
            this.HoraIni1.LocationFloat = new DevExpress.Utils.PointFloat(171F, 0F);
            this.HoraIni1.Name = "HoraIni1";
            this.HoraIni1.SizeF = new System.Drawing.SizeF(87F, 12F);
            this.HoraIni1.StylePriority.UseBackColor = false;
            this.HoraIni1.StylePriority.UseTextAlignment = false;
            this.HoraIni1.Text = "HoraIni1";
            this.HoraIni1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrControl3
            // 
            this.xrControl3.BackColor = System.Drawing.Color.DarkGray;
            this.xrControl3.BorderColor = System.Drawing.Color.Transparent;
            this.xrControl3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrControl3.LocationFloat = new DevExpress.Utils.PointFloat(171F, 0F);
            this.xrControl3.Name = "xrControl3";
            this.xrControl3.SizeF = new System.Drawing.SizeF(243F, 13F);
            this.xrControl3.StylePriority.UseBackColor = false;
            this.xrControl3.StylePriority.UseBorderColor = false;
            this.xrControl3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // CD1
            // 
            this.CD1.BackColor = System.Drawing.Color.White;
            this.CD1.BorderColor = System.Drawing.Color.Black;
            this.CD1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.CD1.CanGrow = false;
            this.CD1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OutrasDespesas.CD")});
            this.CD1.Font = new System.Drawing.Font("Arial", 8F);
            this.CD1.ForeColor = System.Drawing.Color.Black;
            this.CD1.LocationFloat = new DevExpress.Utils.PointFloat(39.83334F, 0F);
            this.CD1.Name = "CD1";
            this.CD1.SizeF = new System.Drawing.SizeF(31.00001F, 11F);
            this.CD1.StylePriority.UseTextAlignment = false;
            this.CD1.Text = "CD1";
            this.CD1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // Data1
            // 
            this.Data1.BackColor = System.Drawing.Color.White;
            this.Data1.BorderColor = System.Drawing.Color.Black;
            this.Data1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.Data1.CanGrow = false;
            this.Data1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OutrasDespesas.Data")});
            this.Data1.Font = new System.Drawing.Font("Arial", 8F);
            this.Data1.ForeColor = System.Drawing.Color.Black;
            this.Data1.LocationFloat = new DevExpress.Utils.PointFloat(84F, 0F);
            this.Data1.Name = "Data1";
            this.Data1.SizeF = new System.Drawing.SizeF(65F, 12F);
            this.Data1.Text = "Data1";
            this.Data1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // CodItem1
            // 
            this.CodItem1.BackColor = System.Drawing.Color.White;
            this.CodItem1.BorderColor = System.Drawing.Color.Black;
            this.CodItem1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.CodItem1.CanGrow = false;
            this.CodItem1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OutrasDespesas.Codigo")});
            this.CodItem1.Font = new System.Drawing.Font("Arial", 8F);
            this.CodItem1.ForeColor = System.Drawing.Color.Black;
            this.CodItem1.LocationFloat = new DevExpress.Utils.PointFloat(447.5F, 0F);
            this.CodItem1.Name = "CodItem1";
            this.CodItem1.SizeF = new System.Drawing.SizeF(170F, 12F);
            this.CodItem1.Text = "CodItem1";
            this.CodItem1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // AcreDesc1
            // 
            this.AcreDesc1.BackColor = System.Drawing.Color.DarkGray;
            this.AcreDesc1.BorderColor = System.Drawing.Color.Black;
            this.AcreDesc1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.AcreDesc1.CanGrow = false;
            this.AcreDesc1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OutrasDespesas.PercentualAcrescimoDesconto", "{0:#,0.00}")});
            this.AcreDesc1.Font = new System.Drawing.Font("Arial", 8F);
            this.AcreDesc1.ForeColor = System.Drawing.Color.Black;
            this.AcreDesc1.LocationFloat = new DevExpress.Utils.PointFloat(763F, 0F);
            this.AcreDesc1.Name = "AcreDesc1";
            this.AcreDesc1.SizeF = new System.Drawing.SizeF(114F, 12F);
            this.AcreDesc1.StylePriority.UseBackColor = false;
            this.AcreDesc1.StylePriority.UseTextAlignment = false;
            this.AcreDesc1.Text = "AcreDesc1";
            this.AcreDesc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // VlTotal1
            // 
            this.VlTotal1.BackColor = System.Drawing.Color.White;
            this.VlTotal1.BorderColor = System.Drawing.Color.Black;
            this.VlTotal1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.VlTotal1.CanGrow = false;
            this.VlTotal1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OutrasDespesas.VlTotal", "{0:#,0.00}")});
            this.VlTotal1.Font = new System.Drawing.Font("Arial", 8F);
            this.VlTotal1.ForeColor = System.Drawing.Color.Black;
            this.VlTotal1.LocationFloat = new DevExpress.Utils.PointFloat(995.0001F, 0F);
            this.VlTotal1.Name = "VlTotal1";
            this.VlTotal1.SizeF = new System.Drawing.SizeF(107F, 12F);
            this.VlTotal1.Text = "VlTotal1";
            this.VlTotal1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // VlUnit1
            // 
            this.VlUnit1.BackColor = System.Drawing.Color.White;
            this.VlUnit1.BorderColor = System.Drawing.Color.Black;
            this.VlUnit1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.VlUnit1.CanGrow = false;
            this.VlUnit1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OutrasDespesas.VlUnitario", "{0:#,0.00}")});
            this.VlUnit1.Font = new System.Drawing.Font("Arial", 8F);
            this.VlUnit1.ForeColor = System.Drawing.Color.Black;
            this.VlUnit1.LocationFloat = new DevExpress.Utils.PointFloat(890F, 0F);
            this.VlUnit1.Name = "VlUnit1";
            this.VlUnit1.SizeF = new System.Drawing.SizeF(101F, 12F);
            this.VlUnit1.Text = "VlUnit1";
            this.VlUnit1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // Qtde1
            // 
            this.Qtde1.BackColor = System.Drawing.Color.White;
            this.Qtde1.BorderColor = System.Drawing.Color.Black;
            this.Qtde1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.Qtde1.CanGrow = false;
            this.Qtde1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OutrasDespesas.QtdeInsumo", "{0:#,0.00}")});
            this.Qtde1.Font = new System.Drawing.Font("Arial", 8F);
            this.Qtde1.ForeColor = System.Drawing.Color.Black;
            this.Qtde1.LocationFloat = new DevExpress.Utils.PointFloat(647F, 0F);
            this.Qtde1.Name = "Qtde1";
            this.Qtde1.SizeF = new System.Drawing.SizeF(100F, 12F);
            this.Qtde1.Text = "Qtde1";
            this.Qtde1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // Text13
            // 
            this.Text13.BackColor = System.Drawing.Color.White;
            this.Text13.BorderColor = System.Drawing.Color.Black;
            this.Text13.CanGrow = false;
            this.Text13.Font = new System.Drawing.Font("Arial", 8F);
            this.Text13.ForeColor = System.Drawing.Color.Black;
            this.Text13.LocationFloat = new DevExpress.Utils.PointFloat(6.000004F, 20F);
            this.Text13.Name = "Text13";
            this.Text13.SizeF = new System.Drawing.SizeF(86F, 12F);
            this.Text13.Text = "16-Descrição";
            this.Text13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Desc1
            // 
            this.Desc1.BackColor = System.Drawing.Color.White;
            this.Desc1.BorderColor = System.Drawing.Color.Black;
            this.Desc1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Desc1.CanGrow = false;
            this.Desc1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OutrasDespesas.Descricao")});
            this.Desc1.Font = new System.Drawing.Font("Arial", 8F);
            this.Desc1.ForeColor = System.Drawing.Color.Black;
            this.Desc1.LocationFloat = new DevExpress.Utils.PointFloat(92F, 20F);
            this.Desc1.Name = "Desc1";
            this.Desc1.SizeF = new System.Drawing.SizeF(1006F, 12F);
            this.Desc1.Text = "Desc1";
            this.Desc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrControl4
            // 
            this.xrControl4.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
            this.xrControl4.BackColor = System.Drawing.Color.White;
            this.xrControl4.BorderColor = System.Drawing.Color.Black;
            this.xrControl4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrControl4.LocationFloat = new DevExpress.Utils.PointFloat(3F, 0F);
            this.xrControl4.Name = "xrControl4";
            this.xrControl4.SizeF = new System.Drawing.SizeF(1118F, 40.99999F);
            this.xrControl4.StylePriority.UseBorders = false;
            this.xrControl4.StylePriority.UseTextAlignment = false;
            this.xrControl4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(wcGmcRelTISS.Info.GuiaOutrasDespesas);
            // 
            // RptRelOutrasDespesas
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.GroupHeader1,
            this.ReportHeader,
            this.PageHeader,
            this.ReportFooter,
            this.PageFooter,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.DetailReport});
            this.DataSource = this.bindingSource1;
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(24, 0, 24, 24);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "12.2";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }

    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Hidden and collapsed, so main records print nothing here. All visible content comes from the
    /// group header, the nested detail report and the footers.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailBand Detail;
    /// <summary>
    /// Groups on "Grupo" in ascending order, so each distinct value starts a new header and a new
    /// numbered item list.
    /// </summary>
    private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
    private DevExpress.XtraReports.UI.XRLabel Rg1;
    private DevExpress.XtraReports.UI.XRLabel NrAi1;
    private DevExpress.XtraReports.UI.XRLabel Text3;
    private DevExpress.XtraReports.UI.XRControl Box3;
    private DevExpress.XtraReports.UI.XRLabel Text4;
    private DevExpress.XtraReports.UI.XRLabel Text1;
    private DevExpress.XtraReports.UI.XRLabel Text2;
    private DevExpress.XtraReports.UI.XRLabel RgO1;
    private DevExpress.XtraReports.UI.XRControl Box4;
    private DevExpress.XtraReports.UI.XRLabel Text5;
    private DevExpress.XtraReports.UI.XRLabel RzCl1;
    private DevExpress.XtraReports.UI.XRLabel Text7;
    private DevExpress.XtraReports.UI.XRLabel Text9;
    private DevExpress.XtraReports.UI.XRLabel Text18;
    private DevExpress.XtraReports.UI.XRLabel Text17;
    private DevExpress.XtraReports.UI.XRLabel Text16;
    private DevExpress.XtraReports.UI.XRLabel Text15;
    private DevExpress.XtraReports.UI.XRLabel Text10;
    private DevExpress.XtraReports.UI.XRLabel Text19;
    private DevExpress.XtraReports.UI.XRLabel txt1;
    /// <summary>
    /// Hidden in the designer until SetLogotipoConvenio receives a non-null image.
    /// </summary>
    private DevExpress.XtraReports.UI.XRPictureBox picLogoConvenio;
    private DevExpress.XtraReports.UI.XRLabel Text14;
    private DevExpress.XtraReports.UI.XRLabel Text12;
    private DevExpress.XtraReports.UI.XRLabel Text11;
    private DevExpress.XtraReports.UI.XRControl Box17;
    private DevExpress.XtraReports.UI.XRControl Box2;
    private DevExpress.XtraReports.UI.XRControl Box1;
    private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
    private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
    /// <summary>
    /// Holds the totals bound to fields such as TotalGases and TotalGeral, each formatted with
    /// "{0:#,0.00}". For example, 1234.5 prints as 1,234.50 under a culture with comma grouping and
    /// a dot decimal.
    /// </summary>
    private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
    private DevExpress.XtraReports.UI.XRLabel Text21;
    private DevExpress.XtraReports.UI.XRLabel Text26;
    private DevExpress.XtraReports.UI.XRLabel Text27;
    private DevExpress.XtraReports.UI.XRLabel SumofItemMaterial1;
    private DevExpress.XtraReports.UI.XRLabel SumofItemMedicamento1;
    private DevExpress.XtraReports.UI.XRLabel SumofItemTaxaDiversa1;
    private DevExpress.XtraReports.UI.XRLabel SumofVlTotal1;
    private DevExpress.XtraReports.UI.XRLabel Text20;
    private DevExpress.XtraReports.UI.XRLabel Text22;
    private DevExpress.XtraReports.UI.XRLabel Text23;
    private DevExpress.XtraReports.UI.XRLabel Text24;
    private DevExpress.XtraReports.UI.XRLabel Text25;
    private DevExpress.XtraReports.UI.XRLabel Text28;
    private DevExpress.XtraReports.UI.XRLabel Text8;
    private DevExpress.XtraReports.UI.XRControl Box8;
    private DevExpress.XtraReports.UI.XRControl Box14;
    private DevExpress.XtraReports.UI.XRControl Box13;
    private DevExpress.XtraReports.UI.XRControl Box12;
    private DevExpress.XtraReports.UI.XRControl Box11;
    private DevExpress.XtraReports.UI.XRControl Box10;
    private DevExpress.XtraReports.UI.XRControl Box9;
    private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
    private DevExpress.XtraReports.UI.XRLabel Text34;
    private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
    private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
    /// <summary>
    /// Serves as the data source of the report and also of DetailReport. The supplied object must
    /// therefore expose the header fields, the totals and an OutrasDespesas list.
    /// </summary>
    private System.Windows.Forms.BindingSource bindingSource1;
    /// <summary>
    /// DataMember "OutrasDespesas" makes this band iterate that list for the current record. This
    /// is why its labels bind to "OutrasDespesas.Field" paths.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
    private DevExpress.XtraReports.UI.DetailBand detInsumos;
    private DevExpress.XtraReports.UI.XRLabel HoraFim1;
    private DevExpress.XtraReports.UI.XRLabel HoraIni1;
    private DevExpress.XtraReports.UI.XRLabel Data1;
    private DevExpress.XtraReports.UI.XRLabel CD1;
    private DevExpress.XtraReports.UI.XRLabel CodItem1;
    private DevExpress.XtraReports.UI.XRLabel Tabela1;
    private DevExpress.XtraReports.UI.XRLabel Qtde1;
    private DevExpress.XtraReports.UI.XRLabel AcreDesc1;
    private DevExpress.XtraReports.UI.XRLabel VlUnit1;
    private DevExpress.XtraReports.UI.XRLabel VlTotal1;
    private DevExpress.XtraReports.UI.XRLabel Text13;
    private DevExpress.XtraReports.UI.XRLabel Desc1;
    private DevExpress.XtraReports.UI.XRLabel lblNomeConvenio;
    private DevExpress.XtraReports.UI.XRLabel Text6;
    private DevExpress.XtraReports.UI.XRLabel CNES1;
    private DevExpress.XtraReports.UI.XRControl xrControl1;
    private DevExpress.XtraReports.UI.XRControl xrControl2;
    private DevExpress.XtraReports.UI.XRControl xrControl3;
    /// <summary>
    /// Its designer text "i" is overwritten with the row number by detInsumos_BeforePrint.
    /// </summary>
    private DevExpress.XtraReports.UI.XRLabel lblPosicao;
    private DevExpress.XtraReports.UI.XRControl xrControl4;
    private DevExpress.XtraReports.UI.XRControl xrControl5;
    #endregion
    #endregion

    }
}
