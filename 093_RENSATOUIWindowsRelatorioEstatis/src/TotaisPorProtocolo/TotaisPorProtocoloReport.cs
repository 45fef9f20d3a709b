/*
 * Builds a report of quantities per protocol entirely from the filter object, which carries the
 * title, the filter text, the rows and whether to show the Convenio column. The header row and the
 * Detail row are laid out as matching pairs, so a column added to one must be added to the other
 * with the same width. A report footer sums Quantidade over every row.
 */
using DevExpress.XtraReports.UI;
using RENSATO.Entities.Gemed.Relatorio.DTO;
using RENSATO.UI.Windows.Relatorio.Estatistica.Reports;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Relatorio.Estatistica.TotaisPorProtocolo
{
    /// <summary>
    /// Totais por protocolo: a quantidade de procedimentos confirmados de cada protocolo no período (por convênio
    /// quando o filtro os mostra) e o total geral.
    /// </summary>
    public class TotaisPorProtocoloReport : RENSATO.UI.Windows.Core.Relatorios.Inherited_RelTemplate
    {
        public TotaisPorProtocoloReport(Sistema sistema, FiltroTotaisPorProtocoloDTO filtro)
            : base(sistema)
        {
            this.TituloRelatorio = filtro.TituloRelatorio;
            this.FiltroRelatorio = filtro.FiltroRelatorio;

            var cabecalho = new GroupHeaderBand { Name = "GroupHeaderColunas" };
            // Both branches give Protocolo and Quantidade the same widths; only the Convenio
            // column is inserted between them.
            if (filtro.MostrarConvenios)
            {
                RelatorioColunas.Linha(cabecalho, 0, ("Protocolo", 250), ("Convênio", 250), ("Quantidade", 100));
                RelatorioColunas.Linha(this.Detail, 0, ("=Protocolo", 250), ("=Convenio", 250), ("=Quantidade", 100));
            }
            else
            {
                RelatorioColunas.Linha(cabecalho, 0, ("Protocolo", 250), ("Quantidade", 100));
                RelatorioColunas.Linha(this.Detail, 0, ("=Protocolo", 250), ("=Quantidade", 100));
            }
            var rodape = new ReportFooterBand { Name = "ReportFooter" };
            // SummaryRunning.Report makes the sum cover every row of the report rather than a
            // group or a page, so rows with 3 and 5 print a total of 8.
            RelatorioColunas.Total(rodape, 0, "Total de procedimentos:", "Quantidade", SummaryRunning.Report, SummaryFunc.Sum);
            this.Bands.AddRange(new Band[] { cabecalho, rodape });

            this.DataSource = filtro.Dados;
        }
    }
}
