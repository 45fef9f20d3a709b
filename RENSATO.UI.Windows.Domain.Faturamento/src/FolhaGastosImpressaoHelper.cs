/*
 * Fetches the billed items of each agenda id, one blocking request after another, and merges them
 * into one DataTable. That table is handed to FolhaGastosReport, which groups the rows by
 * IdAgenda. Both SyncCalls methods build the report through CriarRelatorio. They stop at the first
 * agenda whose request fails or that has no items, and return that failure without printing or
 * previewing anything.
 */
using System;
using System.Data;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Core.Wrappers;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Domain.Faturamento
{
    /// <summary>
    /// The expense sheet of each agenda (its billed items) as one report, printed or previewed.
    /// </summary>
    public static class FolhaGastosImpressaoHelper
    {
        /// <summary>Calls that return once the report has been printed or its preview closed.</summary>
        public static class SyncCalls
        {
            public static Result Imprimir(Sistema sistema, int[] ids)
            {
                Result<FolhaGastosReport> relatorio = CriarRelatorio(sistema, ids);
                // The failed Result<FolhaGastosReport> is returned as a plain Result, carrying the
                // failure through unchanged.
                if (relatorio.IsFailure)
                    return relatorio;

                relatorio.Value.Print();
                return Result.OK();
            }

            public static Result Visualizar(Sistema sistema, int[] ids)
            {
                Result<FolhaGastosReport> relatorio = CriarRelatorio(sistema, ids);
                if (relatorio.IsFailure)
                    return relatorio;

                relatorio.Value.ShowPreviewDialog();
                return Result.OK();
            }
        }

        private static Result<FolhaGastosReport> CriarRelatorio(Sistema sistema, int[] ids)
        {
            // This stays null when ids is empty, in which case the report is built with a null
            // data source.
            DataTable itens = null;
            foreach (int id in ids)
            {
                // Each agenda is a separate GET whose query carries only that agenda's id.
                HttpClientRequest request = HttpClientTask.CreateRequest(sistema, "FaturaInsumo", "Listar", HttpMethod.GET, "?IdAgenda=" + id);
                if (request.HasError)
                    return Result.Fail<FolhaGastosReport>("Não foi possível obter a folha de gastos.", request.ErrorMessage);

                DataTable itensAgenda = request.Result.Deserialize<DataTable>();
                // An agenda with no rows fails the whole batch instead of being skipped, and the
                // detail message names the agenda id.
                if (itensAgenda == null || itensAgenda.Rows.Count == 0)
                    return Result.Fail<FolhaGastosReport>("Não foi possível obter a folha de gastos.", string.Format("A agenda {0} não tem itens na folha de gastos.", id));

                // The first agenda's table becomes the base. Each later table is merged into it
                // with MissingSchemaAction.Add, so columns the base lacks are added. Without a
                // primary key the rows are appended, so for ids {7, 9} the table holds 7's rows
                // followed by 9's.
                if (itens == null)
                    itens = itensAgenda;
                else
                    itens.Merge(itensAgenda, false, MissingSchemaAction.Add);
            }

            return Result.OK(new FolhaGastosReport(itens));
        }
    }
}
