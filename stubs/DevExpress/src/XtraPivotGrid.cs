// Stand-in for DevExpress: DevExpress.XtraPivotGrid (PivotGridControl). The pivot groups the rows of its
// DataSource by its row-area fields (row headers) and column-area fields (column headers; a DateYear/
// DateMonth/... field groups a date column by that part) and shows, for each row x column group, the
// summary (Sum, Count, Min, Max, Average) of each data-area field, with a grand-total column and row.
// It is shown as a read-only DataGridView (one column per row field, then one per column group and data
// field, headers of several levels on separate lines), the filter-area fields as captions above it.
// Header texts go through FieldValueDisplayText. The export writes the same table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Data;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;

namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType { Count, Sum, Min, Max, Average, StdDev, StdDevp, Var, Varp, Custom }
}

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    public enum PivotGroupInterval { Default, Date, DateDay, DateDayOfWeek, DateDayOfYear, DateWeekOfMonth, DateWeekOfYear, DateMonth, DateQuarter, DateYear, YearAge, MonthAge, WeekAge, DayAge, Alphabetical, Numeric, Hour, Custom }
    public enum PivotGridValueType { Value, Total, GrandTotal, CustomTotal }

    public class PivotGridField
    {
        public PivotGridField() { Area = PivotArea.FilterArea; AreaIndex = -1; SummaryType = PivotSummaryType.Sum; }
        public PivotGridField(string fieldName, PivotArea area) : this() { FieldName = fieldName; Area = area; }
        public PivotArea Area { get; set; }
        public int AreaIndex { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public PivotGroupInterval GroupInterval { get; set; }
        public string UnboundFieldName { get; set; }
        public PivotSummaryType SummaryType { get; set; }
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public override string ToString() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }

        /// <summary>The row's value of this field, grouped by its interval.</summary>
        internal object Valor(object linha)
        {
            object v = ListaDados.Valor(linha, FieldName);
            if (!(v is DateTime d)) return v == DBNull.Value ? null : v;
            switch (GroupInterval)
            {
                case PivotGroupInterval.DateYear: return d.Year;
                case PivotGroupInterval.DateMonth: return d.Month;
                case PivotGroupInterval.DateQuarter: return (d.Month - 1) / 3 + 1;
                case PivotGroupInterval.DateDay: return d.Day;
                case PivotGroupInterval.DateDayOfWeek: return d.DayOfWeek;
                case PivotGroupInterval.Date: return d.Date;
                // This stub groups dates only by year, quarter, month, day, day of week and date.
                // Other intervals, such as DateWeekOfYear, DateDayOfYear, Hour or Alphabetical,
                // leave the value ungrouped here. DevExpress groups those by week number, day of
                // year, hour or first letter.
                default: return d;
            }
        }

        internal string Texto(object valor)
        {
            if (valor == null) return string.Empty;
            if (GroupInterval == PivotGroupInterval.DateMonth && valor is int m) return CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(m);
            if (valor is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString("g");
            return Convert.ToString(valor);
        }
    }

    public class PivotGridFieldCollection : Collection<PivotGridField>
    {
        internal event EventHandler Mudou;
        public void AddRange(PivotGridField[] campos) { foreach (var c in campos) base.InsertItem(Count, c); Mudou?.Invoke(this, EventArgs.Empty); }
        public PivotGridField this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName || c.Name == fieldName); } }
        protected override void InsertItem(int index, PivotGridField item) { base.InsertItem(index, item); Mudou?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Mudou?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Mudou?.Invoke(this, EventArgs.Empty); }
    }

    public class PivotGridOptionsPrint
    {
        /// <summary>
        /// Both print options are only stored; this stub has no printing.
        /// </summary>
        public bool PrintHeadersOnEveryPage { get; set; }
        public bool UsePrintAppearance { get; set; }
    }

    public class PivotGridOptionsChartDataSource
    {
        public bool ProvideDataByColumns { get; set; } = true;
        public bool SelectionOnly { get; set; } = true;
    }

    public class PivotFieldDisplayTextEventArgs : EventArgs
    {
        public PivotFieldDisplayTextEventArgs(PivotGridField field, object value, PivotGridValueType valueType, string displayText)
        { Field = field; Value = value; ValueType = valueType; DisplayText = displayText; }
        public PivotGridField Field { get; private set; }
        public object Value { get; private set; }
        public PivotGridValueType ValueType { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void PivotFieldDisplayTextEventHandler(object sender, PivotFieldDisplayTextEventArgs e);

    public class PivotGridControl : UserControl, ISupportInitialize
    {
        private readonly DataGridView _tabela;
        private readonly FlowLayoutPanel _filtros;
        private object _dataSource;
        private int _iniciando;
        /// <summary>The table shown: header texts (row 0 of each column is its caption) and the cells' values.</summary>
        private List<string> _cabecalhos = new List<string>();
        private List<object[]> _linhas = new List<object[]>();

        public PivotGridControl()
        {
            _tabela = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                BackgroundColor = SystemColors.Window, ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells, SelectionMode = DataGridViewSelectionMode.CellSelect
            };
            _tabela.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            _filtros = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(2) };
            Controls.Add(_tabela);
            Controls.Add(_filtros);
            Fields = new PivotGridFieldCollection();
            Fields.Mudou += (s, e) => Atualizar();
        }

        public object DataSource { get { return _dataSource; } set { _dataSource = value; Atualizar(); } }
        public string DataMember { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PivotGridFieldCollection Fields { get; private set; }
        public PivotGridOptionsPrint OptionsPrint { get; } = new PivotGridOptionsPrint();
        public PivotGridOptionsChartDataSource OptionsChartDataSource { get; } = new PivotGridOptionsChartDataSource();
        public event PivotFieldDisplayTextEventHandler FieldValueDisplayText;

        public void BeginInit() { _iniciando++; }
        public void EndInit() { if (_iniciando > 0) _iniciando--; Atualizar(); }
        public void RefreshData() { Atualizar(); }

        private List<PivotGridField> DaArea(PivotArea area)
        {
            return Fields.Select((f, i) => new { f, i }).Where(x => x.f.Area == area)
                .OrderBy(x => x.f.AreaIndex < 0 ? int.MaxValue : x.f.AreaIndex).ThenBy(x => x.i).Select(x => x.f).ToList();
        }

        private string Texto(PivotGridField campo, object valor, PivotGridValueType tipo, string padrao)
        {
            var e = new PivotFieldDisplayTextEventArgs(campo, valor, tipo, padrao);
            FieldValueDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        /// <summary>Groups the rows again and shows the table.</summary>
        private void Atualizar()
        {
            if (_iniciando > 0) return;
            IList fonte;
            try { fonte = ListaDados.Itens(_dataSource, DataMember); }
            catch (Exception ex) when (ex is ArgumentException || ex is InvalidOperationException || ex is MissingMethodException) { fonte = new object[0]; }
            List<object> registros = fonte.Cast<object>().ToList();
            List<PivotGridField> linhasF = DaArea(PivotArea.RowArea), colunasF = DaArea(PivotArea.ColumnArea), dados = DaArea(PivotArea.DataArea);
            List<object[]> chavesL = Chaves(registros, linhasF), chavesC = Chaves(registros, colunasF);
            // The grand-total caption is fixed text here, whereas DevExpress takes it from its
            // localizer. Handlers of FieldValueDisplayText still receive it with a null field and
            // can change it.
            string total = Texto(null, null, PivotGridValueType.GrandTotal, "Total Geral");

            _cabecalhos = linhasF.Select(f => f.ToString()).DefaultIfEmpty(string.Empty).ToList();
            var colunas = new List<KeyValuePair<object[], PivotGridField>>();   // null key = grand total
            foreach (object[] c in chavesC)
                foreach (PivotGridField d in dados.DefaultIfEmpty(null))
                {
                    colunas.Add(new KeyValuePair<object[], PivotGridField>(c, d));
                    var partes = c.Select((v, i) => Texto(colunasF[i], v, PivotGridValueType.Value, colunasF[i].Texto(v))).ToList();
                    if (d != null && dados.Count > 1) partes.Add(d.ToString());
                    _cabecalhos.Add(string.Join(Environment.NewLine, partes));
                }
            if (colunasF.Count > 0 || dados.Count == 0)
                foreach (PivotGridField d in dados.DefaultIfEmpty(null))
                {
                    colunas.Add(new KeyValuePair<object[], PivotGridField>(null, d));
                    _cabecalhos.Add(d != null && (dados.Count > 1 || colunasF.Count == 0) ? total + Environment.NewLine + d : total);
                }
            else
                foreach (PivotGridField d in dados) { colunas.Add(new KeyValuePair<object[], PivotGridField>(null, d)); _cabecalhos.Add(d.ToString()); }

            _linhas = new List<object[]>();
            var grupos = chavesL.Select(k => (object)k).ToList();
            // This stub adds only a grand-total row. With several row fields, DevExpress also
            // shows a total row for each group of an outer field by default, and this stub shows
            // none.
            grupos.Add(null);   // grand-total row
            foreach (object grupo in grupos)
            {
                var chave = (object[])grupo;
                var linha = new object[_cabecalhos.Count];
                int n = Math.Max(1, linhasF.Count);
                if (chave == null) linha[0] = total;
                else for (int i = 0; i < linhasF.Count; i++) linha[i] = Texto(linhasF[i], chave[i], PivotGridValueType.Value, linhasF[i].Texto(chave[i]));
                var daLinha = chave == null ? registros : registros.Where(r => Iguais(linhasF, r, chave)).ToList();
                for (int j = 0; j < colunas.Count; j++)
                {
                    PivotGridField d = colunas[j].Value;
                    if (d == null) continue;
                    var daCelula = colunas[j].Key == null ? daLinha : daLinha.Where(r => Iguais(colunasF, r, colunas[j].Key)).ToList();
                    linha[n + j] = Resumo(d, daCelula);
                }
                _linhas.Add(linha);
            }
            Mostrar(linhasF.Count, dados);
            _filtros.Controls.Clear();
            // Filter-area fields appear here only as plain captions and filter nothing. DevExpress
            // shows them as field headers whose popups filter the rows by value.
            foreach (PivotGridField f in DaArea(PivotArea.FilterArea))
                _filtros.Controls.Add(new Label { Text = f.ToString(), AutoSize = true, BorderStyle = BorderStyle.FixedSingle, Padding = new Padding(3), Margin = new Padding(2) });
            _filtros.Visible = _filtros.Controls.Count > 0;
        }

        private static List<object[]> Chaves(List<object> registros, List<PivotGridField> campos)
        {
            if (campos.Count == 0) return new List<object[]>();
            var chaves = new List<object[]>();
            foreach (object r in registros)
            {
                object[] k = campos.Select(c => c.Valor(r)).ToArray();
                if (!chaves.Any(x => x.SequenceEqual(k, new Igualdade()))) chaves.Add(k);
            }
            chaves.Sort((a, b) =>
            {
                for (int i = 0; i < a.Length; i++) { int c = Comparar(a[i], b[i]); if (c != 0) return c; }
                return 0;
            });
            return chaves;
        }

        private static bool Iguais(List<PivotGridField> campos, object registro, object[] chave)
        {
            for (int i = 0; i < campos.Count; i++) if (!Equals(campos[i].Valor(registro), chave[i])) return false;
            return true;
        }

        private static int Comparar(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        private sealed class Igualdade : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) { return object.Equals(a, b); }
            public int GetHashCode(object o) { return o == null ? 0 : o.GetHashCode(); }
        }

        /// <summary>The summary of a data field over some records (null when none has a value; Count counts records).</summary>
        private static object Resumo(PivotGridField campo, List<object> registros)
        {
            if (campo.SummaryType == PivotSummaryType.Count) return registros.Count(r => campo.Valor(r) != null);
            var valores = registros.Select(r => campo.Valor(r)).Where(v => v != null).ToList();
            if (valores.Count == 0) return null;
            if (campo.SummaryType == PivotSummaryType.Min) return valores.OrderBy(v => v, Comparer<object>.Create(Comparar)).First();
            if (campo.SummaryType == PivotSummaryType.Max) return valores.OrderBy(v => v, Comparer<object>.Create(Comparar)).Last();
            var numeros = valores.Where(v => v is IConvertible && !(v is string) && !(v is DateTime)).Select(v => Convert.ToDecimal(v, CultureInfo.InvariantCulture)).ToList();
            if (numeros.Count == 0) return null;
            // Every summary type other than Count, Min, Max and Average gives the sum here,
            // including StdDev, StdDevp, Var, Varp and Custom. DevExpress computes the standard
            // deviation or variance for the statistical types.
            return campo.SummaryType == PivotSummaryType.Average ? numeros.Average() : numeros.Sum();
        }

        private static string TextoCelula(PivotGridField campo, object valor)
        {
            if (valor == null) return string.Empty;
            if (!string.IsNullOrEmpty(campo.CellFormat.FormatString)) return campo.CellFormat.GetDisplayText(valor);
            if (campo.SummaryType == PivotSummaryType.Count) return Convert.ToInt32(valor).ToString("N0");
            if (campo.CellFormat.FormatType == FormatType.DateTime && valor is DateTime d) return d.ToString("d");
            if (valor is decimal m) return campo.CellFormat.FormatType == FormatType.Numeric || m != decimal.Truncate(m) ? m.ToString("N2") : m.ToString("N0");
            return Convert.ToString(valor);
        }

        private void Mostrar(int camposDeLinha, List<PivotGridField> dados)
        {
            int n = Math.Max(1, camposDeLinha);
            _tabela.Columns.Clear();
            _tabela.Rows.Clear();
            int niveis = _cabecalhos.Select(c => c.Split('\n').Length).DefaultIfEmpty(1).Max();
            _tabela.ColumnHeadersHeight = niveis * (_tabela.ColumnHeadersDefaultCellStyle.Font ?? Font).Height + 8;
            for (int j = 0; j < _cabecalhos.Count; j++)
            {
                var c = new DataGridViewTextBoxColumn { HeaderText = _cabecalhos[j], SortMode = DataGridViewColumnSortMode.NotSortable };
                if (j >= n) c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                else c.DefaultCellStyle.BackColor = SystemColors.Control;
                _tabela.Columns.Add(c);
            }
            foreach (object[] linha in _linhas)
            {
                var textos = new object[linha.Length];
                for (int j = 0; j < linha.Length; j++) textos[j] = j < n ? linha[j] : TextoCelula(CampoDaColuna(j, n, dados), linha[j]);
                _tabela.Rows.Add(textos);
            }
        }

        /// <summary>The data field of a value column (columns go group by group, each with every data field).</summary>
        private static PivotGridField CampoDaColuna(int j, int n, List<PivotGridField> dados)
        {
            return dados.Count == 0 ? new PivotGridField() : dados[(j - n) % dados.Count];
        }

        public void ExportToXlsx(string filePath)
        {
            using (var pasta = new XLWorkbook())
            {
                IXLWorksheet folha = pasta.Worksheets.Add("Sheet");
                for (int j = 0; j < _cabecalhos.Count; j++) { folha.Cell(1, j + 1).Value = _cabecalhos[j].Replace(Environment.NewLine, " "); folha.Cell(1, j + 1).Style.Font.Bold = true; }
                for (int i = 0; i < _linhas.Count; i++)
                    for (int j = 0; j < _linhas[i].Length; j++)
                    {
                        object v = _linhas[i][j];
                        if (v == null) continue;
                        if (v is string s) folha.Cell(i + 2, j + 1).Value = s;
                        else if (v is DateTime d) folha.Cell(i + 2, j + 1).Value = d;
                        else if (v is IConvertible) folha.Cell(i + 2, j + 1).Value = Convert.ToDouble(v, CultureInfo.InvariantCulture);
                        else folha.Cell(i + 2, j + 1).Value = v.ToString();
                    }
                using (var memoria = new MemoryStream())
                {
                    pasta.SaveAs(memoria);
                    File.WriteAllBytes(filePath, memoria.ToArray());
                }
            }
        }

        /// <summary>The table as a plain HTML page: one row of headers, then the rows shown.</summary>
        public void ExportToHtml(string filePath)
        {
            var sb = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"></head><body>\n<table border=\"1\">\n<tr>");
            foreach (string c in _cabecalhos) sb.Append("<th>").Append(WebUtility.HtmlEncode(c).Replace(Environment.NewLine, "<br>")).Append("</th>");
            sb.Append("</tr>\n");
            foreach (DataGridViewRow r in _tabela.Rows)
            {
                sb.Append("<tr>");
                foreach (DataGridViewCell c in r.Cells) sb.Append("<td>").Append(WebUtility.HtmlEncode(Convert.ToString(c.Value))).Append("</td>");
                sb.Append("</tr>\n");
            }
            sb.Append("</table>\n</body></html>\n");
            File.WriteAllText(filePath, sb.ToString(), new UTF8Encoding(false));
        }
    }
}
