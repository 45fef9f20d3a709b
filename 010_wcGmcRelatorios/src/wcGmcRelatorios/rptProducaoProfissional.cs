/*
 * Builds and shows a DevExpress production report from the rows that RelatorioProducaoVM fetches.
 * The constructor reads the signature flag, has the view model load its data, calls the virtual
 * Montar to lay out the bands, and then opens the preview, so everything Montar reads must already
 * be loaded. The detailed layout groups the VM's agenda table by the column that ColunaGrupo
 * picks, and shows a count and a sum for each group and for the whole report. The summary subclass
 * overrides Montar to collapse the same rows into one line per group before binding.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;
using ValreNia.Sistema;

namespace wcGmcRelatorios
{
    /// <summary>
    /// Relatório analítico da produção por profissional, convênio, plano ou exame (RelatorioProducaoVM): os atendimentos
    /// do período, agrupados pelo que "ProducaoPor" pede, com quantidade e valor de cada grupo e do período. Criado pelo
    /// filtro (usrProducaoProfissional), busca os dados e abre a visualização.
    /// </summary>
    public class rptProducaoProfissional : XtraReport
    {
        /// <summary>
        /// Shared with the subclass: it holds the fetched table and the options that both layouts
        /// read.
        /// </summary>
        protected readonly RelatorioProducaoVM cVM;
        private readonly bool cAdicionaAssinatura;

        public rptProducaoProfissional(Sistema pSis, Parametros pParametros)
        {
            cVM = new RelatorioProducaoVM(pSis, pParametros);
            // False when the parameter is absent; otherwise the item's Valor is converted, so it
            // must hold something that Convert.ToBoolean accepts.
            cAdicionaAssinatura = pParametros.pContainsItemDados("AdicionaAssinatura") && Convert.ToBoolean(pParametros.pGetItemDados("AdicionaAssinatura").Valor);
            cVM.ObterDados();
            // This is a virtual call from the constructor, so for rptProducaoProfissionalSintetico
            // the override runs before the subclass constructor body.
            Montar();
            // The preview opens during construction, so creating the object is what shows the
            // report.
            ShowPreviewDialog();
        }

        /// <summary>A coluna de nome que agrupa as linhas, conforme a produção pedida.</summary>
        protected string ColunaGrupo
        {
            get
            {
                // Returns the data column name used both to group and to label, so the value must
                // match a column of DataTableAgendas; any option not listed falls to Convenio.
                switch (cVM.ProducaoPor)
                {
                    case RelatorioProducaoPorEnum.ConvenioPlano: return "Plano";
                    case RelatorioProducaoPorEnum.Profissional: return "Profissional";
                    case RelatorioProducaoPorEnum.Exame: return "Exame";
                    default: return "Convenio";
                }
            }
        }

        /// <summary>
        /// Labels are 18 units tall, and callers stack rows 20 apart. When pCampo is set, Text is
        /// bound to that column with pFormato applied, e.g. {0:n2} prints a value with two
        /// decimals; when it is null the label shows fixed text.
        /// </summary>
        protected static XRLabel lCriaLabel(string pTexto, float pX, float pY, float pLargura, string pCampo = null, string pFormato = null)
        {
            var lLabel = new XRLabel { Text = pTexto, LocationFloat = new DevExpress.Utils.PointFloat(pX, pY), SizeF = new System.Drawing.SizeF(pLargura, 18F) };
            if (pCampo != null)
                lLabel.DataBindings.Add("Text", null, pCampo, pFormato);
            return lLabel;
        }

        protected PageHeaderBand Cabecalho(string pTitulo)
        {
            var lPageHeader = new PageHeaderBand();
            // The title gets the group column appended, e.g. "Produção - por Plano", and the two
            // filter texts sit on the next rows.
            lPageHeader.Controls.AddRange(new XRControl[] {
                lCriaLabel(pTitulo + " - por " + ColunaGrupo, 0F, 0F, 720F),
                lCriaLabel(cVM.FiltroRelatorio, 0F, 20F, 720F),
                lCriaLabel(cVM.RelatorioFiltro, 0F, 40F, 720F) });
            // The clinic line at y=60 appears only when the VM asks for it and has a non-empty
            // name.
            if (cVM.ApresentarNomeClinica && !string.IsNullOrEmpty(cVM.Clinica))
                lPageHeader.Controls.Add(lCriaLabel("Clínica: " + cVM.Clinica, 0F, 60F, 720F));
            return lPageHeader;
        }

        protected virtual void Montar()
        {
            var lGrupo = new GroupHeaderBand();
            // One header is printed per distinct value of the group column, and its label formats
            // that value, e.g. "Exame:" followed by the exam.
            lGrupo.GroupFields.Add(new GroupField(ColunaGrupo));
            lGrupo.Controls.Add(lCriaLabel(string.Empty, 0F, 0F, 500F, ColunaGrupo, ColunaGrupo + ": {0}"));

            var lDetail = new DetailBand();
            lDetail.Controls.AddRange(new XRControl[] {
                lCriaLabel(string.Empty, 0F, 0F, 80F, "Data", "{0:dd/MM/yyyy}"), lCriaLabel(string.Empty, 80F, 0F, 170F, "Paciente"),
                lCriaLabel(string.Empty, 250F, 0F, 150F, "Profissional"), lCriaLabel(string.Empty, 400F, 0F, 120F, "Convenio"),
                lCriaLabel(string.Empty, 520F, 0F, 120F, "Exame"), lCriaLabel(string.Empty, 640F, 0F, 80F, "Valor", "{0:n2}") });

            var lRodapeGrupo = new GroupFooterBand();
            // Counting IdAgenda counts detail rows in the group, so a schedule spread over several
            // rows is counted once per row.
            var lQuantidade = lCriaLabel(string.Empty, 250F, 0F, 270F, "IdAgenda");
            lQuantidade.Summary = new XRSummary(SummaryRunning.Group, SummaryFunc.Count, "Quantidade: {0}");
            var lValor = lCriaLabel(string.Empty, 640F, 0F, 80F, "Valor");
            // SummaryRunning.Group makes both totals restart at every group.
            lValor.Summary = new XRSummary(SummaryRunning.Group, SummaryFunc.Sum, "{0:n2}");
            lRodapeGrupo.Controls.AddRange(new XRControl[] { lQuantidade, lValor });
            if (cVM.DetalharCoparticipacao)
            {
                // Os agendamentos distintos do grupo (um agendamento pode vir em várias linhas), contados pelo VM.
                DataTable lAgendas = cVM.DataTableAgendas;
                // The helper column is added only when missing, so a table that already has it
                // raises no duplicate-column error.
                if (!lAgendas.Columns.Contains("AgendasDoGrupo"))
                    lAgendas.Columns.Add("AgendasDoGrupo", typeof(int));
                foreach (DataRow lLinha in lAgendas.Rows)
                    lLinha["AgendasDoGrupo"] = cVM.AgendasAgrupadas[Convert.ToInt32(lLinha[cVM.ColunaDetalhar])];
                var lAgendasGrupo = lCriaLabel(string.Empty, 0F, 20F, 400F, "AgendasDoGrupo");
                // Max shows the largest count carried by the group's rows; e.g. rows holding 3, 3
                // and 5 print "Agendamentos: 5".
                lAgendasGrupo.Summary = new XRSummary(SummaryRunning.Group, SummaryFunc.Max, "Agendamentos: {0}");
                lRodapeGrupo.Controls.Add(lAgendasGrupo);
            }

            // Bindings in these bands resolve against the DataSource set on the next line; the
            // report footer comes from Rodape.
            Bands.AddRange(new Band[] { Cabecalho("Produção"), lGrupo, lDetail, lRodapeGrupo, Rodape() });
            DataSource = cVM.DataTableAgendas;
            DisplayName = "Produção";
        }

        protected ReportFooterBand Rodape()
        {
            var lReportFooter = new ReportFooterBand();
            // This counts every detail row in the report, not distinct schedules. The distinct
            // figure is TotalAgendas, printed as fixed text below when DetalharCoparticipacao is
            // on.
            var lQuantidade = lCriaLabel(string.Empty, 250F, 0F, 270F, "IdAgenda");
            lQuantidade.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Count, "Quantidade total: {0}");
            var lValor = lCriaLabel(string.Empty, 640F, 0F, 80F, "Valor");
            lValor.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "{0:n2}");
            lReportFooter.Controls.AddRange(new XRControl[] { lQuantidade, lValor });
            if (cVM.DetalharCoparticipacao)
                lReportFooter.Controls.Add(lCriaLabel(string.Format("Agendamentos: {0}", cVM.TotalAgendas), 0F, 20F, 400F));
            // The signature line sits at y=60, so it keeps clear of the Agendamentos line at y=20
            // whether or not that line is shown.
            if (cAdicionaAssinatura)
                lReportFooter.Controls.Add(lCriaLabel("Assinatura do profissional: ______________________________", 0F, 60F, 720F));
            return lReportFooter;
        }
    }

    /// <summary>
    /// Relatório sintético da produção: uma linha por grupo (profissional, convênio, plano ou exame) com a quantidade e o
    /// valor do período, e os totais.
    /// </summary>
    public class rptProducaoProfissionalSintetico : rptProducaoProfissional
    {
        /// <summary>
        /// The base constructor does all the work, including the overridden Montar and the preview.
        /// </summary>
        public rptProducaoProfissionalSintetico(Sistema pSis, Parametros pParametros) : base(pSis, pParametros)
        {
        }

        protected override void Montar()
        {
            // Replaces the detail rows with one row per group. The first column takes
            // ColunaGrupo's name, so the bindings below match it.
            var lResumo = new DataTable("RelProducaoProfissionalSintetico");
            lResumo.Columns.Add(ColunaGrupo, typeof(string));
            lResumo.Columns.Add("Quantidade", typeof(int));
            lResumo.Columns.Add("Valor", typeof(decimal));
            // Groups by the text of the group column, so null values collapse into an empty-string
            // group, and orders the groups by that text. Example: rows A 10, A null and B 5 give A
            // 2 10.00 and B 1 5.00.
            foreach (var lGrupo in cVM.DataTableAgendas.AsEnumerable().GroupBy(r => Convert.ToString(r[ColunaGrupo])).OrderBy(g => g.Key))
                lResumo.Rows.Add(lGrupo.Key, lGrupo.Count(), lGrupo.Sum(r => r["Valor"] == DBNull.Value ? 0m : Convert.ToDecimal(r["Valor"])));

            var lDetail = new DetailBand();
            lDetail.Controls.AddRange(new XRControl[] {
                lCriaLabel(string.Empty, 0F, 0F, 400F, ColunaGrupo), lCriaLabel(string.Empty, 400F, 0F, 120F, "Quantidade"),
                lCriaLabel(string.Empty, 640F, 0F, 80F, "Valor", "{0:n2}") });

            var lReportFooter = new ReportFooterBand();
            var lQuantidade = lCriaLabel(string.Empty, 400F, 0F, 120F, "Quantidade");
            // Summing the per-group counts gives the total row count of DataTableAgendas.
            lQuantidade.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "Total: {0}");
            var lValor = lCriaLabel(string.Empty, 640F, 0F, 80F, "Valor");
            lValor.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "{0:n2}");
            lReportFooter.Controls.AddRange(new XRControl[] { lQuantidade, lValor });

            // There are no group bands and no Rodape here, so the signature and Agendamentos lines
            // never appear in this layout.
            Bands.AddRange(new Band[] { Cabecalho("Produção (sintético)"), lDetail, lReportFooter });
            DataSource = lResumo;
            DisplayName = "Produção (sintético)";
        }
    }
}
