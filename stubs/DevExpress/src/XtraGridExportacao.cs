// Stand-in for DevExpress: a grid's export to a workbook (ExportToXls/ExportToXlsx) and its options.
// The workbook is written with ClosedXML: one sheet, the main view's visible columns' captions in row 1
// (by VisibleIndex), then one row per data row in the view's order. By value (the default) each cell
// holds the row's value typed by its TypeCode (numbers, dates, booleans, text); by text, its display text.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Value, Text }
    public enum XlsExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }

    public class XlExportOptionsBase
    {
        public TextExportMode TextExportMode { get; set; }
        public bool ShowGridLines { get; set; } = true;
        public string SheetName { get; set; }
        public bool ExportHyperlinks { get; set; } = true;
    }

    public class XlsxExportOptions : XlExportOptionsBase
    {
        public XlsxExportOptions() { }
        public XlsxExportOptions(TextExportMode textExportMode) { TextExportMode = textExportMode; }
        public XlsxExportOptions(TextExportMode textExportMode, bool showGridLines) : this(textExportMode) { ShowGridLines = showGridLines; }
    }

    public class XlsExportOptions : XlExportOptionsBase
    {
        public XlsExportOptions() { }
        public XlsExportOptions(TextExportMode textExportMode) { TextExportMode = textExportMode; }
        public XlsExportMode ExportMode { get; set; }
    }
}

namespace DevExpress.XtraGrid
{
    internal static class Planilha
    {
        /// <summary>Writes the view's rows as a workbook into the stream (an .xls gets the same Office Open XML workbook).</summary>
        public static void Gravar(ColumnView v, Stream destino, DevExpress.XtraPrinting.XlExportOptionsBase opcoes)
        {
            using (var pasta = new XLWorkbook())
            {
                string nome = string.IsNullOrEmpty(opcoes?.SheetName) ? "Sheet" : opcoes.SheetName;
                IXLWorksheet folha = pasta.Worksheets.Add(nome.Length > 31 ? nome.Substring(0, 31) : nome);
                folha.ShowGridLines = opcoes?.ShowGridLines ?? true;
                bool texto = opcoes != null && opcoes.TextExportMode == DevExpress.XtraPrinting.TextExportMode.Text;
                var colunas = v == null ? new DevExpress.XtraGrid.Columns.GridColumn[0]
                    : v.Columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToArray();
                for (int i = 0; i < colunas.Length; i++)
                {
                    folha.Cell(1, i + 1).Value = colunas[i].Caption ?? string.Empty;
                    folha.Cell(1, i + 1).Style.Font.Bold = true;
                }
                for (int h = 0; v != null && h < v.DataRowCount; h++)
                    for (int i = 0; i < colunas.Length; i++)
                    {
                        IXLCell celula = folha.Cell(h + 2, i + 1);
                        if (texto) celula.Value = v.GetRowCellDisplayText(h, colunas[i]) ?? string.Empty;
                        else Escrever(celula, v.GetRowCellValue(h, colunas[i]));
                    }
                if (colunas.Length > 0) folha.Columns(1, colunas.Length).AdjustToContents();
                pasta.SaveAs(destino);
            }
        }

        public static void Gravar(ColumnView v, string arquivo, DevExpress.XtraPrinting.XlExportOptionsBase opcoes)
        {
            using (var memoria = new MemoryStream())
            {
                Gravar(v, memoria, opcoes);
                File.WriteAllBytes(arquivo, memoria.ToArray());
            }
        }

        /// <summary>A value by its TypeCode (a JSON value reports its own), so numbers and dates stay typed.</summary>
        private static void Escrever(IXLCell celula, object valor)
        {
            if (valor == null || valor == DBNull.Value) return;
            switch (valor is IConvertible ? Convert.GetTypeCode(valor) : TypeCode.Object)
            {
                case TypeCode.Empty:
                case TypeCode.DBNull: return;
                case TypeCode.Boolean: celula.Value = Convert.ToBoolean(valor, CultureInfo.InvariantCulture); return;
                case TypeCode.DateTime: celula.Value = Convert.ToDateTime(valor, CultureInfo.InvariantCulture); return;
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32: case TypeCode.UInt32:
                case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    celula.Value = Convert.ToDouble(valor, CultureInfo.InvariantCulture); return;
                case TypeCode.Char:
                case TypeCode.String: celula.Value = Convert.ToString(valor, CultureInfo.CurrentCulture); return;
                default:
                    if (valor is TimeSpan ts) celula.Value = ts;
                    else celula.Value = valor.ToString();
                    return;
            }
        }
    }
}
