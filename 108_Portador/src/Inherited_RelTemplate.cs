/*
 * Provides a base A4 report layout whose page header shows a clinic name, a logo, a title and a
 * filter caption, all filled in at print time. Assigning the system object through CSis reads the
 * clinic id from its parameters and fetches that clinic's record through a web service. Each time
 * the page header prints, the logo is requested over HTTP and the name label is set from the
 * fetched record. Title and filter text are held in fields and copied into their labels by
 * BeforePrint handlers, so they must be set before the report renders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.IO;

using ValreNia.Sistema;


public class Inherited_RelTemplate : DevExpress.XtraReports.UI.XtraReport
{
    protected IContainer components;
    protected XRLine xrLine1;
    protected DetailBand Detail;
    protected XRLine xrLine3;
    protected PageFooterBand PageFooter;
    protected XRLine xrLine2;
    protected XRLabel xrLabel13;
    protected XRLine xrLine4;
    protected XRPictureBox xrPicBoxLogoClienteRel;
    protected PageHeaderBand PageHeader;
    protected XRPageInfo xrPgInfoNumPag;
    protected XRLabel xrLblNomeClinica;
    protected XRPageInfo xrPgInfoData;
    protected XRLabel xrLblFiltro;
    protected XRLabel xrLblTituloRelatorio;
    private TopMarginBand topMarginBand1;
    private BottomMarginBand bottomMarginBand1;

	/// <summary>
	/// Set only through CSis; CarregarLogo and lCarregaDadosClinica use it, so a report built with
	/// the parameterless constructor needs CSis assigned before printing.
	/// </summary>
	private ValreNia.Sistema.Sistema cSis;

	private string cTituloRelatorio = "";
	private string cFiltro = "";

	private wcGmcRelTemplate.Portador.dsPortador.EmpresaPortadorDataTable cPortadorDataTable;
	/// <summary>
	/// Stays 0 until CSis receives a non-null value; CarregarLogo sends it as the portador id in
	/// the logo filter.
	/// </summary>
	private int					  _idClinica;

	private ValreNia.Sistema.Parametros cParametros;

    public Inherited_RelTemplate()
    {
        InitializeComponent();
    }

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

	public ValreNia.Sistema.Parametros Parametros
	{
		set
		{
			cParametros = value;
		}

		get
		{
			return cParametros;
		}
	}

	public string LabelFiltro
	{
		set
		{
			cFiltro = value;
		}

		get
		{
			return cFiltro;
		}
	}

	/// <summary>
	/// Sets the csis and loads the clinic data.
	/// </summary>
	/// <value>The csis.</value>
	public ValreNia.Sistema.Sistema CSis
	{
		set
		{
			// A null value is ignored, leaving any earlier system object, clinic id and clinic
			// table in place.
			if(value != null)
			{
				cSis = value;
				// The IdClinica parameter value is converted to int, so a value of "12" gives
				// clinic 12; the clinic table is then fetched right away, inside the setter.
				_idClinica = Convert.ToInt32(cSis.Parametros.pGetItemDados("IdClinica").Valor);
				cPortadorDataTable = lCarregaDadosClinica(_idClinica);
			}
		}
	}

	public Inherited_RelTemplate(ValreNia.Sistema.Sistema pSis)
	{
		InitializeComponent();
		// Assigns through the property rather than the field so the clinic id and clinic data load
		// during construction.
		CSis = pSis;
	}

	private wcGmcRelTemplate.Portador.dsPortador.EmpresaPortadorDataTable lCarregaDadosClinica(int pIdClinica)
	{
		wcGmcRelTemplate.Portador.Portador _WebServicePortador = (wcGmcRelTemplate.Portador.Portador)cSis.CriarWebService(typeof(wcGmcRelTemplate.Portador.Portador));
		// Calls the web service with freshly generated session info and the clinic id; the
		// returned table becomes cPortadorDataTable.
		return _WebServicePortador.GetPortadorAndEnderecoByIdPortador(cSis.SessaoInfoGerar(), pIdClinica);
	}

	private void lAtualizaLabelsClinica()
	{
		// The name is set only when exactly one row came back; with no table, no row or several
		// rows the label keeps its designer text.
		if (cPortadorDataTable != null && cPortadorDataTable.Rows.Count == 1)
		{
			System.Data.DataRow drv = cPortadorDataTable.Rows[0];
			xrLblNomeClinica.Text		 = drv["FantasiaApelido"].ToString();
		}
	}
	/// <summary>
	/// Pages the header_ before print.
	/// </summary>
	/// <param name="sender">The sender.</param>
	/// <param name="e">The <see cref="System.Drawing.Printing.PrintEventArgs"/> instance containing the event data.</param>
    public void PageHeader_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
		// The logo is loaded before the labels are updated, and both run each time the page header
		// prints.
		CarregarLogo();
		lAtualizaLabelsClinica();
    }

	private void CarregarLogo()
	{
        RENSATO.Entities.Gemed.GestaoDocumentos.Entities.PortadorDocumentoArquivo filtroParaImagem = new RENSATO.Entities.Gemed.GestaoDocumentos.Entities.PortadorDocumentoArquivo()
        {
            Tipo = RENSATO.Entities.Gemed.GestaoDocumentos.Entities.PortadorDocumentoArquivo.TIPO_REPORT,
            Portador = new RENSATO.Entities.Gemed.Base.Entities.Portador()
            {
                IdPortador = this._idClinica
            }
        };


        // Posts the JSON-serialized filter, a report-type document for this clinic, to
        // DocumentoArquivo/RecuperarImagemPorPortador.
        RENSATO.Core.Http.HttpClientRequest request = RENSATO.Core.Http.HttpClientTask.CreateRequest(cSis, "DocumentoArquivo", "RecuperarImagemPorPortador",
            RENSATO.Core.Http.HttpMethod.POST, RENSATO.Core.JSON.JSONUtil.Serialize(filtroParaImagem));
        // A request error stops printing with an exception that carries the request's error
        // message.
        if (request.HasError)
            throw new Exception("Ocorreu um erro ao Consultar as Informações. Erro: " + request.ErrorMessage);

        RENSATO.Entities.Gemed.GestaoDocumentos.Entities.PortadorDocumentoArquivo imagem = request.ResultAs<RENSATO.Entities.Gemed.GestaoDocumentos.Entities.PortadorDocumentoArquivo>();

        // When a record with a document file returns, its bytes are decoded into the picture box;
        // otherwise the box points to LogoClienteRel.JPG in the executable's folder.
        if ((imagem != null) && (imagem.DocumentoArquivo != null))
        {
            // Convert byte[] to Image
            MemoryStream ms = new MemoryStream(imagem.DocumentoArquivo.Conteudo);
            xrPicBoxLogoClienteRel.Image = Image.FromStream(ms);
        }
        else
        {
            this.xrPicBoxLogoClienteRel.ImageUrl = Path.GetDirectoryName(Application.ExecutablePath) + @"\LogoClienteRel.JPG";
        }
    }
	
	/// <summary>
	/// Titulo relatorio_ before print.
	/// </summary>
	/// <param name="sender">The sender.</param>
	/// <param name="e">The <see cref="System.Drawing.Printing.PrintEventArgs"/> instance containing the event data.</param>
    public void xrLblTituloRelatorio_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
        // The sender is cast to XRLabel, so this handler fits only label controls; it writes the
        // title current at print time, an empty string if none was set.
        XRLabel textbox = (XRLabel)sender;
        textbox.Text = cTituloRelatorio;
    }

	/// <summary>
	/// Labels the filtro_ before print.
	/// </summary>
	/// <param name="sender">The sender.</param>
	/// <param name="e">The <see cref="System.Drawing.Printing.PrintEventArgs"/> instance containing the event data.</param>
    public void xrLblFiltro_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
        XRLabel textbox = (XRLabel)sender;
        textbox.Text = cFiltro;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the bands and controls, applies sizes, positions and fonts from the class resources,
    /// and attaches the BeforePrint handlers that fill the header.
    /// </summary>
    protected void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(Inherited_RelTemplate));
        xrLblTituloRelatorio = new DevExpress.XtraReports.UI.XRLabel();
        xrLine1 = new DevExpress.XtraReports.UI.XRLine();
        PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
        xrLblNomeClinica = new DevExpress.XtraReports.UI.XRLabel();
        xrLblFiltro = new DevExpress.XtraReports.UI.XRLabel();
        xrLine3 = new DevExpress.XtraReports.UI.XRLine();
        xrPgInfoData = new DevExpress.XtraReports.UI.XRPageInfo();
        xrPgInfoNumPag = new DevExpress.XtraReports.UI.XRPageInfo();
        xrPicBoxLogoClienteRel = new DevExpress.XtraReports.UI.XRPictureBox();
        Detail = new DevExpress.XtraReports.UI.DetailBand();
        PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
        xrLine4 = new DevExpress.XtraReports.UI.XRLine();
        xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
        xrLine2 = new DevExpress.XtraReports.UI.XRLine();
        topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
        bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        // 
        // xrLblTituloRelatorio
        // 
        resources.ApplyResources(this.xrLblTituloRelatorio, "xrLblTituloRelatorio");
        this.xrLblTituloRelatorio.Name = "xrLblTituloRelatorio";
        this.xrLblTituloRelatorio.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
        this.xrLblTituloRelatorio.StylePriority.UseFont = false;
        this.xrLblTituloRelatorio.StylePriority.UseTextAlignment = false;
        this.xrLblTituloRelatorio.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLblTituloRelatorio_BeforePrint);
        // 
        // xrLine1
        // 
        this.xrLine1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLine1, "xrLine1");
        this.xrLine1.LineWidth = 3;
        this.xrLine1.Name = "xrLine1";
        this.xrLine1.StylePriority.UseBorders = false;
        // 
        // PageHeader
        // 
        this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblNomeClinica,
            this.xrLblFiltro,
            this.xrLine3,
            this.xrPgInfoData,
            this.xrPgInfoNumPag,
            this.xrPicBoxLogoClienteRel,
            this.xrLblTituloRelatorio});
        resources.ApplyResources(this.PageHeader, "PageHeader");
        this.PageHeader.Name = "PageHeader";
        this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
        this.PageHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.PageHeader_BeforePrint);
        // 
        // xrLblNomeClinica
        // 
        resources.ApplyResources(this.xrLblNomeClinica, "xrLblNomeClinica");
        this.xrLblNomeClinica.Name = "xrLblNomeClinica";
        this.xrLblNomeClinica.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
        this.xrLblNomeClinica.StylePriority.UseFont = false;
        this.xrLblNomeClinica.StylePriority.UseTextAlignment = false;
        this.xrLblNomeClinica.WordWrap = false;
        // 
        // xrLblFiltro
        // 
        resources.ApplyResources(this.xrLblFiltro, "xrLblFiltro");
        this.xrLblFiltro.Name = "xrLblFiltro";
        this.xrLblFiltro.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
        this.xrLblFiltro.StylePriority.UseFont = false;
        this.xrLblFiltro.StylePriority.UseTextAlignment = false;
        this.xrLblFiltro.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLblFiltro_BeforePrint);
        // 
        // xrLine3
        // 
        this.xrLine3.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        this.xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLine3, "xrLine3");
        this.xrLine3.LineWidth = 3;
        this.xrLine3.Name = "xrLine3";
        this.xrLine3.StylePriority.UseBorders = false;
        // 
        // xrPgInfoData
        // 
        this.xrPgInfoData.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        resources.ApplyResources(this.xrPgInfoData, "xrPgInfoData");
        this.xrPgInfoData.Name = "xrPgInfoData";
        this.xrPgInfoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
        this.xrPgInfoData.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
        this.xrPgInfoData.StylePriority.UseFont = false;
        this.xrPgInfoData.StylePriority.UseTextAlignment = false;
        // 
        // xrPgInfoNumPag
        // 
        this.xrPgInfoNumPag.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        resources.ApplyResources(this.xrPgInfoNumPag, "xrPgInfoNumPag");
        this.xrPgInfoNumPag.Name = "xrPgInfoNumPag";
        this.xrPgInfoNumPag.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
        this.xrPgInfoNumPag.StylePriority.UseFont = false;
        this.xrPgInfoNumPag.StylePriority.UseTextAlignment = false;
        // 
        // xrPicBoxLogoClienteRel
        // 
        this.xrPicBoxLogoClienteRel.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        resources.ApplyResources(this.xrPicBoxLogoClienteRel, "xrPicBoxLogoClienteRel");
        this.xrPicBoxLogoClienteRel.Name = "xrPicBoxLogoClienteRel";
        this.xrPicBoxLogoClienteRel.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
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
        this.xrLine4.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        this.xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLine4, "xrLine4");
        this.xrLine4.LineWidth = 3;
        this.xrLine4.Name = "xrLine4";
        this.xrLine4.StylePriority.UseBorders = false;
        // 
        // xrLabel13
        // 
        resources.ApplyResources(this.xrLabel13, "xrLabel13");
        this.xrLabel13.Name = "xrLabel13";
        this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
        this.xrLabel13.StylePriority.UseFont = false;
        this.xrLabel13.StylePriority.UseForeColor = false;
        this.xrLabel13.StylePriority.UseTextAlignment = false;
        // 
        // xrLine2
        // 
        this.xrLine2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        this.xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLine2, "xrLine2");
        this.xrLine2.LineWidth = 3;
        this.xrLine2.Name = "xrLine2";
        this.xrLine2.StylePriority.UseBorders = false;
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
        // Inherited_RelTemplate
        // 
        this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.PageHeader,
            this.Detail,
            this.PageFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
        resources.ApplyResources(this, "$this");
        this.DrawGrid = false;
        this.Margins = new System.Drawing.Printing.Margins(254, 61, 254, 254);
        this.PageHeight = 2969;
        this.PageWidth = 2101;
        this.PaperKind = System.Drawing.Printing.PaperKind.A4;
        this.Version = "12.1";
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }
}
