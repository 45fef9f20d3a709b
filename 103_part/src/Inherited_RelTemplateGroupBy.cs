/*
 * Builds an A4 DevExpress report layout that other reports can extend, with a page header showing
 * the clinic name and a logo, and a group header, repeated on every page, showing the title, date
 * and page number. Assigning CSis fetches the header data table from a web service for the
 * system's company id. At print time, PageHeader_BeforePrint loads the logo file and fills the
 * clinic name from that table. The title label reads cTituloRelatorio only when it prints, so the
 * title can change after construction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using ValreNia.Sistema;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using DevExpress.XtraReports.UI;

public class Inherited_RelTemplateGroupBy : DevExpress.XtraReports.UI.XtraReport
{

    #region Grupo de Propriedades

    /// <summary>
    /// Only stores the text; xrLblTituloRelatorio_BeforePrint reads it when the label prints.
    /// </summary>
    public string TituloRelatorio
    {
        set
        {
            cTituloRelatorio = value;
        }
        get
        {
            return cTituloRelatorio;
        }
    }
    /// <summary>
    /// Write-only. A null value is ignored, so the earlier system object and header table stay in
    /// place.
    /// </summary>
    public ValreNia.Sistema.Sistema CSis
    {
        set
        {
            if (value != null)
            {
                // Must come before the load, because lCarregaDadosClinica uses this.cSis to create
                // the web service and session info.
                cSis = value;
                cPortadorDataTable = lCarregaDadosClinica(cSis.Empresa.IdEmpresa);
            }
        }
    }
    #endregion

    #region Grupo de Atributos
    private ValreNia.Sistema.Sistema cSis;
    /// <summary>
    /// Starts empty, so the title label prints blank unless a title is given.
    /// </summary>
    private string cTituloRelatorio = "";
    private System.Data.DataTable cPortadorDataTable;
    #endregion

    #region Grupo de Construtores
    protected System.ComponentModel.IContainer components = null;
    public Inherited_RelTemplateGroupBy()
    {
        InitializeComponent();
    }
    /// <summary>
    /// A failure in the designer setup or in the header load is wrapped with the original as inner
    /// exception.
    /// </summary>
    public Inherited_RelTemplateGroupBy(ValreNia.Sistema.Sistema pSis, string pTituloRelatorio)
    {
        try
        {
            InitializeComponent();
            CSis = pSis;
            cTituloRelatorio = pTituloRelatorio;
        }
        catch (Exception lException)
        {
            throw new Exception("Erro ao Inicializar RelTemplateGroupBy.", lException);
        }
    }
    #endregion Grupo de Construtores

    #region Grupo de Métodos

    /// <summary>
    /// Returns the table that the web service gives for pIdClinica.
    /// </summary>
    private System.Data.DataTable lCarregaDadosClinica(int pIdClinica)
    {
        try
        {
            wcFluxoRelTemplate.Portador.Portador lclie = ((wcFluxoRelTemplate.Portador.Portador)(this.cSis.CriarWebService(typeof(wcFluxoRelTemplate.Portador.Portador))));
            return lclie.getCabecalhoRelatorio(this.cSis.SessaoInfoGerar(), pIdClinica);
        }
        catch (Exception ex)
        {
            throw new Exception("Erro ao Carregar Cabeçalho do RelTemplate.", ex);
        }
    }
    private void lAtualizaLabelsClinica()
    {
        // Reads the name only when exactly one row came back; zero or several rows leave the
        // designed label text as it is.
        if (this.cPortadorDataTable != null && this.cPortadorDataTable.Rows.Count == 1)
        {
            DataRow lRow = this.cPortadorDataTable.Rows[0];
            this.xrLblNomeClinica.Text = lRow["ClinicaNome"].ToString();
        }
    }
    private void PageHeader_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
        //Define o Endereco do Logo do Relatorio
        string lStrLogoRel = Path.GetDirectoryName(Application.ExecutablePath) + "\\LogoClienteRel.JPG";

        if (File.Exists(lStrLogoRel) == true)
            xrPicBoxLogoClienteRel.ImageUrl = lStrLogoRel;

        //Atualiza os Labels
        lAtualizaLabelsClinica();

    }
    private void xrLblTituloRelatorio_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
        ((DevExpress.XtraReports.UI.XRLabel)sender).Text = cTituloRelatorio;
    }
    /// <summary>
    /// Disposes the designer container only on explicit disposal, not from a finalizer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    protected void InitializeComponent()
    {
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
        xrLblTituloRelatorio = new DevExpress.XtraReports.UI.XRLabel();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        // 
        // xrLblTituloRelatorio
        // 
        xrLblTituloRelatorio.Dpi = 254F;
        resources.ApplyResources(xrLblTituloRelatorio, "xrLblTituloRelatorio");
        xrLblTituloRelatorio.Name = "xrLblTituloRelatorio";
        xrLblTituloRelatorio.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        xrLblTituloRelatorio.StylePriority.UseFont = false;
        xrLblTituloRelatorio.StylePriority.UseTextAlignment = false;
        xrLblTituloRelatorio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
        xrLblTituloRelatorio.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLblTituloRelatorio_BeforePrint);
        // 
        // xrLine1
        // 
        this.xrLine1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLine1.Dpi = 254F;
        this.xrLine1.LineWidth = 3;
        resources.ApplyResources(this.xrLine1, "xrLine1");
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
        this.PageHeader.Dpi = 254F;
        this.PageHeader.Height = 180;
        this.PageHeader.Name = "PageHeader";
        this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
        this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        this.PageHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.PageHeader_BeforePrint);
        // 
        // xrLblNomeClinica
        // 
        this.xrLblNomeClinica.Dpi = 254F;
        resources.ApplyResources(this.xrLblNomeClinica, "xrLblNomeClinica");
        this.xrLblNomeClinica.Name = "xrLblNomeClinica";
        this.xrLblNomeClinica.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLblNomeClinica.StylePriority.UseFont = false;
        this.xrLblNomeClinica.StylePriority.UseTextAlignment = false;
        this.xrLblNomeClinica.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrLblNomeClinica.WordWrap = false;
        // 
        // xrPicBoxLogoClienteRel
        // 
        this.xrPicBoxLogoClienteRel.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        this.xrPicBoxLogoClienteRel.Dpi = 254F;
        resources.ApplyResources(this.xrPicBoxLogoClienteRel, "xrPicBoxLogoClienteRel");
        this.xrPicBoxLogoClienteRel.Name = "xrPicBoxLogoClienteRel";
        this.xrPicBoxLogoClienteRel.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
        // 
        // xrLblEnderecoClinica
        // 
        this.xrLblEnderecoClinica.Dpi = 254F;
        resources.ApplyResources(this.xrLblEnderecoClinica, "xrLblEnderecoClinica");
        this.xrLblEnderecoClinica.Name = "xrLblEnderecoClinica";
        this.xrLblEnderecoClinica.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLblEnderecoClinica.StylePriority.UseFont = false;
        this.xrLblEnderecoClinica.StylePriority.UseTextAlignment = false;
        this.xrLblEnderecoClinica.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
        this.xrLblEnderecoClinica.WordWrap = false;
        // 
        // xrLblEnderecoClinica2
        // 
        this.xrLblEnderecoClinica2.Dpi = 254F;
        resources.ApplyResources(this.xrLblEnderecoClinica2, "xrLblEnderecoClinica2");
        this.xrLblEnderecoClinica2.Name = "xrLblEnderecoClinica2";
        this.xrLblEnderecoClinica2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLblEnderecoClinica2.StylePriority.UseFont = false;
        this.xrLblEnderecoClinica2.StylePriority.UseTextAlignment = false;
        this.xrLblEnderecoClinica2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
        this.xrLblEnderecoClinica2.Visible = false;
        this.xrLblEnderecoClinica2.WordWrap = false;
        // 
        // xrLine3
        // 
        this.xrLine3.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        this.xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLine3.Dpi = 254F;
        this.xrLine3.LineWidth = 3;
        resources.ApplyResources(this.xrLine3, "xrLine3");
        this.xrLine3.Name = "xrLine3";
        this.xrLine3.StylePriority.UseBorders = false;
        // 
        // xrPgInfoData
        // 
        this.xrPgInfoData.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        this.xrPgInfoData.Dpi = 254F;
        resources.ApplyResources(this.xrPgInfoData, "xrPgInfoData");
        this.xrPgInfoData.Name = "xrPgInfoData";
        this.xrPgInfoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrPgInfoData.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
        this.xrPgInfoData.StylePriority.UseFont = false;
        this.xrPgInfoData.StylePriority.UseTextAlignment = false;
        this.xrPgInfoData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
        // 
        // xrPgInfoNumPag
        // 
        this.xrPgInfoNumPag.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        this.xrPgInfoNumPag.Dpi = 254F;
        resources.ApplyResources(this.xrPgInfoNumPag, "xrPgInfoNumPag");
        this.xrPgInfoNumPag.Name = "xrPgInfoNumPag";
        this.xrPgInfoNumPag.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrPgInfoNumPag.StylePriority.UseFont = false;
        this.xrPgInfoNumPag.StylePriority.UseTextAlignment = false;
        this.xrPgInfoNumPag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
        // 
        // Detail
        // 
        this.Detail.Dpi = 254F;
        this.Detail.Height = 238;
        this.Detail.KeepTogether = true;
        this.Detail.Name = "Detail";
        this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
        this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        // 
        // PageFooter
        // 
        this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4,
            this.xrLabel13});
        this.PageFooter.Dpi = 254F;
        this.PageFooter.Height = 56;
        this.PageFooter.Name = "PageFooter";
        this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
        this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        // 
        // xrLine4
        // 
        this.xrLine4.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        this.xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLine4.Dpi = 254F;
        this.xrLine4.LineWidth = 3;
        resources.ApplyResources(this.xrLine4, "xrLine4");
        this.xrLine4.Name = "xrLine4";
        this.xrLine4.StylePriority.UseBorders = false;
        // 
        // xrLabel13
        // 
        this.xrLabel13.Dpi = 254F;
        resources.ApplyResources(this.xrLabel13, "xrLabel13");
        this.xrLabel13.Name = "xrLabel13";
        this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel13.StylePriority.UseFont = false;
        this.xrLabel13.StylePriority.UseForeColor = false;
        this.xrLabel13.StylePriority.UseTextAlignment = false;
        this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        // 
        // xrLine2
        // 
        this.xrLine2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        this.xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLine2.Dpi = 254F;
        this.xrLine2.LineWidth = 3;
        resources.ApplyResources(this.xrLine2, "xrLine2");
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
        this.GroupHeader1.Dpi = 254F;
        this.GroupHeader1.Height = 154;
        this.GroupHeader1.Name = "GroupHeader1";
        this.GroupHeader1.RepeatEveryPage = true;
        // 
        // Inherited_RelTemplateGroupBy
        // 
        this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.PageHeader,
            this.Detail,
            this.PageFooter,
            this.GroupHeader1});
        this.Dpi = 254F;
        this.DrawGrid = false;
        this.SnapGridSize = 2F;
        this.Margins = new System.Drawing.Printing.Margins(254, 61, 254, 254);
        this.PageHeight = 2969;
        this.PageWidth = 2101;
        this.PaperKind = System.Drawing.Printing.PaperKind.A4;
        this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
        this.Version = "8.2";
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }

    #endregion


    #region Grupo de Controles de Tela
    protected DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
    protected DevExpress.XtraReports.UI.XRLine xrLine1;
    protected DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
    protected DevExpress.XtraReports.UI.XRLine xrLine2;
    protected DevExpress.XtraReports.UI.XRLabel xrLabel13;
    protected DevExpress.XtraReports.UI.XRLine xrLine4;
    protected DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
    public DevExpress.XtraReports.UI.XRLine xrLine3;
    public DevExpress.XtraReports.UI.XRPictureBox xrPicBoxLogoClienteRel;
    public DevExpress.XtraReports.UI.XRPageInfo xrPgInfoData;
    public DevExpress.XtraReports.UI.XRPageInfo xrPgInfoNumPag;
    public DevExpress.XtraReports.UI.XRLabel xrLblEnderecoClinica;
    public DevExpress.XtraReports.UI.XRLabel xrLblEnderecoClinica2;
    public DevExpress.XtraReports.UI.XRLabel xrLblNomeClinica;
    #endregion
}
