/*
 * Checks ExportaExcel.Exporta, which fills a sheet from a DataTable, and ExportGridViewToExcel,
 * which fills it from a DataGridView. The tests find the shown workbook through the console line
 * "salva em <path>.xlsx" written during the export. Saida captures that output and PastaMostrada
 * opens the file with ClosedXML for inspection. One test also checks how a failing export is
 * reported.
 */
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace lbExportaExcel.Tests
{
    /// <summary>
    /// ExportaExcel fills an Excel workbook and shows it. Excel is the stand-in of stubs/OfficeExcel,
    /// which saves the shown workbook as an .xlsx and prints its path: the tests read that file back.
    /// </summary>
    public class ExportaExcelTests
    {
        // Runs the export and returns what it printed.
        private static string Saida(Action pExporta)
        {
            // Console.Out is process-wide. It is restored in the finally block even when the
            // export throws, so later tests print normally.
            TextWriter lAntes = Console.Out;
            var lSaida = new StringWriter();
            Console.SetOut(lSaida);
            try
            {
                pExporta();
            }
            finally
            {
                Console.SetOut(lAntes);
            }
            return lSaida.ToString();
        }

        private static XLWorkbook PastaMostrada(string pSaida)
        {
            // Dot does not match a newline, so the greedy group runs from "salva em " to the last
            // ".xlsx" on that line.
            Match lCaminho = Regex.Match(pSaida, @"salva em (.+\.xlsx)");
            Assert.True(lCaminho.Success, pSaida);
            // The caller owns the workbook and disposes it with using.
            return new XLWorkbook(lCaminho.Groups[1].Value);
        }

        [Fact]
        public void Exporta_EscreveCabecalhoELinhasComoTexto()
        {
            var lTabela = new DataTable();
            // An int column shows how non-string values are written.
            lTabela.Columns.Add("Codigo", typeof(int));
            lTabela.Columns.Add("Exame", typeof(string));
            lTabela.Rows.Add(1, "Hemograma");
            lTabela.Rows.Add(2, "Glicemia");

            using (XLWorkbook lPasta = PastaMostrada(Saida(() => ExportaExcel.Exporta(lTabela))))
            {
                IXLWorksheet lFolha = lPasta.Worksheet(1);
                Assert.Equal("Codigo", lFolha.Cell("A1").GetString());
                Assert.Equal("Exame", lFolha.Cell("B1").GetString());
                // The int 2 lands as a Text cell, so this path writes every value as text.
                Assert.Equal(XLDataType.Text, lFolha.Cell("A3").DataType);
                Assert.Equal("2", lFolha.Cell("A3").GetString());
                Assert.Equal("Glicemia", lFolha.Cell("B3").GetString());
                // The header in row 1 plus two data rows makes row 3 the last used row.
                Assert.Equal(3, lFolha.LastRowUsed().RowNumber());
            }
        }

        [Fact]
        public void Exporta_TabelaVaziaNaoAbreOExcel()
        {
            var lTabela = new DataTable();
            lTabela.Columns.Add("Codigo");

            // With no rows the export returns before showing anything, so nothing is printed.
            Assert.Equal(string.Empty, Saida(() => ExportaExcel.Exporta(lTabela)));
        }

        [Fact]
        public void Exporta_FalhaDoExcelVoltaComAMensagemDaInstalacao()
        {
            // 16385 columns: one past the last column a sheet has.
            var lTabela = new DataTable();
            // i runs from 0 to 16384 inclusive, which gives 16385 columns.
            for (int i = 0; i <= 16384; i++)
            {
                lTabela.Columns.Add("C" + i);
            }
            lTabela.Rows.Add();

            // The failure comes back as a plain Exception with a fixed message, and the original
            // error is kept as InnerException.
            Exception lErro = Assert.Throws<Exception>(() => ExportaExcel.Exporta(lTabela));
            Assert.Equal("Verifique se a instalação do Excel está correta.", lErro.Message);
            Assert.NotNull(lErro.InnerException);
        }

        [Fact]
        public void ExportGridViewToExcel_EscreveAsCelulasComSeusTiposECabecalhoEmNegrito()
        {
            // Unlike Exporta, the grid path keeps cell types: 8m is read back as the number 8.0.
            // The header is bold and data cells wrap text.
            using (var lGrade = new DataGridView())
            {
                lGrade.Columns.Add("Exame", "Exame");
                lGrade.Columns.Add("Valor", "Valor");
                lGrade.Rows.Add("Hemograma", 12.5m);
                lGrade.Rows.Add("Glicemia", 8m);

                using (XLWorkbook lPasta = PastaMostrada(Saida(() => ExportaExcel.ExportGridViewToExcel(lGrade))))
                {
                    IXLWorksheet lFolha = lPasta.Worksheet(1);
                    Assert.Equal("Valor", lFolha.Cell("B1").GetString());
                    Assert.True(lFolha.Cell("B1").Style.Font.Bold);
                    Assert.Equal("Hemograma", lFolha.Cell("A2").GetString());
                    Assert.Equal(8.0, lFolha.Cell("B3").GetDouble());
                    Assert.True(lFolha.Cell("A3").Style.Alignment.WrapText);
                }
            }
        }
    }
}
