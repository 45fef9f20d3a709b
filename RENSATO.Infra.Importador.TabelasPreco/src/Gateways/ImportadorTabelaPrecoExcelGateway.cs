/*
 * Turns the bytes of an .xlsx file into the text rows that the base gateway expects.
 */
using ClosedXML.Excel;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RENSATO.Infra.Importador.TabelasPreco.Gateways
{
    /// <summary>
    /// Lê a primeira planilha de uma pasta .xlsx, cada célula com o texto que a planilha mostra.
    /// </summary>
    public class ImportadorTabelaPrecoExcelGateway : ImportadorTabelaPrecoGateway
    {
        public ImportadorTabelaPrecoExcelGateway(byte[] arquivo) : base(arquivo)
        {
        }

        protected override List<string[]> LerLinhas()
        {
            using (var pasta = new XLWorkbook(new MemoryStream(_Arquivo)))
            {
                // ClosedXML numbers sheets from 1, so this is the first sheet, and its row 1 ends
                // up at list index 0.
                var planilha = pasta.Worksheet(1);
                // On an empty sheet both lookups return null and become 0. Range(1, 0) is then
                // empty and the base reports that the header row does not exist.
                int ultimaLinha = planilha.LastRowUsed()?.RowNumber() ?? 0;
                int ultimaColuna = planilha.LastColumnUsed()?.ColumnNumber() ?? 0;
                // Every row has ultimaColuna entries, so the result is rectangular and blank cells
                // come back as empty strings. ToList runs inside the using block because deferred
                // reads would reach an already disposed workbook.
                return Enumerable.Range(1, ultimaLinha)
                    .Select(l => Enumerable.Range(1, ultimaColuna).Select(c => planilha.Cell(l, c).GetFormattedString()).ToArray())
                    .ToList();
            }
        }
    }
}
