/*
 * Builds a DevExpress report in code over dsAgenda1's RelatorioProducaoDiaria table, with a
 * header, one group per Profissional, one row per record and counts of IdAgenda per group and per
 * report.
 */
using DevExpress.XtraReports.UI;
using ValreNia.Sistema;

namespace wcGmcRelatorios
{
    /// <summary>
    /// Relatório da produção diária: os atendimentos agendados do dia (RelatorioProducaoDiaria de dsAgenda), agrupados
    /// por profissional, com a quantidade de cada um e a do dia.
    /// </summary>
    public class rptProducaoDiaria : XtraReport
    {
        private readonly Sistema cSis;
        public wcGmcRelatorios.Agenda.dsAgenda dsAgenda1;
        private XRLabel xrLblTitulo;

        public rptProducaoDiaria(Sistema pSis)
        {
            // Set before InitializeComponent, which reads cSis for the company label; a null pSis
            // leaves that label empty.
            cSis = pSis;
            InitializeComponent();
        }

        private static XRLabel lCriaLabel(string pTexto, float pX, float pY, float pLargura, string pCampo = null, string pFormato = null)
        {
            var lLabel = new XRLabel { Text = pTexto, LocationFloat = new DevExpress.Utils.PointFloat(pX, pY), SizeF = new System.Drawing.SizeF(pLargura, 18F) };
            // Only labels given a field are bound, formatted by pFormato.
            if (pCampo != null)
                lLabel.DataBindings.Add("Text", null, pCampo, pFormato);
            return lLabel;
        }

        private void InitializeComponent()
        {
            dsAgenda1 = new wcGmcRelatorios.Agenda.dsAgenda();
            var lPageHeader = new PageHeaderBand();
            var lGrupo = new GroupHeaderBand();
            var lDetail = new DetailBand();
            var lRodapeGrupo = new GroupFooterBand();
            var lReportFooter = new ReportFooterBand();

            xrLblTitulo = lCriaLabel("Produção Diária", 0F, 0F, 500F);
            lPageHeader.Controls.AddRange(new XRControl[] {
                xrLblTitulo, lCriaLabel(cSis?.Empresa?.Fantasia ?? string.Empty, 500F, 0F, 220F),
                lCriaLabel(string.Empty, 0F, 20F, 200F, "RelatorioProducaoDiaria.Data", "Dia {0:dd/MM/yyyy}"),
                lCriaLabel("Hora", 0F, 40F, 60F), lCriaLabel("Paciente", 60F, 40F, 200F), lCriaLabel("Convênio", 260F, 40F, 140F),
                lCriaLabel("Exame", 400F, 40F, 240F), lCriaLabel("Sit.", 640F, 40F, 40F) });

            lGrupo.GroupFields.Add(new GroupField("Profissional"));
            lGrupo.Controls.Add(lCriaLabel(string.Empty, 0F, 0F, 500F, "RelatorioProducaoDiaria.Profissional", "Profissional: {0}"));

            lDetail.Controls.AddRange(new XRControl[] {
                lCriaLabel(string.Empty, 0F, 0F, 60F, "RelatorioProducaoDiaria.HoraInicio"), lCriaLabel(string.Empty, 60F, 0F, 200F, "RelatorioProducaoDiaria.Paciente"),
                lCriaLabel(string.Empty, 260F, 0F, 140F, "RelatorioProducaoDiaria.Convenio"), lCriaLabel(string.Empty, 400F, 0F, 240F, "RelatorioProducaoDiaria.Exame"),
                lCriaLabel(string.Empty, 640F, 0F, 40F, "RelatorioProducaoDiaria.StProducao") });

            var lQuantidadeGrupo = lCriaLabel(string.Empty, 400F, 0F, 240F, "RelatorioProducaoDiaria.IdAgenda");
            lQuantidadeGrupo.Summary = new XRSummary(SummaryRunning.Group, SummaryFunc.Count, "Atendimentos do profissional: {0}");
            lRodapeGrupo.Controls.Add(lQuantidadeGrupo);

            var lQuantidadeDia = lCriaLabel(string.Empty, 400F, 0F, 240F, "RelatorioProducaoDiaria.IdAgenda");
            lQuantidadeDia.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Count, "Atendimentos do dia: {0}");
            lReportFooter.Controls.Add(lQuantidadeDia);

            Bands.AddRange(new Band[] { lPageHeader, lGrupo, lDetail, lRodapeGrupo, lReportFooter });
            DataSource = dsAgenda1;
            DataMember = "RelatorioProducaoDiaria";
            DisplayName = "Produção Diária";
        }
    }
}
