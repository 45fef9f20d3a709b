/*
 * Builds a DevExpress report base that prints a company heading on each page and a title block in
 * the group header. Passing a Sistema to the constructor or the CSis setter fetches the company
 * row from a web service once and caches it in cPortadorDataTable. At print time, the page header
 * handler loads the logo image and copies that cached row into the name and address labels.
 * TituloRelatorio must be set before printing, because the title label reads it only when it
 * prints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraReports.UI;
using System.IO;
using ValreNia.Sistema;

public class Inherited_RelTemplateGroupBy : DevExpress.XtraReports.UI.XtraReport {

    protected DevExpress.XtraReports.UI.XRLine xrLine1;
    protected DevExpress.XtraReports.UI.DetailBand Detail;
    protected DevExpress.XtraReports.UI.XRLine xrLine3;
    protected System.ComponentModel.IContainer components = null;
    private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
    protected DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
    protected DevExpress.XtraReports.UI.XRLine xrLine2;
    protected DevExpress.XtraReports.UI.XRLabel xrLabel13;
    protected DevExpress.XtraReports.UI.XRLine xrLine4;
    private ValreNia.Sistema.Sistema cSis;
    private DevExpress.XtraReports.UI.XRPictureBox xrPicBoxLogoClienteRel;
    private wcGmcRelTemplate.Portador.dsPortador.EmpresaPortadorDataTable cPortadorDataTable;
    private DevExpress.XtraReports.UI.XRPageInfo xrPgInfoData;
    private DevExpress.XtraReports.UI.XRPageInfo xrPgInfoNumPag;
    /// <summary>
    /// Starts empty, so the title label prints blank unless TituloRelatorio is assigned first.
    /// </summary>
    private string tituloRelatorio = "";
    private DevExpress.XtraReports.UI.XRLabel xrLblEnderecoClinica;
    private DevExpress.XtraReports.UI.XRLabel xrLblEnderecoClinica2;
    private DevExpress.XtraReports.UI.XRLabel xrLblNomeClinica;
    protected DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;


    public String TituloRelatorio {
        get { return tituloRelatorio; }
        set { tituloRelatorio = value; }
    }

    public Inherited_RelTemplateGroupBy() {
        InitializeComponent();
    }

    public ValreNia.Sistema.Sistema CSis
    {
        set
        {
            // A null value is ignored and keeps any earlier session and data. Each non-null
            // assignment makes a new web service call.
            if (value != null)
            {
                cSis = value;
                cPortadorDataTable = lCarregaDadosClinica(cSis.Empresa.IdEmpresa);
            }
        }
    }

    public Inherited_RelTemplateGroupBy(ValreNia.Sistema.Sistema pSis)
    {
        InitializeComponent();
        CSis = pSis;
    }

    /// <summary>
    /// Needs cSis already set, since both the service proxy and the session info come from it.
    /// </summary>
    private wcGmcRelTemplate.Portador.dsPortador.EmpresaPortadorDataTable lCarregaDadosClinica(int pIdClinica)
    {
        wcGmcRelTemplate.Portador.Portador lPortador = (wcGmcRelTemplate.Portador.Portador)cSis.CriarWebService(typeof(wcGmcRelTemplate.Portador.Portador));
        return lPortador.GetPortadorAndEnderecoByIdPortador(cSis.SessaoInfoGerar(),pIdClinica);

    }

    private void lAtualizaLabelsClinica()
    {
        // Labels change only when exactly one row came back. With zero or several rows they keep
        // their designer text. Example: Endereco "Rua A" and Bairro "Centro" give "Rua A -
        // Centro".
        if ( cPortadorDataTable != null && cPortadorDataTable.Rows.Count == 1) {
            DataRow lRow = cPortadorDataTable.Rows[0];
            xrLblNomeClinica.Text = lRow["RazaoNome"].ToString();
            xrLblEnderecoClinica.Text = lRow["Endereco"].ToString() + " - " + lRow["Bairro"].ToString();
            xrLblEnderecoClinica2.Text = lRow["Cidade"].ToString() + " - " + lRow["UF"].ToString() + " FONE: " + lRow["Fone"].ToString();
        }

    }

    private void PageHeader_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
        // Runs on every page header print, pointing at a fixed file beside the executable.
        xrPicBoxLogoClienteRel.ImageUrl = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\LogoClienteRel.JPG";
        lAtualizaLabelsClinica();
    }

    /// <summary>
    /// The title label is a local of InitializeComponent, so this handler reaches it only through
    /// sender.
    /// </summary>
    private void xrLblTituloRelatorio_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
        ((XRLabel)sender).Text = tituloRelatorio;
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
    private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;

    #region Designer generated code

    /// <summary>
    /// Most positions, sizes and texts come from the resource file through ApplyResources.
    /// </summary>
    protected void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        DevExpress.XtraReports.UI.XRLabel xrLblTituloRelatorio;
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Inherited_RelTemplateGroupBy));
        this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
        this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
        this.xrLblNomeClinica = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPicBoxLogoClienteRel = new DevExpress.XtraReports.UI.XRPictureBox();
        this.xrLblEnderecoClinica = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLblEnderecoClinica2 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
        this.xrPgInfoData = new DevExpress.XtraReports.UI.XRPageInfo();
        this.xrPgInfoNumPag = new DevExpress.XtraReports.UI.XRPageInfo();
        this.Detail = new DevExpress.XtraReports.UI.DetailBand();
        this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
        this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
        this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
        this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
        this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
        this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
        xrLblTituloRelatorio = new DevExpress.XtraReports.UI.XRLabel();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        resources.ApplyResources(xrLblTituloRelatorio, "xrLblTituloRelatorio");
        xrLblTituloRelatorio.Name = "xrLblTituloRelatorio";
        xrLblTituloRelatorio.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        xrLblTituloRelatorio.StylePriority.UseFont = false;
        xrLblTituloRelatorio.StylePriority.UseTextAlignment = false;
        xrLblTituloRelatorio.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLblTituloRelatorio_BeforePrint);
        // 
        // xrLine1
        // 
        resources.ApplyResources(this.xrLine1, "xrLine1");
        this.xrLine1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLine1.LineWidth = 3;
        this.xrLine1.Name = "xrLine1";
        this.xrLine1.StylePriority.UseBorders = false;
        // 
        // PageHeader
        // 
        this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblNomeClinica,
            this.xrPicBoxLogoClienteRel,
            this.xrLblEnderecoClinica,
            this.xrLblEnderecoClinica2});
        resources.ApplyResources(this.PageHeader, "PageHeader");
        this.PageHeader.Name = "PageHeader";
        this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
        this.PageHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.PageHeader_BeforePrint);
        // 
        // xrLblNomeClinica
        // 
        resources.ApplyResources(this.xrLblNomeClinica, "xrLblNomeClinica");
        this.xrLblNomeClinica.Name = "xrLblNomeClinica";
        this.xrLblNomeClinica.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLblNomeClinica.StylePriority.UseFont = false;
        this.xrLblNomeClinica.StylePriority.UseTextAlignment = false;
        this.xrLblNomeClinica.WordWrap = false;
        // 
        // xrPicBoxLogoClienteRel
        // 
        resources.ApplyResources(this.xrPicBoxLogoClienteRel, "xrPicBoxLogoClienteRel");
        this.xrPicBoxLogoClienteRel.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        this.xrPicBoxLogoClienteRel.Name = "xrPicBoxLogoClienteRel";
        this.xrPicBoxLogoClienteRel.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
        // 
        // xrLblEnderecoClinica
        // 
        resources.ApplyResources(this.xrLblEnderecoClinica, "xrLblEnderecoClinica");
        this.xrLblEnderecoClinica.Name = "xrLblEnderecoClinica";
        this.xrLblEnderecoClinica.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLblEnderecoClinica.StylePriority.UseFont = false;
        this.xrLblEnderecoClinica.StylePriority.UseTextAlignment = false;
        this.xrLblEnderecoClinica.WordWrap = false;
        // 
        // xrLblEnderecoClinica2
        // 
        resources.ApplyResources(this.xrLblEnderecoClinica2, "xrLblEnderecoClinica2");
        this.xrLblEnderecoClinica2.Name = "xrLblEnderecoClinica2";
        this.xrLblEnderecoClinica2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLblEnderecoClinica2.StylePriority.UseFont = false;
        this.xrLblEnderecoClinica2.StylePriority.UseTextAlignment = false;
        this.xrLblEnderecoClinica2.WordWrap = false;
        // 
        // xrLine3
        // 
        resources.ApplyResources(this.xrLine3, "xrLine3");
        this.xrLine3.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        this.xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLine3.LineWidth = 3;
        this.xrLine3.Name = "xrLine3";
        this.xrLine3.StylePriority.UseBorders = false;
        // 
        // xrPgInfoData
        // 
        resources.ApplyResources(this.xrPgInfoData, "xrPgInfoData");
        this.xrPgInfoData.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        this.xrPgInfoData.Name = "xrPgInfoData";
        this.xrPgInfoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrPgInfoData.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
        this.xrPgInfoData.StylePriority.UseFont = false;
        this.xrPgInfoData.StylePriority.UseTextAlignment = false;
        // 
        // xrPgInfoNumPag
        // 
        resources.ApplyResources(this.xrPgInfoNumPag, "xrPgInfoNumPag");
        this.xrPgInfoNumPag.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        this.xrPgInfoNumPag.Name = "xrPgInfoNumPag";
        this.xrPgInfoNumPag.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrPgInfoNumPag.StylePriority.UseFont = false;
        this.xrPgInfoNumPag.StylePriority.UseTextAlignment = false;
        // 
        // Detail
        // 
        resources.ApplyResources(this.Detail, "Detail");
        this.Detail.KeepTogether = true;
        this.Detail.Name = "Detail";
        this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
        // 
        // PageFooter
        // 
        this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4,
            this.xrLabel13});
        resources.ApplyResources(this.PageFooter, "PageFooter");
        this.PageFooter.Name = "PageFooter";
        this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
        // 
        // xrLine4
        // 
        resources.ApplyResources(this.xrLine4, "xrLine4");
        this.xrLine4.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        this.xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLine4.LineWidth = 3;
        this.xrLine4.Name = "xrLine4";
        this.xrLine4.StylePriority.UseBorders = false;
        // 
        // xrLabel13
        // 
        resources.ApplyResources(this.xrLabel13, "xrLabel13");
        this.xrLabel13.Name = "xrLabel13";
        this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel13.StylePriority.UseFont = false;
        this.xrLabel13.StylePriority.UseForeColor = false;
        this.xrLabel13.StylePriority.UseTextAlignment = false;
        // 
        // xrLine2
        // 
        resources.ApplyResources(this.xrLine2, "xrLine2");
        this.xrLine2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        this.xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLine2.LineWidth = 3;
        this.xrLine2.Name = "xrLine2";
        this.xrLine2.StylePriority.UseBorders = false;
        // 
        // GroupHeader1
        // 
        this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.xrPgInfoData,
            this.xrPgInfoNumPag,
            xrLblTituloRelatorio});
        resources.ApplyResources(this.GroupHeader1, "GroupHeader1");
        this.GroupHeader1.Name = "GroupHeader1";
        // 
        // topMarginBand1
        // 
        resources.ApplyResources(this.topMarginBand1, "topMarginBand1");
        this.topMarginBand1.Name = "topMarginBand1";
        // 
        // bottomMarginBand1
        // 
        resources.ApplyResources(this.bottomMarginBand1, "bottomMarginBand1");
        this.bottomMarginBand1.Name = "bottomMarginBand1";
        // 
        // Inherited_RelTemplateGroupBy
        // 
        this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.PageHeader,
            this.Detail,
            this.PageFooter,
            this.GroupHeader1,
            this.topMarginBand1,
            this.bottomMarginBand1});
        resources.ApplyResources(this, "$this");
        this.DrawGrid = false;
        this.Margins = new System.Drawing.Printing.Margins(254, 61, 254, 254);
        this.PageHeight = 2969;
        this.PageWidth = 2101;
        this.PaperKind = System.Drawing.Printing.PaperKind.A4;
        this.Version = "12.2";
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }
#endregion
}
