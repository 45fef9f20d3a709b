// Stand-in for Microsoft.Office.Interop.Excel's Range, Font and XlHAlign (the Office PIA is not
// served by NuGet): a range of a ClosedXML worksheet, or the whole sheet (Cells, Columns), whose
// cells, width, font, wrap and alignment are written to that workbook.
using System;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign
    {
        xlHAlignLeft = -4131,
    }

    public class Range
    {
        private readonly IXLWorksheet planilha;
        private readonly IXLRange intervalo; // null: the whole sheet

        internal Range(IXLWorksheet planilha, IXLRange intervalo)
        {
            this.planilha = planilha;
            this.intervalo = intervalo;
        }

        private IXLStyle Estilo => intervalo == null ? planilha.Style : intervalo.Style;

        // Cells[row, column], counted from the range's first cell; a value is kept as Excel keeps
        // it through COM: text, number, date, logical, and null/DBNull as an empty cell.
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(planilha, Celula(RowIndex, ColumnIndex).AsRange()); }
            set { Celula(RowIndex, ColumnIndex).Value = value is DBNull ? Blank.Value : XLCellValue.FromObject(value, null); }
        }

        private IXLCell Celula(object linha, object coluna)
        {
            int l = Convert.ToInt32(linha), c = Convert.ToInt32(coluna);
            return intervalo == null ? planilha.Cell(l, c) : intervalo.Cell(l, c);
        }

        public object ColumnWidth
        {
            set
            {
                double largura = Convert.ToDouble(value);
                if (intervalo == null)
                    planilha.ColumnWidth = largura;
                else
                    foreach (IXLRangeColumn coluna in intervalo.Columns())
                        coluna.WorksheetColumn().Width = largura;
            }
        }

        public Font Font => new Font(Estilo.Font);

        public object WrapText
        {
            set { Estilo.Alignment.WrapText = Convert.ToBoolean(value); }
        }

        public object HorizontalAlignment
        {
            set
            {
                Estilo.Alignment.Horizontal = (XlHAlign)value == XlHAlign.xlHAlignLeft
                    ? XLAlignmentHorizontalValues.Left : XLAlignmentHorizontalValues.General;
            }
        }
    }

    public class Font
    {
        private readonly IXLFont fonte;

        internal Font(IXLFont fonte)
        {
            this.fonte = fonte;
        }

        public object Bold
        {
            set { fonte.Bold = Convert.ToBoolean(value); }
        }
    }
}
