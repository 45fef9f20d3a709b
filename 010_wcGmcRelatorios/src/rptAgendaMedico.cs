/*
 * Lays out a DevExpress appointment report over the RelatorioAgenda table of the bound data set.
 * Rows are grouped by NomeMedico in the outer header, which breaks the page and repeats on every
 * page, and by the calendar day in the inner header; detail rows are sorted by DataHoraInicio. The
 * Parametros constructor reshapes the bands before rendering: it can drop the exam value column,
 * switch to a summary layout with per-day sums, or switch to a detailed layout without day
 * grouping. At print time, BeforePrint handlers fill unbound labels from the current row: weekday
 * text, age, joined phone numbers and a footnote flag.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Drawing.Printing;
using ValreNia.Sistema;

public class rptAgendaMedico : DevExpress.XtraReports.UI.XtraReport {
    private IContainer components;
    private DetailBand Detail;
    private PageHeaderBand PageHeader;
    private PageFooterBand PageFooter;
    private XRLabel xrLblData;
    private XRLabel xrLblNome;
    private XRLabel xrLblExame;
    private XRLabel xrLblMAssistente;
    private XRLabel xrLblNascimento;
    private XRLabel xrLblFone;
    private XRPictureBox xrPbLogo;
    private XRPageInfo xrPiDataImpressao;
    private XRPageInfo xrPiNrPagina;
    private XRLabel rxLblBy;
    private XRLine xrLine2;
    private XRLabel xrlblDetailComplemento;
    private XRLabel xrLblConvenio;
    private XRLabel xrLblCodIntegracao;
    private XRLabel xrlblRubricaPrimConsulta;
    private XRLabel xrlblDetailVlExame;
    private XRLabel xrLblNotaRodapeVlExame;
    /// <summary>
    /// Holds GetDate([DataHoraInicio]), the start time with its time part removed;
    /// DataAgendaGroupHeader groups on it so all of a day's appointments fall in one group.
    /// </summary>
    private CalculatedField SomenteData;
    private XRLabel xrlblTitulo;
    private XRLabel xrlblDetalheData;
    private GroupHeaderBand DataAgendaGroupHeader;
    private GroupHeaderBand MedicoGroupHeader;
    private XRLabel xrLblTituloData;
    private XRLabel xrlblSomenteData;
    private ReportFooterBand ReportFooter;
    private XRLabel xrLblSumVlExame;
    private XRLabel xrLblTotalGeral;
    private XRLabel xrlblHeaderSumTotalGrupo;
    private XRLabel xrlblAuxTotalPorGrupo;
    private XRLabel xrlblTituloRegistro;
    private XRLabel xrlblTituloComplemento;
    private XRLabel xrlblTituloVlExame;
    private XRLabel xrLblTituloConvenio;
    private XRLabel xrlblTituloFone;
    private XRLabel xrlblTituloExame;
    private XRLabel xrlblTituloMedAssis;
    private XRLabel xrlblTituloIdade;
    private XRLabel xrlblTituloPaciente;
    private XRLabel xrlblTituloHora;
    private XRLine xrLine1;
    private XRLine xrLine3;
    private TopMarginBand topMarginBand1;
    private BottomMarginBand bottomMarginBand1;
    /// <summary>
    /// Serves as the report's DataSource, with DataMember "RelatorioAgenda"; the bindings and
    /// GetCurrentColumnValue calls read that table's columns.
    /// </summary>
    public wcGmcRelatorios.Agenda.dsAgenda dsAgenda1;
    private XRLabel xrLblTituloSintetico;
    private XRLabel xrLabel2;
    private XRPageInfo xrPageInfo1;
    private XRPageInfo xrPageInfo2;
    private XRPictureBox xrPictureBox1;
    private XRLine xrLine4;
    private XRLabel xrDia;

    public rptAgendaMedico() {
        InitializeComponent();
    }

    /// <summary>
    /// Runs InitializeComponent first, because lLeParametros moves, hides and removes bands and
    /// controls that must already exist.
    /// </summary>
    public rptAgendaMedico(Parametros pParametros) : this()  {
        lLeParametros(pParametros);
    }

    private void lLeParametros(Parametros pParametros) {
        // The value column is removed only when RetiraValorExame is present and false; a missing
        // item or a true value keeps it.
        if (pParametros.pContainsItemDados("RetiraValorExame") && !Convert.ToBoolean(pParametros.pGetItemDados("RetiraValorExame").Valor)) {
            lRetiraValorExame();
        }

        // Without TipoRelatorio every designed band stays. "S" is compared case-sensitively, and
        // any other value selects the detailed layout.
        if (pParametros.pContainsItemDados("TipoRelatorio")) {
            if (pParametros.pGetItemDados("TipoRelatorio").Valor.ToString().Equals("S")) {
                lAjustaRelatorioParaSintetico();

                // The title is set only in summary mode, because xrLblTituloSintetico sits in
                // PageHeader, which the detailed layout removes.
                if (pParametros.pContainsItemDados("Titulo")) {
                    xrLblTituloSintetico.Text = pParametros.pGetItemDados("Titulo").Valor.ToString();
                }
            } else {
                lRedefineGruposParaAnalitico();
            }
        }
    }

    /// <summary>
    /// Produces the culture's short date followed by the Portuguese weekday, for example "&lt;short
    /// date&gt; - Sexta-feira" for a Friday; the default branch gives an empty name.
    /// </summary>
    private string lMontaTextoData(DateTime pData) {
        string cDiaDSC;

        switch (pData.DayOfWeek) {
            case DayOfWeek.Friday:
                cDiaDSC = "Sexta-feira";
                break;
            case DayOfWeek.Monday:
                cDiaDSC = "Segunda-feira";
                break;
            case DayOfWeek.Saturday:
                cDiaDSC = "Sábado";
                break;
            case DayOfWeek.Sunday:
                cDiaDSC = "Domingo";
                break;
            case DayOfWeek.Thursday:
                cDiaDSC = "Quinta-feira";
                break;
            case DayOfWeek.Tuesday:
                cDiaDSC = "Terça-feira";
                break;
            case DayOfWeek.Wednesday:
                cDiaDSC = "Quarta-feira";
                break;
            default:
                cDiaDSC = string.Empty;
                break;
        }

        return string.Format("{0} - {1}", pData.ToShortDateString(), cDiaDSC);
    }

    /// <summary>
    /// Uses the same weekday mapping but returns only "- Quarta-feira" style text, because
    /// xrlblSomenteData prints the date itself.
    /// </summary>
    private string lMontaTextoSomenteData(DateTime pData) {
        string cDiaDSC;

        switch (pData.DayOfWeek) {
            case DayOfWeek.Friday:
                cDiaDSC = "Sexta-feira";
                break;
            case DayOfWeek.Monday:
                cDiaDSC = "Segunda-feira";
                break;
            case DayOfWeek.Saturday:
                cDiaDSC = "Sábado";
                break;
            case DayOfWeek.Sunday:
                cDiaDSC = "Domingo";
                break;
            case DayOfWeek.Thursday:
                cDiaDSC = "Quinta-feira";
                break;
            case DayOfWeek.Tuesday:
                cDiaDSC = "Terça-feira";
                break;
            case DayOfWeek.Wednesday:
                cDiaDSC = "Quarta-feira";
                break;
            default:
                cDiaDSC = string.Empty;
                break;
        }

        return string.Format("- {0}", cDiaDSC);
    }

    /// <summary>
    /// Retrai do relatório, a informação do valor do exame
    /// </summary>
    public void lRetiraValorExame() {
        // Complemento takes over the value column's positions before that column is removed, so no
        // gap is left in the header or the row.
        xrlblTituloComplemento.Location = xrlblTituloVlExame.Location;
        xrlblDetailComplemento.Location = xrlblDetailVlExame.Location;

        MedicoGroupHeader.Controls.Remove(xrlblTituloVlExame);
        Detail.Controls.Remove(xrlblDetailVlExame);

        // Along with the shorter detail row, this also hides the day header and report footer,
        // which carry the per-day sum and the grand total of ValorExame.
        Detail.Height = 55;
        xrlblDetailVlExame.Visible = false;
        DataAgendaGroupHeader.Visible = false;
        ReportFooter.Visible = false;
    }

    private void lAjustaRelatorioParaSintetico() {
        // Only the day group header then prints, and xrlblHeaderSumTotalGrupo shows each day's
        // ValorExame sum through its group-running summary.
        Bands.Remove(MedicoGroupHeader);
        Detail.Visible = false;

        xrlblRubricaPrimConsulta.Visible = false;
        xrlblAuxTotalPorGrupo.Visible = true;
        xrlblHeaderSumTotalGrupo.Visible = true;

        foreach (XRControl xrTitulo in MedicoGroupHeader.Controls) {
            if (xrTitulo.Tag.ToString().Equals("RemoveSintetico")) {
                xrTitulo.Visible = false;
            }
        }
    }

    private void lRedefineGruposParaAnalitico() {
        // The detailed layout keeps only the doctor header, detail rows, page footer and margins,
        // so the date and column titles come from MedicoGroupHeader.
        Bands.Remove(PageHeader);
        Bands.Remove(DataAgendaGroupHeader);
        Bands.Remove(ReportFooter);
    }

    private void MedicoGroupHeader_BeforePrint(object sender, PrintEventArgs e) {
        // Reloads the logo from LogoClienteRel.JPG in the executable's folder each time the doctor
        // header prints.
        xrPbLogo.ImageUrl = Path.GetDirectoryName(Application.ExecutablePath) + "\\LogoClienteRel.JPG";
        xrlblDetalheData.Text = lMontaTextoData(Convert.ToDateTime(GetCurrentColumnValue("DataHoraInicio")));
    }

    private void DataAgendaGroupHeader_BeforePrint(object sender, PrintEventArgs e) {
        // Replaces the bound text, whose format has a three-digit year pattern, with a dd/MM/yyyy
        // date.
        xrlblSomenteData.Text = string.Format("{0:dd/MM/yyyy}", GetCurrentColumnValue("DataHoraInicio"));
        xrDia.Text = lMontaTextoSomenteData(Convert.ToDateTime(GetCurrentColumnValue("DataHoraInicio")));
    }

    private void Detail_BeforePrint(object sender, PrintEventArgs e) {
        // A DBNull birth date gives an empty age; otherwise the value is parsed from its string
        // form, so parsing follows the current culture.
        xrLblNascimento.Text = Convert.IsDBNull(GetCurrentColumnValue("Nascimento")) ? string.Empty : IdadeAnoMesDia(DateTime.Parse(GetCurrentColumnValue("Nascimento").ToString()));
        xrLblFone.Text = FormataFone();

        // The footnote shows when ValorExame is blank or zero; a DBNull value converts to an empty
        // string and so counts as blank.
        xrLblNotaRodapeVlExame.Visible = string.IsNullOrWhiteSpace(GetCurrentColumnValue("ValorExame").ToString()) || Convert.ToDouble(GetCurrentColumnValue("ValorExame")) == 0;
    }

    /// <summary>
    /// Joins the non-blank Fone, FoneR and FoneAux values with "/", skipping blanks, so a blank
    /// Fone with FoneR "A" and FoneAux "B" gives "A/B".
    /// </summary>
    private string FormataFone() {
        StringBuilder cFone = new StringBuilder();

        if (!string.IsNullOrWhiteSpace(GetCurrentColumnValue("Fone").ToString())) {
            cFone.Append(GetCurrentColumnValue("Fone").ToString());
        }

        if (!string.IsNullOrWhiteSpace(GetCurrentColumnValue("FoneR").ToString())) {
            if (cFone.Length > 0) {
                cFone.AppendFormat("/{0}", GetCurrentColumnValue("FoneR").ToString()); 
            } else {
                cFone.Append(GetCurrentColumnValue("FoneR").ToString()); 
            }
        }

        if (!string.IsNullOrWhiteSpace(GetCurrentColumnValue("FoneAux").ToString())) {
            if (cFone.Length > 0) {
                cFone.AppendFormat("/{0}", GetCurrentColumnValue("FoneAux").ToString()); 
            } else {
                cFone.Append(GetCurrentColumnValue("FoneAux").ToString()); 
            }
        }

        return cFone.ToString();
    }

    public int? CalculaIdade(DateTime pDataNascimento) {
        if (Convert.IsDBNull(pDataNascimento)) {
            return null;
        }

        // Subtracts one year when the birthday has not yet come this year; years differing by 14,
        // with today the 10th of the birth month and the birth day the 20th, gives 13.
        int cIdade = DateTime.Now.Year - pDataNascimento.Year;

        if (DateTime.Now.Month == pDataNascimento.Month) {
            if (DateTime.Now.Day < pDataNascimento.Day) {
                cIdade--;
            }
        } else if (DateTime.Now.Month < pDataNascimento.Month) {
            cIdade--;
        }

        return cIdade;
    }

    /// <summary>
    /// Calcula a idade no Ano / Mes / Dia
    /// </summary>
    /// <param name="pDataNascimento"></param>
    /// <returns></returns>
    public string IdadeAnoMesDia(DateTime pDataNascimento) {
        // Appends a unit to the number: "A" for years. Under one full year it switches to days,
        // "D", and from 30 days to the calendar-month difference, "M".
        int? lIdade = CalculaIdade(pDataNascimento);
        string cTipoIdade = string.Empty;

        if (Convert.IsDBNull(pDataNascimento)) {
            return string.Empty;
        }


        cTipoIdade = "A";

        if (lIdade == 0) {      // Calcula quando neném tem menos de 1 ano de vida
            lIdade = (DateTime.Now.Date - pDataNascimento).Days;
            cTipoIdade = "D";

            if (lIdade >= 30) { // Calcula quando neném tem mais de 1 mês de vida
                // Counts month numbers only and ignores days; a birth in month 3 and a current
                // month 5 of the same year give 2, so "2M".
                lIdade = ((DateTime.Now.Month + (DateTime.Now.Year * 12)) - (pDataNascimento.Month + (pDataNascimento.Year * 12)));
                cTipoIdade = "M";
            }
        }

        return string.Format("{0}{1}", lIdade, cTipoIdade);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
        // components is disposed only on an explicit dispose and only when it was created; the
        // base class then releases the report's own resources.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptAgendaMedico));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            xrlblDetailVlExame = new DevExpress.XtraReports.UI.XRLabel();
            xrLblCodIntegracao = new DevExpress.XtraReports.UI.XRLabel();
            xrLblData = new DevExpress.XtraReports.UI.XRLabel();
            xrLblNome = new DevExpress.XtraReports.UI.XRLabel();
            xrLblNascimento = new DevExpress.XtraReports.UI.XRLabel();
            xrLblMAssistente = new DevExpress.XtraReports.UI.XRLabel();
            xrLblFone = new DevExpress.XtraReports.UI.XRLabel();
            xrLblExame = new DevExpress.XtraReports.UI.XRLabel();
            xrLblConvenio = new DevExpress.XtraReports.UI.XRLabel();
            xrlblDetailComplemento = new DevExpress.XtraReports.UI.XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            xrLblTituloSintetico = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            xrlblTituloRegistro = new DevExpress.XtraReports.UI.XRLabel();
            xrlblTituloComplemento = new DevExpress.XtraReports.UI.XRLabel();
            xrlblTituloVlExame = new DevExpress.XtraReports.UI.XRLabel();
            xrLblTituloConvenio = new DevExpress.XtraReports.UI.XRLabel();
            xrlblTituloFone = new DevExpress.XtraReports.UI.XRLabel();
            xrlblTituloExame = new DevExpress.XtraReports.UI.XRLabel();
            xrlblTituloMedAssis = new DevExpress.XtraReports.UI.XRLabel();
            xrlblTituloIdade = new DevExpress.XtraReports.UI.XRLabel();
            xrlblTituloPaciente = new DevExpress.XtraReports.UI.XRLabel();
            xrlblTituloHora = new DevExpress.XtraReports.UI.XRLabel();
            xrlblDetalheData = new DevExpress.XtraReports.UI.XRLabel();
            xrlblTitulo = new DevExpress.XtraReports.UI.XRLabel();
            xrPiNrPagina = new DevExpress.XtraReports.UI.XRPageInfo();
            xrPiDataImpressao = new DevExpress.XtraReports.UI.XRPageInfo();
            xrPbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrLblNotaRodapeVlExame = new DevExpress.XtraReports.UI.XRLabel();
            xrlblRubricaPrimConsulta = new DevExpress.XtraReports.UI.XRLabel();
            rxLblBy = new DevExpress.XtraReports.UI.XRLabel();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            dsAgenda1 = new wcGmcRelatorios.Agenda.dsAgenda();
            SomenteData = new DevExpress.XtraReports.UI.CalculatedField();
            DataAgendaGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrDia = new DevExpress.XtraReports.UI.XRLabel();
            xrlblHeaderSumTotalGrupo = new DevExpress.XtraReports.UI.XRLabel();
            xrlblAuxTotalPorGrupo = new DevExpress.XtraReports.UI.XRLabel();
            xrlblSomenteData = new DevExpress.XtraReports.UI.XRLabel();
            xrLblTituloData = new DevExpress.XtraReports.UI.XRLabel();
            MedicoGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrLblSumVlExame = new DevExpress.XtraReports.UI.XRLabel();
            xrLblTotalGeral = new DevExpress.XtraReports.UI.XRLabel();
            topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(dsAgenda1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLine3,
            xrlblDetailVlExame,
            xrLblCodIntegracao,
            xrLblData,
            xrLblNome,
            xrLblNascimento,
            xrLblMAssistente,
            xrLblFone,
            xrLblExame,
            xrLblConvenio,
            xrlblDetailComplemento});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("DataHoraInicio", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // xrLine3
            // 
            resources.ApplyResources(this.xrLine3, "xrLine3");
            this.xrLine3.LineWidth = 3;
            this.xrLine3.Name = "xrLine3";
            // 
            // xrlblDetailVlExame
            // 
            this.xrlblDetailVlExame.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RelatorioAgenda.ValorExame", "{0:c}")});
            resources.ApplyResources(this.xrlblDetailVlExame, "xrlblDetailVlExame");
            this.xrlblDetailVlExame.Name = "xrlblDetailVlExame";
            this.xrlblDetailVlExame.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrlblDetailVlExame.StylePriority.UseTextAlignment = false;
            // 
            // xrLblCodIntegracao
            // 
            this.xrLblCodIntegracao.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RelatorioAgenda.CodIntegracao", "{0}")});
            resources.ApplyResources(this.xrLblCodIntegracao, "xrLblCodIntegracao");
            this.xrLblCodIntegracao.Name = "xrLblCodIntegracao";
            this.xrLblCodIntegracao.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLblCodIntegracao.StylePriority.UseFont = false;
            // 
            // xrLblData
            // 
            this.xrLblData.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RelatorioAgenda.DataHoraInicio", "{0:HH:mm}")});
            resources.ApplyResources(this.xrLblData, "xrLblData");
            this.xrLblData.Name = "xrLblData";
            this.xrLblData.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLblData.StylePriority.UseFont = false;
            // 
            // xrLblNome
            // 
            this.xrLblNome.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RelatorioAgenda.Nome")});
            resources.ApplyResources(this.xrLblNome, "xrLblNome");
            this.xrLblNome.Name = "xrLblNome";
            this.xrLblNome.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLblNome.StylePriority.UseFont = false;
            // 
            // xrLblNascimento
            // 
            resources.ApplyResources(this.xrLblNascimento, "xrLblNascimento");
            this.xrLblNascimento.Name = "xrLblNascimento";
            this.xrLblNascimento.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLblNascimento.StylePriority.UseFont = false;
            // 
            // xrLblMAssistente
            // 
            this.xrLblMAssistente.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RelatorioAgenda.NomeMAssistente")});
            resources.ApplyResources(this.xrLblMAssistente, "xrLblMAssistente");
            this.xrLblMAssistente.Name = "xrLblMAssistente";
            this.xrLblMAssistente.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLblMAssistente.StylePriority.UseFont = false;
            // 
            // xrLblFone
            // 
            resources.ApplyResources(this.xrLblFone, "xrLblFone");
            this.xrLblFone.Name = "xrLblFone";
            this.xrLblFone.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLblFone.StylePriority.UseFont = false;
            // 
            // xrLblExame
            // 
            this.xrLblExame.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RelatorioAgenda.Descricao")});
            resources.ApplyResources(this.xrLblExame, "xrLblExame");
            this.xrLblExame.Name = "xrLblExame";
            this.xrLblExame.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLblExame.StylePriority.UseFont = false;
            // 
            // xrLblConvenio
            // 
            this.xrLblConvenio.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RelatorioAgenda.Convenio")});
            resources.ApplyResources(this.xrLblConvenio, "xrLblConvenio");
            this.xrLblConvenio.Name = "xrLblConvenio";
            this.xrLblConvenio.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLblConvenio.StylePriority.UseFont = false;
            // 
            // xrlblDetailComplemento
            // 
            this.xrlblDetailComplemento.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RelatorioAgenda.Complemento")});
            resources.ApplyResources(this.xrlblDetailComplemento, "xrlblDetailComplemento");
            this.xrlblDetailComplemento.Name = "xrlblDetailComplemento";
            this.xrlblDetailComplemento.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrlblDetailComplemento.StylePriority.UseFont = false;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLine4,
            xrLblTituloSintetico,
            xrLabel2,
            xrPageInfo1,
            xrPageInfo2,
            xrPictureBox1});
            resources.ApplyResources(this.PageHeader, "PageHeader");
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageHeader.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
            // 
            // xrLine4
            // 
            resources.ApplyResources(this.xrLine4, "xrLine4");
            this.xrLine4.LineWidth = 3;
            this.xrLine4.Name = "xrLine4";
            // 
            // xrLblTituloSintetico
            // 
            resources.ApplyResources(this.xrLblTituloSintetico, "xrLblTituloSintetico");
            this.xrLblTituloSintetico.Name = "xrLblTituloSintetico";
            this.xrLblTituloSintetico.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLblTituloSintetico.StylePriority.UseFont = false;
            this.xrLblTituloSintetico.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel2
            // 
            resources.ApplyResources(this.xrLabel2, "xrLabel2");
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.WordWrap = false;
            // 
            // xrPageInfo1
            // 
            resources.ApplyResources(this.xrPageInfo1, "xrPageInfo1");
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            resources.ApplyResources(this.xrPageInfo2, "xrPageInfo2");
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            resources.ApplyResources(this.xrPictureBox1, "xrPictureBox1");
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLine1
            // 
            resources.ApplyResources(this.xrLine1, "xrLine1");
            this.xrLine1.LineWidth = 3;
            this.xrLine1.Name = "xrLine1";
            // 
            // xrlblTituloRegistro
            // 
            resources.ApplyResources(this.xrlblTituloRegistro, "xrlblTituloRegistro");
            this.xrlblTituloRegistro.Name = "xrlblTituloRegistro";
            this.xrlblTituloRegistro.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrlblTituloRegistro.StylePriority.UseFont = false;
            this.xrlblTituloRegistro.Tag = "RemoveSintetico";
            // 
            // xrlblTituloComplemento
            // 
            resources.ApplyResources(this.xrlblTituloComplemento, "xrlblTituloComplemento");
            this.xrlblTituloComplemento.Multiline = true;
            this.xrlblTituloComplemento.Name = "xrlblTituloComplemento";
            this.xrlblTituloComplemento.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrlblTituloComplemento.StylePriority.UseFont = false;
            this.xrlblTituloComplemento.Tag = "RemoveSintetico";
            // 
            // xrlblTituloVlExame
            // 
            resources.ApplyResources(this.xrlblTituloVlExame, "xrlblTituloVlExame");
            this.xrlblTituloVlExame.Multiline = true;
            this.xrlblTituloVlExame.Name = "xrlblTituloVlExame";
            this.xrlblTituloVlExame.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrlblTituloVlExame.StylePriority.UseFont = false;
            this.xrlblTituloVlExame.Tag = "RemoveSintetico";
            // 
            // xrLblTituloConvenio
            // 
            resources.ApplyResources(this.xrLblTituloConvenio, "xrLblTituloConvenio");
            this.xrLblTituloConvenio.Multiline = true;
            this.xrLblTituloConvenio.Name = "xrLblTituloConvenio";
            this.xrLblTituloConvenio.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLblTituloConvenio.StylePriority.UseFont = false;
            this.xrLblTituloConvenio.Tag = "RemoveSintetico";
            // 
            // xrlblTituloFone
            // 
            resources.ApplyResources(this.xrlblTituloFone, "xrlblTituloFone");
            this.xrlblTituloFone.Multiline = true;
            this.xrlblTituloFone.Name = "xrlblTituloFone";
            this.xrlblTituloFone.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrlblTituloFone.StylePriority.UseFont = false;
            this.xrlblTituloFone.Tag = "RemoveSintetico";
            // 
            // xrlblTituloExame
            // 
            resources.ApplyResources(this.xrlblTituloExame, "xrlblTituloExame");
            this.xrlblTituloExame.Multiline = true;
            this.xrlblTituloExame.Name = "xrlblTituloExame";
            this.xrlblTituloExame.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrlblTituloExame.StylePriority.UseFont = false;
            this.xrlblTituloExame.Tag = "RemoveSintetico";
            // 
            // xrlblTituloMedAssis
            // 
            resources.ApplyResources(this.xrlblTituloMedAssis, "xrlblTituloMedAssis");
            this.xrlblTituloMedAssis.Multiline = true;
            this.xrlblTituloMedAssis.Name = "xrlblTituloMedAssis";
            this.xrlblTituloMedAssis.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrlblTituloMedAssis.StylePriority.UseFont = false;
            this.xrlblTituloMedAssis.Tag = "RemoveSintetico";
            // 
            // xrlblTituloIdade
            // 
            resources.ApplyResources(this.xrlblTituloIdade, "xrlblTituloIdade");
            this.xrlblTituloIdade.Multiline = true;
            this.xrlblTituloIdade.Name = "xrlblTituloIdade";
            this.xrlblTituloIdade.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrlblTituloIdade.StylePriority.UseFont = false;
            this.xrlblTituloIdade.Tag = "RemoveSintetico";
            // 
            // xrlblTituloPaciente
            // 
            resources.ApplyResources(this.xrlblTituloPaciente, "xrlblTituloPaciente");
            this.xrlblTituloPaciente.Name = "xrlblTituloPaciente";
            this.xrlblTituloPaciente.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrlblTituloPaciente.StylePriority.UseFont = false;
            this.xrlblTituloPaciente.Tag = "RemoveSintetico";
            // 
            // xrlblTituloHora
            // 
            resources.ApplyResources(this.xrlblTituloHora, "xrlblTituloHora");
            this.xrlblTituloHora.Name = "xrlblTituloHora";
            this.xrlblTituloHora.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrlblTituloHora.StylePriority.UseFont = false;
            this.xrlblTituloHora.Tag = "RemoveSintetico";
            // 
            // xrlblDetalheData
            // 
            resources.ApplyResources(this.xrlblDetalheData, "xrlblDetalheData");
            this.xrlblDetalheData.Name = "xrlblDetalheData";
            this.xrlblDetalheData.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrlblDetalheData.StylePriority.UseFont = false;
            this.xrlblDetalheData.StylePriority.UseTextAlignment = false;
            // 
            // xrlblTitulo
            // 
            this.xrlblTitulo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RelatorioAgenda.NomeMedico", "AGENDAS DO MÉDICO {0}")});
            resources.ApplyResources(this.xrlblTitulo, "xrlblTitulo");
            this.xrlblTitulo.Name = "xrlblTitulo";
            this.xrlblTitulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrlblTitulo.StylePriority.UseFont = false;
            this.xrlblTitulo.StylePriority.UseTextAlignment = false;
            this.xrlblTitulo.WordWrap = false;
            // 
            // xrPiNrPagina
            // 
            resources.ApplyResources(this.xrPiNrPagina, "xrPiNrPagina");
            this.xrPiNrPagina.Name = "xrPiNrPagina";
            this.xrPiNrPagina.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrPiNrPagina.StylePriority.UseFont = false;
            this.xrPiNrPagina.StylePriority.UseTextAlignment = false;
            // 
            // xrPiDataImpressao
            // 
            this.xrPiDataImpressao.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            resources.ApplyResources(this.xrPiDataImpressao, "xrPiDataImpressao");
            this.xrPiDataImpressao.Name = "xrPiDataImpressao";
            this.xrPiDataImpressao.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrPiDataImpressao.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPiDataImpressao.StylePriority.UseFont = false;
            this.xrPiDataImpressao.StylePriority.UseTextAlignment = false;
            // 
            // xrPbLogo
            // 
            this.xrPbLogo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            resources.ApplyResources(this.xrPbLogo, "xrPbLogo");
            this.xrPbLogo.Name = "xrPbLogo";
            this.xrPbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLblNotaRodapeVlExame,
            xrlblRubricaPrimConsulta,
            rxLblBy,
            xrLine2});
            resources.ApplyResources(this.PageFooter, "PageFooter");
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // xrLblNotaRodapeVlExame
            // 
            resources.ApplyResources(this.xrLblNotaRodapeVlExame, "xrLblNotaRodapeVlExame");
            this.xrLblNotaRodapeVlExame.Name = "xrLblNotaRodapeVlExame";
            this.xrLblNotaRodapeVlExame.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLblNotaRodapeVlExame.StylePriority.UseFont = false;
            // 
            // xrlblRubricaPrimConsulta
            // 
            resources.ApplyResources(this.xrlblRubricaPrimConsulta, "xrlblRubricaPrimConsulta");
            this.xrlblRubricaPrimConsulta.Name = "xrlblRubricaPrimConsulta";
            this.xrlblRubricaPrimConsulta.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrlblRubricaPrimConsulta.StylePriority.UseFont = false;
            // 
            // rxLblBy
            // 
            resources.ApplyResources(this.rxLblBy, "rxLblBy");
            this.rxLblBy.Name = "rxLblBy";
            this.rxLblBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.rxLblBy.StylePriority.UseFont = false;
            this.rxLblBy.StylePriority.UseForeColor = false;
            this.rxLblBy.StylePriority.UseTextAlignment = false;
            // 
            // xrLine2
            // 
            resources.ApplyResources(this.xrLine2, "xrLine2");
            this.xrLine2.LineWidth = 3;
            this.xrLine2.Name = "xrLine2";
            // 
            // dsAgenda1
            // 
            this.dsAgenda1.DataSetName = "dsAgenda";
            this.dsAgenda1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // SomenteData
            // 
            this.SomenteData.DataMember = "RelatorioAgenda";
            resources.ApplyResources(this.SomenteData, "SomenteData");
            this.SomenteData.Expression = "GetDate([DataHoraInicio])";
            this.SomenteData.FieldType = DevExpress.XtraReports.UI.FieldType.DateTime;
            this.SomenteData.Name = "SomenteData";
            // 
            // DataAgendaGroupHeader
            // 
            this.DataAgendaGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrDia,
            xrlblHeaderSumTotalGrupo,
            xrlblAuxTotalPorGrupo,
            xrlblSomenteData,
            xrLblTituloData});
            resources.ApplyResources(this.DataAgendaGroupHeader, "DataAgendaGroupHeader");
            this.DataAgendaGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("SomenteData", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.DataAgendaGroupHeader.KeepTogether = true;
            this.DataAgendaGroupHeader.Name = "DataAgendaGroupHeader";
            this.DataAgendaGroupHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DataAgendaGroupHeader_BeforePrint);
            // 
            // xrDia
            // 
            resources.ApplyResources(this.xrDia, "xrDia");
            this.xrDia.Name = "xrDia";
            this.xrDia.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrDia.StylePriority.UseFont = false;
            // 
            // xrlblHeaderSumTotalGrupo
            // 
            this.xrlblHeaderSumTotalGrupo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RelatorioAgenda.ValorExame")});
            resources.ApplyResources(this.xrlblHeaderSumTotalGrupo, "xrlblHeaderSumTotalGrupo");
            this.xrlblHeaderSumTotalGrupo.Name = "xrlblHeaderSumTotalGrupo";
            this.xrlblHeaderSumTotalGrupo.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrlblHeaderSumTotalGrupo.StylePriority.UseFont = false;
            this.xrlblHeaderSumTotalGrupo.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(xrSummary1, "xrSummary1");
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrlblHeaderSumTotalGrupo.Summary = xrSummary1;
            // 
            // xrlblAuxTotalPorGrupo
            // 
            resources.ApplyResources(this.xrlblAuxTotalPorGrupo, "xrlblAuxTotalPorGrupo");
            this.xrlblAuxTotalPorGrupo.Name = "xrlblAuxTotalPorGrupo";
            this.xrlblAuxTotalPorGrupo.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrlblAuxTotalPorGrupo.StylePriority.UseFont = false;
            this.xrlblAuxTotalPorGrupo.StylePriority.UseTextAlignment = false;
            // 
            // xrlblSomenteData
            // 
            this.xrlblSomenteData.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RelatorioAgenda.DataHoraInicio", "{0:dd/MM/yyy}")});
            resources.ApplyResources(this.xrlblSomenteData, "xrlblSomenteData");
            this.xrlblSomenteData.Name = "xrlblSomenteData";
            this.xrlblSomenteData.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrlblSomenteData.StylePriority.UseFont = false;
            // 
            // xrLblTituloData
            // 
            resources.ApplyResources(this.xrLblTituloData, "xrLblTituloData");
            this.xrLblTituloData.Name = "xrLblTituloData";
            this.xrLblTituloData.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLblTituloData.StylePriority.UseFont = false;
            // 
            // MedicoGroupHeader
            // 
            this.MedicoGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPbLogo,
            xrPiDataImpressao,
            xrPiNrPagina,
            xrlblTitulo,
            xrlblDetalheData,
            xrlblTituloHora,
            xrlblTituloPaciente,
            xrlblTituloIdade,
            xrlblTituloMedAssis,
            xrlblTituloExame,
            xrlblTituloFone,
            xrLblTituloConvenio,
            xrlblTituloVlExame,
            xrlblTituloComplemento,
            xrlblTituloRegistro,
            xrLine1});
            resources.ApplyResources(this.MedicoGroupHeader, "MedicoGroupHeader");
            this.MedicoGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("NomeMedico", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.MedicoGroupHeader.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WholePage;
            this.MedicoGroupHeader.KeepTogether = true;
            this.MedicoGroupHeader.Level = 1;
            this.MedicoGroupHeader.Name = "MedicoGroupHeader";
            this.MedicoGroupHeader.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.MedicoGroupHeader.RepeatEveryPage = true;
            this.MedicoGroupHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.MedicoGroupHeader_BeforePrint);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLblSumVlExame,
            xrLblTotalGeral});
            resources.ApplyResources(this.ReportFooter, "ReportFooter");
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLblSumVlExame
            // 
            this.xrLblSumVlExame.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RelatorioAgenda.ValorExame")});
            resources.ApplyResources(this.xrLblSumVlExame, "xrLblSumVlExame");
            this.xrLblSumVlExame.Name = "xrLblSumVlExame";
            this.xrLblSumVlExame.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLblSumVlExame.StylePriority.UseFont = false;
            this.xrLblSumVlExame.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(xrSummary2, "xrSummary2");
            xrSummary2.IgnoreNullValues = true;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrLblSumVlExame.Summary = xrSummary2;
            // 
            // xrLblTotalGeral
            // 
            resources.ApplyResources(this.xrLblTotalGeral, "xrLblTotalGeral");
            this.xrLblTotalGeral.Name = "xrLblTotalGeral";
            this.xrLblTotalGeral.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLblTotalGeral.StylePriority.UseFont = false;
            this.xrLblTotalGeral.StylePriority.UseTextAlignment = false;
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
            // rptAgendaMedico
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.DataAgendaGroupHeader,
            this.MedicoGroupHeader,
            this.ReportFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.SomenteData});
            this.DataMember = "RelatorioAgenda";
            this.DataSource = this.dsAgenda1;
            resources.ApplyResources(this, "$this");
            this.DrawGrid = false;
            this.Version = "14.2";
            ((System.ComponentModel.ISupportInitialize)(this.dsAgenda1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }
    #endregion
}
