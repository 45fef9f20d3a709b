/*
 * Two static methods copy tabular data into a new, visible Excel workbook through COM interop.
 * Both put column names in sheet row 1 and data from row 2 down. Exporta writes a DataTable's
 * values as strings, does nothing for a table with no rows, and rethrows any failure with a
 * message about the Excel install. ExportGridViewToExcel writes a DataGridView's raw cell values,
 * formats the sheet, and shows errors in a message box instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

namespace lbExportaExcel
{
    public class ExportaExcel
    {


        public static void Exporta(System.Data.DataTable tableExcel)
        {

            // An empty table starts no Excel instance at all.
            if (tableExcel.Rows.Count > 0)
            {
                try
                {
                    Excel.Application excelApp = new Excel.Application();
                    excelApp.Application.Workbooks.Add(true);

                    int coluna;

                    //Escreve o cabeçalho para cada coluna
                    coluna = 0;

                    foreach (DataColumn col in tableExcel.Columns)
                    {
                        coluna = coluna + 1;
                        excelApp.Cells[1, coluna] = col.ColumnName;
                    }

                    // Para cada linha da tabela escreve cada uma das células
                    int i = 0;

                    foreach (DataRow line in tableExcel.Rows)
                    {
                        i += 1;
                        coluna = 0;
                        foreach (DataColumn col in tableExcel.Columns)
                        {
                            coluna = coluna + 1;
                            // Sheet cells are 1-based; i is 1 for the first data row, so i + 1
                            // puts it in row 2, under the header.
                            excelApp.Cells[i + 1, coluna] = line[col.ColumnName].ToString();
                        }
                    }


                    excelApp.Visible = true;
                    ((Excel.Worksheet)excelApp.ActiveSheet).Activate();

                }
                catch (Exception err)
                {
                    // Wrapping keeps the original exception as InnerException for callers.
                    throw new Exception("Verifique se a instalação do Excel está correta.", err);
                }
            }

        }

        public static void ExportGridViewToExcel(DataGridView dgView)
        {
            Excel.Application excelApp = null;

            try
            {
                excelApp = new Excel.Application();
                Excel.Workbook wb = excelApp.Workbooks.Add(System.Type.Missing);
                Excel.Worksheet ws = (Excel.Worksheet)wb.ActiveSheet;

                int nCol = 1;

                ws.Columns.ColumnWidth = 18;


                foreach (DataGridViewColumn dgvc in dgView.Columns)
                {
                    ws.Cells[1, nCol] = dgvc.Name;
                    nCol++;
                }

                // Bolds header cells A through AJ (36 columns), whatever the grid's column count.
                ws.Range["A1", "AJ1"].Font.Bold = true;

                int nRow = 0;
                for (nRow = 0; nRow < dgView.Rows.Count; nRow++)
                {
                    DataGridViewRow dr = dgView.Rows[nRow];
                    for (int c = 0; c < dr.Cells.Count; c++)
                    {
                        // Grid cells are 0-based and sheet cells 1-based, hence c + 1; nRow + 2
                        // skips the header row.
                        ws.Cells[nRow + 2, c + 1] = dr.Cells[c].Value;
                    }
                }

                // After the loop nRow equals the row count, so nRow + 1 is the last written sheet
                // row; 5 grid rows give A1:G6, and only columns A to G get wrapping and left
                // alignment.
                Excel.Range rng = ws.Range["A1", "G" + (nRow + 1).ToString()];

                rng.WrapText = true;

                rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                excelApp.Visible = true;
                ((Excel.Worksheet)excelApp.ActiveSheet).Activate();

            }
            catch (Exception ex)
            {
                // Errors are shown here, not rethrown, so the caller never sees them.
                MessageBox.Show(ex.Message, "Exception",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
