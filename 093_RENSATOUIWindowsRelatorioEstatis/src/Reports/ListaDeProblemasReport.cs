/*
 * Builds a report that prints one block per item of the list. Each block shows the item's Nome,
 * Protocolos, Profissionais and Convenios on two lines, followed by a nested band with a header
 * and one line per problem. The nested band reads its rows from the PEPProblema member of each
 * item, so each item must expose that collection. DataInicio and DataFim print as day/month/year.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using RENSATO.Entities.Gemed.Relatorio.DTO;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Relatorio.Estatistica.Reports
{
    /// <summary>
    /// Lista de problemas: cada lista (protocolos, profissionais, convênios) com os seus problemas e riscos
    /// (tipo, início, fim, descrição, justificativa), sob o filtro que a tela informou.
    /// </summary>
    public class ListaDeProblemasReport : RENSATO.UI.Windows.Core.Relatorios.Inherited_RelTemplate
    {
        public ListaDeProblemasReport(Sistema sistema, List<ListaDeProblemasDTO> lista, string filtro)
            : base(sistema)
        {
            this.TituloRelatorio = "Lista de Problemas";
            this.FiltroRelatorio = filtro;

            RelatorioColunas.Linha(this.Detail, 0, ("Lista:", 60), ("=Nome", 300), ("Protocolos:", 80), ("=Protocolos", 260));
            RelatorioColunas.Linha(this.Detail, 20, ("Profissionais:", 90), ("=Profissionais", 270), ("Convênios:", 80), ("=Convenios", 260));

            // The nested band iterates the PEPProblema collection of the current item, so its
            // header and lines belong to that item rather than to the whole list.
            var problemas = new DetailReportBand { Name = "DetailReportProblemas", DataMember = "PEPProblema" };
            var cabecalho = new GroupHeaderBand { Name = "GroupHeaderProblemas" };
            RelatorioColunas.Linha(cabecalho, 0, ("Tipo", 80), ("Início", 80), ("Fim", 80), ("Descrição", 230), ("Justificativa", 230));
            var itens = new DetailBand { Name = "DetailProblema" };
            RelatorioColunas.Linha(itens, 0, ("=Tipo", 80), ("=DataInicio|{0:dd/MM/yyyy}", 80), ("=DataFim|{0:dd/MM/yyyy}", 80), ("=Descricao", 230), ("=Justificativa", 230));
            problemas.Bands.AddRange(new Band[] { cabecalho, itens });
            this.Bands.Add(problemas);

            // DataSource is set only after all bands are in place, and each element of the list
            // produces one pass of the Detail band.
            this.DataSource = lista;
        }
    }
}
