// Stand-in for DevExpress: DevExpress.XtraReports.UI. A report binds its DataSource/DataMember and
// is printed as text: each band in page order, the Detail band once a data row (grouped by the
// group header's fields), each control giving its text (a label its Text or bound field, a table
// its cells, page info the date or page number). BeforePrint runs for bands and controls as in a
// real run. ShowPreview/ShowPreviewDialog show that text; Export* write it to the file named.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Imitates the DevExpress report classes by turning a report into plain text instead of
    /// laid-out pages. GerarTexto binds the rows, ImprimirBandas walks the bands, and each
    /// control's Texto gives its piece, raising BeforePrint and AfterPrint around it. Styles,
    /// fonts, sizes in print, margins and paper settings are stored but never used in that text.
    /// Preview, Print and every Export method take this text, not a rendered document.
    /// </summary>
    public enum BandKind { TopMargin, ReportHeader, PageHeader, GroupHeader, Detail, DetailReport, GroupFooter, ReportFooter, PageFooter, BottomMargin, SubBand }
    public enum VerticalAnchorStyles { None, Top, Bottom, Both }
    public enum HorizontalAnchorStyles { None, Left, Right, Both }
    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }
    public enum SummaryRunning { None, Group, Page, Report }
    public enum SummaryFunc { Avg, Count, Sum, RunningSum, Percent, Max, Min, Median, Var, VarP, StdDev, StdDevP, DAvg, DCount, DSum, DVar, DVarP, DStdDev, DStdDevP, RecordNumber, Custom }
    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }
    public enum GroupUnion { None, WholePage, WithFirstDetail }
    public enum GroupFooterUnion { None, WithLastDetail }
    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }
    public enum PrintOnPages { AllPages, NotWithReportHeader, NotWithReportFooter, NotWithReportHeaderAndFooter }
    public enum FieldType { None, String, DateTime, TimeSpan, Char, Int16, Int32, Int64, Byte, Single, Double, Decimal, Boolean, Guid }

    /// <summary>A field computed for each row from its Expression; bindings and group fields name it like a column.</summary>
    public class CalculatedField : Component
    {
        public string Name { get; set; }
        public string DataMember { get; set; }
        public string Expression { get; set; }
        public FieldType FieldType { get; set; }
        public string DisplayName { get; set; }

        internal object Avaliar(object linha) { return new ExpressionBinding("Text", Expression).Avaliar(linha); }
    }

    public class CalculatedFieldCollection : Collection<CalculatedField>
    {
        public void AddRange(CalculatedField[] fields) { foreach (var f in fields) Add(f); }
    }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UsePadding { get; set; } = true;
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString) { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString; }
        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember) { var b = new XRBinding(propertyName, dataSource, dataMember); Add(b); return b; }
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString) { var b = new XRBinding(propertyName, dataSource, dataMember, formatString); Add(b); return b; }
        public void AddRange(XRBinding[] bindings) { foreach (var b in bindings) Add(b); }
        public XRBinding this[string propertyName] { get { return this.FirstOrDefault(b => b.PropertyName == propertyName); } }
    }

    public class XRSummary
    {
        public XRSummary() { }
        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString) { Running = running; Func = func; FormatString = formatString; }
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; } = SummaryFunc.Sum;
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }
    }

    public class XRControlStyle
    {
        public XRControlStyle() { }
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public Font Font { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public StylePriority StyleUsing { get; } = new StylePriority();
    }

    public class XRControlStyleSheet : Collection<XRControlStyle>
    {
        public void AddRange(XRControlStyle[] styles) { foreach (var s in styles) Add(s); }
        public XRControlStyle this[string name] { get { return this.FirstOrDefault(s => s.Name == name); } }
    }

    public class XRControlStyles
    {
        public XRControlStyle OddStyle { get; set; }
        public XRControlStyle EvenStyle { get; set; }
        public XRControlStyle Style { get; set; }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl _dono;
        internal XRControlCollection(XRControl dono) { _dono = dono; }
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
        public XRControl this[string name] { get { return this.FirstOrDefault(c => c.Name == name); } }

        /// <summary>Moves a control to that place in the list (z-order); one not in the list is left alone.</summary>
        public void SetChildIndex(XRControl control, int index)
        {
            int atual = IndexOf(control);
            if (atual < 0) return;
            RemoveAt(atual);
            Insert(Math.Max(0, Math.Min(index, Count)), control);
        }

        protected override void InsertItem(int index, XRControl item)
        {
            if (Contains(item)) return;
            item.Parent = _dono;
            base.InsertItem(index, item);
        }
    }

    /// <summary>What a printing pass knows: the current row and the rows of the scope.</summary>
    internal class ContextoImpressao
    {
        public object Linha;
        public IList Linhas = new object[0];
        public int Pagina = 1;
        public int TotalPaginas = 1;
        public XtraReport Relatorio;
    }

    /// <summary>A report element; printed as a text.</summary>
    public class XRControl : Component
    {
        private Font _font;

        public XRControl()
        {
            Controls = new XRControlCollection(this);
            DataBindings = new XRBindingCollection();
            ExpressionBindings = new ExpressionBindingCollection();
            StylePriority = new StylePriority();
            Styles = new XRControlStyles();
            Text = string.Empty;
            Tag = string.Empty;
            Visible = true;
            Dpi = 100f;
        }

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; }
        public Font Font { get { return _font ?? Parent?.Font ?? new Font("Arial", 9f); } set { _font = value; } }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public PaddingInfo Padding { get; set; }
        public float Dpi { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public HorizontalAnchorStyles AnchorHorizontal { get; set; }
        public StylePriority StylePriority { get; private set; }
        public XRControlStyles Styles { get; private set; }
        public string StyleName { get; set; }
        public string OddStyleName { get; set; }
        public string EvenStyleName { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool KeepTogether { get; set; }
        public bool Multiline { get; set; }
        public string NavigateUrl { get; set; }
        /// <summary>The window a NavigateUrl opens in (kept).</summary>
        public string Target { get; set; }
        public string Bookmark { get; set; }
        public string TextFormatString { get; set; }
        public string XlsxFormatString { get; set; }
        public XRBindingCollection DataBindings { get; private set; }
        public ExpressionBindingCollection ExpressionBindings { get; private set; }
        public XRControlCollection Controls { get; private set; }
        public XRControl Parent { get; internal set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public Point Location { get { return new Point((int)LocationFloat.X, (int)LocationFloat.Y); } set { LocationFloat = new PointFloat(value.X, value.Y); } }
        public Size Size { get { return Size.Round(SizeF); } set { SizeF = value; } }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public int Height { get { return (int)SizeF.Height; } set { HeightF = value; } }
        public int Width { get { return (int)SizeF.Width; } set { WidthF = value; } }
        public float LeftF { get { return LocationFloat.X; } set { LocationFloat = new PointFloat(value, LocationFloat.Y); } }
        public float TopF { get { return LocationFloat.Y; } set { LocationFloat = new PointFloat(LocationFloat.X, value); } }
        public int Left { get { return (int)LeftF; } set { LeftF = value; } }
        public int Top { get { return (int)TopF; } set { TopF = value; } }
        public float BottomF { get { return TopF + HeightF; } }
        public float RightF { get { return LeftF + WidthF; } }

        public XtraReport Report
        {
            get { XRControl c = this; while (c != null && !(c is XtraReport)) c = c.Parent; return c as XtraReport; }
        }

        public XtraReport RootReport { get { XtraReport r = Report; while (r?.Parent != null && r.Parent.Report != null) r = r.Parent.Report; return r; } }

        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event EventHandler TextChanged;
        public event EventHandler PreviewClick;
        public event EventHandler PreviewDoubleClick;

        /// <summary>Runs BeforePrint; false when a handler cancels the control.</summary>
        internal bool AntesDeImprimir()
        {
            var e = new PrintEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel && Visible;
        }

        internal void DepoisDeImprimir() { AfterPrint?.Invoke(this, EventArgs.Empty); }

        /// <summary>The value of a bound field in the current row ("Tabela.Campo" or "Campo").</summary>
        internal static object ValorDoCampo(object linha, string campo)
        {
            if (linha == null || string.IsNullOrEmpty(campo)) return null;
            // The path may name the report's lists before the row's own field ("Atendimentos.Items.Agenda.DtHrChegada"
            // on an item): every part after a '.' is tried, longest first.
            object v = ListaDados.Valor(linha, campo);
            for (int i = campo.IndexOf('.'); v == null && i >= 0; i = campo.IndexOf('.', i + 1))
                v = ListaDados.Valor(linha, campo.Substring(i + 1));
            if (v == null && Calculados != null)
            {
                string nome = campo.Substring(campo.LastIndexOf('.') + 1);
                CalculatedField f = Calculados.FirstOrDefault(c => c.Name == nome);
                if (f != null) v = f.Avaliar(linha);
            }
            return v;
        }

        /// <summary>The calculated fields of the report being printed.</summary>
        [ThreadStatic] internal static CalculatedFieldCollection Calculados;

        internal static string Formatar(object valor, string formato)
        {
            if (valor == null || valor == DBNull.Value) return string.Empty;
            if (string.IsNullOrEmpty(formato)) return valor is DateTime d && d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : Convert.ToString(valor);
            if (formato.Contains("{0")) return string.Format(formato, valor);
            return valor is IFormattable f ? f.ToString(formato, null) : Convert.ToString(valor);
        }

        /// <summary>The text this control prints for the current row.</summary>
        internal virtual string Texto(ContextoImpressao ctx)
        {
            XRBinding b = DataBindings["Text"];
            ExpressionBinding x = b == null ? ExpressionBindings.FirstOrDefault(e => e.PropertyName == "Text") : null;
            string proprio = b != null ? Formatar(ValorDoCampo(ctx.Linha, b.DataMember), b.FormatString ?? TextFormatString)
                : x != null ? Formatar(x.Avaliar(ctx.Linha), TextFormatString) : Text;
            var filhos = LinhasDosFilhos(ctx);
            if (filhos.Count == 0) return proprio;
            return string.IsNullOrEmpty(proprio) ? string.Join(Environment.NewLine, filhos) : proprio + Environment.NewLine + string.Join(Environment.NewLine, filhos);
        }

        /// <summary>The children's texts, top to bottom; those on one line are joined left to right.</summary>
        internal List<string> LinhasDosFilhos(ContextoImpressao ctx)
        {
            var linhas = new List<string>();
            var grupos = new List<KeyValuePair<float, List<KeyValuePair<float, string>>>>();
            foreach (XRControl c in Controls.OrderBy(c => c.TopF).ThenBy(c => c.LeftF).ToList())
            {
                if (!c.AntesDeImprimir()) continue;
                string t = c.Texto(ctx);
                c.DepoisDeImprimir();
                if (string.IsNullOrEmpty(t)) continue;
                var grupo = grupos.LastOrDefault();
                if (grupo.Value != null && Math.Abs(grupo.Key - c.TopF) < Math.Max(1f, c.HeightF / 2) && !t.Contains("\n"))
                    grupo.Value.Add(new KeyValuePair<float, string>(c.LeftF, t));
                else
                    grupos.Add(new KeyValuePair<float, List<KeyValuePair<float, string>>>(c.TopF, new List<KeyValuePair<float, string>> { new KeyValuePair<float, string>(c.LeftF, t) }));
            }
            foreach (var g in grupos) linhas.Add(string.Join("   ", g.Value.OrderBy(p => p.Key).Select(p => p.Value)));
            return linhas;
        }
    }

    /// <summary>A property of a control computed for each row from an expression: [Campo], 'texto', numbers,
    /// GetDay/GetMonth/GetYear(...) and '+' (numbers add, anything else joins as text; a null field gives "").</summary>
    public class ExpressionBinding
    {
        public ExpressionBinding() { }
        public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { }
        public ExpressionBinding(string eventName, string propertyName, string expression) { EventName = eventName; PropertyName = propertyName; Expression = expression; }
        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }

        /// <summary>
        /// Only the forms named above are understood. Any other operator or function makes its term
        /// null. DevExpress, by contrast, evaluates its whole expression language, for Expression
        /// bindings and calculated fields alike.
        /// </summary>
        internal object Avaliar(object linha)
        {
            var termos = new List<string>();
            int nivel = 0, inicio = 0;
            bool aspas = false;
            string e = Expression ?? string.Empty;
            for (int i = 0; i < e.Length; i++)
            {
                char c = e[i];
                if (c == '\'') aspas = !aspas;
                else if (!aspas && (c == '(' || c == '[')) nivel++;
                else if (!aspas && (c == ')' || c == ']')) nivel--;
                else if (!aspas && nivel == 0 && c == '+') { termos.Add(e.Substring(inicio, i - inicio)); inicio = i + 1; }
            }
            termos.Add(e.Substring(inicio));
            object[] valores = termos.Select(t => Termo(t.Trim(), linha)).ToArray();
            if (valores.Length == 1) return valores[0];
            if (valores.All(v => v is int || v is decimal || v is double)) return valores.Sum(v => Convert.ToDecimal(v));
            return string.Concat(valores.Select(v => v == null || v == DBNull.Value ? string.Empty : Convert.ToString(v)));
        }

        private static object Termo(string t, object linha)
        {
            if (t.Length >= 2 && t[0] == '\'' && t[t.Length - 1] == '\'') return t.Substring(1, t.Length - 2).Replace("''", "'");
            if (t.StartsWith("[") && t.EndsWith("]")) return XRControl.ValorDoCampo(linha, t.Substring(1, t.Length - 2));
            int p = t.IndexOf('(');
            if (p > 0 && t.EndsWith(")"))
            {
                object v = Termo(t.Substring(p + 1, t.Length - p - 2).Trim(), linha);
                if (!(v is DateTime d)) return null;
                switch (t.Substring(0, p).Trim().ToLowerInvariant())
                {
                    case "getday": return d.Day;
                    case "getmonth": return d.Month;
                    case "getyear": return d.Year;
                    case "getdate": return d.Date;
                    default: return null;
                }
            }
            return decimal.TryParse(t, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal n) ? (object)n : null;
        }
    }

    public class ExpressionBindingCollection : Collection<ExpressionBinding>
    {
        public void AddRange(ExpressionBinding[] itens) { foreach (var i in itens) Add(i); }
    }

    public class ComponentCollectionStorage : Collection<System.ComponentModel.IComponent>
    {
        public void AddRange(System.ComponentModel.IComponent[] itens) { foreach (var i in itens) Add(i); }
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; } = new XRSummary();
        public bool AutoWidth { get; set; }
        public float Angle { get; set; }
        public string NullValueText { get; set; }
        public bool ProcessDuplicates { get; set; }

        internal override string Texto(ContextoImpressao ctx)
        {
            XRBinding b = DataBindings["Text"];
            if (b != null && Summary != null && Summary.Running != SummaryRunning.None)
                return Formatar(Resumo(ctx, b.DataMember), Summary.FormatString ?? b.FormatString);
            string t = base.Texto(ctx);
            return string.IsNullOrEmpty(t) && NullValueText != null ? NullValueText : t;
        }

        private object Resumo(ContextoImpressao ctx, string campo)
        {
            var valores = ctx.Linhas.Cast<object>().Select(l => ValorDoCampo(l, campo)).Where(v => v != null && v != DBNull.Value).ToList();
            switch (Summary.Func)
            {
                case SummaryFunc.Count:
                case SummaryFunc.DCount:
                // RecordNumber gives the count of non-null values in the scope here. In DevExpress
                // it gives the current row's position.
                case SummaryFunc.RecordNumber: return Summary.Func == SummaryFunc.DCount ? valores.Distinct().Count() : valores.Count;
                case SummaryFunc.Max: return valores.Count == 0 ? null : valores.Max();
                case SummaryFunc.Min: return valores.Count == 0 ? null : valores.Min();
                case SummaryFunc.Avg:
                case SummaryFunc.DAvg: return valores.Count == 0 ? (object)null : valores.Select(v => Convert.ToDecimal(v)).Average();
                // Median, variance, standard deviation, Percent, RunningSum, Custom, DSum and the
                // other distinct variants not handled above all land here and give a plain sum.
                // DevExpress computes each of them.
                default: return valores.Select(v => Convert.ToDecimal(v)).Sum();
            }
        }
    }

    public class XRRichText : XRLabel
    {
        public string Rtf { get; set; }
        public string Html { get; set; }
    }

    public class XRCheckBox : XRControl
    {
        public bool Checked { get; set; }
        public CheckState CheckState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value == CheckState.Checked; } }

        internal override string Texto(ContextoImpressao ctx)
        {
            XRBinding b = DataBindings["Checked"] ?? DataBindings["CheckState"];
            bool marcado = b != null ? Convert.ToBoolean(ValorDoCampo(ctx.Linha, b.DataMember) ?? false) : Checked;
            return (marcado ? "[X] " : "[ ] ") + Text;
        }
    }

    public class XRPageInfo : XRControl
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; }
        public int StartPageNumber { get; set; } = 1;
        public bool RunningBand { get; set; }

        internal override string Texto(ContextoImpressao ctx)
        {
            switch (PageInfo)
            {
                case PageInfo.DateTime: return string.IsNullOrEmpty(Format) ? DateTime.Now.ToString("g") : string.Format(Format, DateTime.Now);
                case PageInfo.Number: return string.IsNullOrEmpty(Format) ? ctx.Pagina.ToString() : string.Format(Format, ctx.Pagina);
                case PageInfo.NumberOfTotal: return string.IsNullOrEmpty(Format) ? ctx.Pagina + " / " + ctx.TotalPaginas : string.Format(Format, ctx.Pagina, ctx.TotalPaginas);
                case PageInfo.UserName: return Environment.UserName;
                default: return Text;
            }
        }
    }

    public class XRLine : XRControl
    {
        public int LineWidth { get; set; } = 1;
        public LineDirection LineDirection { get; set; }
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }

        internal override string Texto(ContextoImpressao ctx)
        {
            return LineDirection == LineDirection.Horizontal ? new string('-', 80) : string.Empty;
        }
    }

    public class XRShape : XRControl { }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public string ImageUrl { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public ContentAlignment ImageAlignment { get; set; }

        internal override string Texto(ContextoImpressao ctx)
        {
            if (Image != null) return "[imagem " + Image.Width + "x" + Image.Height + "]";
            if (!string.IsNullOrEmpty(ImageUrl)) return File.Exists(ImageUrl) ? "[imagem " + Path.GetFileName(ImageUrl) + "]" : string.Empty;
            return string.Empty;
        }
    }

    public class XRPanel : XRControl { }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
    }

    public class XRTableCellCollection : Collection<XRTableCell>
    {
        private readonly XRTableRow _linha;
        internal XRTableCellCollection(XRTableRow linha) { _linha = linha; }
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
        protected override void InsertItem(int index, XRTableCell item) { item.Parent = _linha; base.InsertItem(index, item); }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; private set; }
        public double Weight { get; set; } = 1;

        /// <summary>The cells' texts on one line, each padded to its share of the row's width.</summary>
        internal override string Texto(ContextoImpressao ctx)
        {
            var partes = new List<string>();
            float total = Cells.Sum(c => Math.Max(c.WidthF, 0));
            foreach (var c in Cells)
            {
                if (!c.AntesDeImprimir()) { partes.Add(string.Empty); continue; }
                string t = (c.Texto(ctx) ?? string.Empty).Replace("\r", " ").Replace("\n", " ");
                c.DepoisDeImprimir();
                int colunas = total > 0 && c.WidthF > 0 ? Math.Max(4, (int)Math.Round(c.WidthF / total * 100)) : Math.Max(12, t.Length);
                partes.Add(t.Length > colunas ? t.Substring(0, colunas) : t.PadRight(colunas));
            }
            return string.Join(" ", partes).TrimEnd();
        }
    }

    public class XRTableRowCollection : Collection<XRTableRow>
    {
        private readonly XRTable _tabela;
        internal XRTableRowCollection(XRTable tabela) { _tabela = tabela; }
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
        public XRTableRow FirstRow { get { return Count > 0 ? this[0] : null; } }
        public XRTableRow LastRow { get { return Count > 0 ? this[Count - 1] : null; } }
        protected override void InsertItem(int index, XRTableRow item) { item.Parent = _tabela; base.InsertItem(index, item); }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable() { Rows = new XRTableRowCollection(this); SizeF = new SizeF(0, 25); }
        public XRTableRowCollection Rows { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
        public void AdjustSize() { }

        internal override string Texto(ContextoImpressao ctx)
        {
            var linhas = new List<string>();
            foreach (var r in Rows)
            {
                if (!r.AntesDeImprimir()) continue;
                linhas.Add(r.Texto(ctx));
                r.DepoisDeImprimir();
            }
            return string.Join(Environment.NewLine, linhas);
        }
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
        public string ReportSourceUrl { get; set; }

        internal override string Texto(ContextoImpressao ctx) { return ReportSource == null ? string.Empty : ReportSource.GerarTexto().TrimEnd(); }
    }

    public class XRPageBreak : XRControl
    {
        internal override string Texto(ContextoImpressao ctx) { return "\f"; }
    }

    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) : this(fieldName, XRColumnSortOrder.Ascending) { }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    public class GroupFieldCollection : Collection<GroupField>
    {
        public void AddRange(GroupField[] fields) { foreach (var f in fields) Add(f); }
    }

    public abstract class Band : XRControl
    {
        public abstract BandKind BandKind { get; }
        public PageBreak PageBreak { get; set; }
        public bool KeepTogetherWithDetailReports { get; set; }
        public int Level { get; set; }
    }

    public class DetailBand : Band
    {
        /// <summary>Whether the band shows expanded in the designer (kept).</summary>
        public bool Expanded { get; set; } = true;
        public override BandKind BandKind { get { return BandKind.Detail; } }
        public GroupFieldCollection SortFields { get; } = new GroupFieldCollection();
        public bool RepeatCountOnEmptyDataSource { get; set; }
        public int MultiColumn { get; set; }
    }

    public class PageHeaderBand : Band { public override BandKind BandKind { get { return BandKind.PageHeader; } } public PrintOnPages PrintOn { get; set; } }
    public class PageFooterBand : Band { public override BandKind BandKind { get { return BandKind.PageFooter; } } public PrintOnPages PrintOn { get; set; } }
    public class ReportHeaderBand : Band { public override BandKind BandKind { get { return BandKind.ReportHeader; } } }
    public class ReportFooterBand : Band { public override BandKind BandKind { get { return BandKind.ReportFooter; } } public bool PrintAtBottom { get; set; } }
    public class TopMarginBand : Band { public override BandKind BandKind { get { return BandKind.TopMargin; } } }
    public class BottomMarginBand : Band { public override BandKind BandKind { get { return BandKind.BottomMargin; } } }

    public class GroupHeaderBand : Band
    {
        public override BandKind BandKind { get { return BandKind.GroupHeader; } }
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public GroupUnion GroupUnion { get; set; }
        public bool RepeatEveryPage { get; set; }
    }

    public class GroupFooterBand : Band
    {
        public override BandKind BandKind { get { return BandKind.GroupFooter; } }
        public GroupFooterUnion GroupUnion { get; set; }
        public bool PrintAtBottom { get; set; }
        public bool RepeatEveryPage { get; set; }
    }

    /// <summary>A nested report over a list of the data (printed after each detail row).</summary>
    public class DetailReportBand : Band
    {
        public DetailReportBand() { Bands = new BandCollection(this); }
        public override BandKind BandKind { get { return BandKind.DetailReport; } }
        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public object DataAdapter { get; set; }
        public string FilterString { get; set; }

        internal override string Texto(ContextoImpressao ctx)
        {
            IList linhas = ListaRelativa(ctx.Linha);
            if (linhas != null) { }
            else if (DataSource != null) linhas = ListaDados.Itens(DataSource, DataMember);
            else if (ctx.Linha != null && !string.IsNullOrEmpty(DataMember))
            {
                string membro = DataMember.Contains(".") ? DataMember.Substring(DataMember.LastIndexOf('.') + 1) : DataMember;
                object filhos = ctx.Linha is DataRowViewLike ? null : ListaDados.Valor(ctx.Linha, membro);
                if (ctx.Linha is System.Data.DataRowView drv && drv.DataView.Table.ChildRelations.Contains(membro))
                    linhas = drv.CreateChildView(membro);
                else linhas = filhos as IList ?? new object[0];
            }
            else linhas = new object[0];
            var sb = new StringBuilder();
            XtraReport.ImprimirBandas(Bands, linhas, sb, ctx.Relatorio, false);
            return sb.ToString().TrimEnd();
        }

        private sealed class DataRowViewLike { }

        /// <summary>Over object rows the DataMember is a path from the enclosing band's row, as a detail report relates to its
        /// master ("Atendimentos" on the patient's history, "Atendimentos.Items" -> "Items" on the current visit): each part after
        /// a '.' is tried on that row, longest first; null when the row has none of them (or is a data row).</summary>
        private IList ListaRelativa(object linha)
        {
            if (linha == null || string.IsNullOrEmpty(DataMember) || linha is System.Data.DataRowView || linha is System.Data.DataRow) return null;
            for (int i = -1; ; i = DataMember.IndexOf('.', i + 1))
            {
                object filhos = ListaDados.Valor(linha, DataMember.Substring(i + 1));
                if (filhos is IEnumerable && !(filhos is string)) return ListaDados.Itens(filhos, null);
                if (DataMember.IndexOf('.', i + 1) < 0) return null;
            }
        }
    }

    public class BandCollection : Collection<Band>
    {
        private readonly XRControl _dono;
        internal BandCollection(XRControl dono) { _dono = dono; }
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }

        /// <summary>The band of that kind (null when the report has none).</summary>
        public Band this[BandKind kind] { get { return this.FirstOrDefault(b => b.BandKind == kind); } }
        public Band this[string name] { get { return this.FirstOrDefault(b => b.Name == name); } }
        public Band GetBandByType(Type bandType) { return this.FirstOrDefault(b => bandType.IsInstanceOfType(b)); }

        protected override void InsertItem(int index, Band item)
        {
            if (Contains(item)) return;
            base.InsertItem(index, item);
            _dono.Controls.Add(item);
        }
    }

    /// <summary>A report: bands over the rows of DataSource, printed as text.</summary>
    public class XtraReport : Band, ISupportInitialize
    {
        public XtraReport()
        {
            Bands = new BandCollection(this);
            StyleSheet = new XRControlStyleSheet();
            Parameters = new DevExpress.XtraReports.Parameters.ParameterCollection();
            Margins = new Margins(100, 100, 100, 100);
            PageWidth = 850;
            PageHeight = 1100;
            PaperKind = PaperKind.Letter;
            PrintingSystem = new PrintingSystem();
        }

        public override BandKind BandKind { get { return BandKind.Detail; } }
        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public object DataAdapter { get; set; }
        public string FilterString { get; set; }
        public Margins Margins { get; set; }
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
        public PaperKind PaperKind { get; set; }
        public string PaperName { get; set; }
        public bool Landscape { get; set; }
        public string Version { get; set; }
        public bool DrawGrid { get; set; }
        public bool SnapToGrid { get; set; }
        public float SnapGridSize { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public XRControlStyleSheet StyleSheet { get; private set; }
        public XRControlStyleSheet StyleSheetPath { get; set; }
        /// <summary>Components the report keeps (its data sources); kept only.</summary>
        public ComponentCollectionStorage ComponentStorage { get; } = new ComponentCollectionStorage();
        public DevExpress.XtraReports.Parameters.ParameterCollection Parameters { get; private set; }
        public bool RequestParameters { get; set; } = true;
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public bool ShowPreviewMarginLines { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
        public string DisplayName { get; set; }
        public string ScriptLanguage { get; set; }
        public PrintingSystem PrintingSystem { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CalculatedFieldCollection CalculatedFields { get; } = new CalculatedFieldCollection();
        /// <summary>The row being printed.</summary>
        internal object LinhaAtual;
        /// <summary>The current row's value of a column (or calculated field) while the report prints.</summary>
        public object GetCurrentColumnValue(string fieldName) { return ValorDoCampo(LinhaAtual, fieldName); }
        public event EventHandler DataSourceDemanded;
        public event EventHandler ParametersRequestSubmit;

        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Builds nothing. DevExpress generates the document's pages here, while this stub renders
        /// the text afresh for each preview, print or export.
        /// </summary>
        public void CreateDocument() { }
        public void CreateDocument(bool buildForInstantPreview) { }
        public void FillDataSource() { }

        /// <summary>The whole report as text (bands in page order, a Detail per row).</summary>
        public string GerarTexto()
        {
            DataSourceDemanded?.Invoke(this, EventArgs.Empty);
            var sb = new StringBuilder();
            CalculatedFieldCollection antes = Calculados;
            Calculados = CalculatedFields;
            try
            {
                if (!AntesDeImprimir()) return string.Empty;
                IList linhas = DataSource == null ? new object[] { null } : ListaDados.Itens(DataSource, DataMember);
                ImprimirBandas(Bands, linhas, sb, this, true);
                DepoisDeImprimir();
            }
            finally { Calculados = antes; }
            return sb.ToString();
        }

        /// <summary>
        /// No pagination happens here, so page header, page footer and margins print once around
        /// the whole output and page info always reads page 1 of 1. DevExpress repeats them on
        /// every page. Only the first group header that has group fields groups the rows. Other
        /// group headers print once before the rows rather than forming nested groups.
        /// DetailBand.SortFields and the FilterString properties have no effect here, though
        /// DevExpress sorts and filters by them.
        /// </summary>
        internal static void ImprimirBandas(BandCollection bandas, IList linhas, StringBuilder sb, XtraReport relatorio, bool comPagina)
        {
            var todas = linhas.Cast<object>().ToList();
            var ctx = new ContextoImpressao { Relatorio = relatorio, Linhas = todas, Linha = todas.FirstOrDefault() };
            Action<BandKind> imprimir = k => { foreach (var b in bandas.Where(b => b.BandKind == k)) ImprimirBanda(b, ctx, sb); };
            if (comPagina) imprimir(BandKind.TopMargin);
            imprimir(BandKind.ReportHeader);
            if (comPagina) imprimir(BandKind.PageHeader);

            var cabecalho = bandas.OfType<GroupHeaderBand>().FirstOrDefault(g => g.GroupFields.Count > 0);
            var outrosCabecalhos = bandas.OfType<GroupHeaderBand>().Where(g => g != cabecalho).ToList();
            var rodapes = bandas.OfType<GroupFooterBand>().ToList();
            var detalhe = bandas.OfType<DetailBand>().FirstOrDefault();
            var subRelatorios = bandas.OfType<DetailReportBand>().ToList();

            foreach (var g in outrosCabecalhos) ImprimirBanda(g, ctx, sb);
            IEnumerable<IGrouping<string, object>> grupos;
            if (cabecalho != null)
            {
                var campos = cabecalho.GroupFields.ToList();
                IOrderedEnumerable<object> ordenadas = null;
                foreach (var f in campos)
                {
                    Func<object, object> chave = l => XRControl.ValorDoCampo(l, f.FieldName);
                    bool desc = f.SortOrder == XRColumnSortOrder.Descending;
                    if (f.SortOrder == XRColumnSortOrder.None) continue;
                    ordenadas = ordenadas == null
                        ? (desc ? todas.OrderByDescending(chave, Comparer<object>.Create(Comparar)) : todas.OrderBy(chave, Comparer<object>.Create(Comparar)))
                        : (desc ? ordenadas.ThenByDescending(chave, Comparer<object>.Create(Comparar)) : ordenadas.ThenBy(chave, Comparer<object>.Create(Comparar)));
                }
                var lista = ordenadas != null ? ordenadas.ToList() : todas;
                grupos = lista.GroupBy(l => string.Join("\u0001", campos.Select(f => Convert.ToString(XRControl.ValorDoCampo(l, f.FieldName)))));
            }
            else grupos = new[] { todas }.Select(t => t.GroupBy(x => string.Empty).FirstOrDefault() ?? Enumerable.Empty<object>().GroupBy(x => string.Empty).FirstOrDefault()).Where(g => g != null);

            bool algum = false;
            foreach (var grupo in grupos)
            {
                algum = true;
                var doGrupo = grupo.ToList();
                ctx.Linhas = doGrupo;
                ctx.Linha = doGrupo.FirstOrDefault();
                if (cabecalho != null) ImprimirBanda(cabecalho, ctx, sb);
                foreach (object linha in doGrupo)
                {
                    ctx.Linha = linha;
                    if (detalhe != null) ImprimirBanda(detalhe, ctx, sb);
                    foreach (var s in subRelatorios) ImprimirBanda(s, ctx, sb);
                }
                ctx.Linha = doGrupo.LastOrDefault();
                foreach (var r in rodapes) ImprimirBanda(r, ctx, sb);
            }
            if (!algum && detalhe != null && todas.Count == 0 && detalhe.RepeatCountOnEmptyDataSource) ImprimirBanda(detalhe, ctx, sb);

            ctx.Linhas = todas;
            ctx.Linha = todas.LastOrDefault();
            imprimir(BandKind.ReportFooter);
            if (comPagina) { imprimir(BandKind.PageFooter); imprimir(BandKind.BottomMargin); }
        }

        private static int Comparar(object a, object b)
        {
            bool an = a == null || a == DBNull.Value, bn = b == null || b == DBNull.Value;
            if (an || bn) return an == bn ? 0 : (an ? -1 : 1);
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        private static void ImprimirBanda(Band banda, ContextoImpressao ctx, StringBuilder sb)
        {
            if (ctx.Relatorio != null) ctx.Relatorio.LinhaAtual = ctx.Linha;
            if (!banda.AntesDeImprimir()) return;
            string t = banda is DetailReportBand ? banda.Texto(ctx) : string.Join(Environment.NewLine, banda.LinhasDosFilhos(ctx));
            banda.DepoisDeImprimir();
            if (!string.IsNullOrEmpty(t)) sb.AppendLine(t);
        }

        internal override string Texto(ContextoImpressao ctx) { return GerarTexto(); }

        private string Titulo() { return string.IsNullOrEmpty(DisplayName) ? (Name ?? GetType().Name) : DisplayName; }

        public void ShowPreview() { Visualizacao.Mostrar(Titulo(), GerarTexto(), false); }
        public void ShowPreviewDialog() { Visualizacao.Mostrar(Titulo(), GerarTexto(), true); }
        public void ShowRibbonPreview() { ShowPreview(); }
        public void ShowRibbonPreviewDialog() { ShowPreviewDialog(); }
        /// <summary>
        /// Opens the text preview, whereas DevExpress opens the report designer.
        /// </summary>
        public void ShowDesigner() { ShowPreview(); }
        /// <summary>The printer Print() sends the report to (the default printer when empty).</summary>
        public string PrinterName { get; set; }
        public void Print() { Visualizacao.Imprimir(GerarTexto(), PrinterName); }
        public void Print(string printerName) { Visualizacao.Imprimir(GerarTexto(), printerName); }
        /// <summary>
        /// Prints at once without a dialog and always returns true. DevExpress shows the print
        /// dialog and returns what the user chose.
        /// </summary>
        public bool? PrintDialog() { Print(); return true; }
        /// <summary>
        /// Writes the plain report text, not a PDF. The RTF, HTML, MHT, text and image exports
        /// below likewise write that same text rather than their formats.
        /// </summary>
        public void ExportToPdf(string path) { Visualizacao.Exportar(path, GerarTexto()); }
        public void ExportToPdf(Stream stream) { Visualizacao.Exportar(stream, GerarTexto()); }
        public void ExportToRtf(string path) { Visualizacao.Exportar(path, GerarTexto()); }
        public void ExportToRtf(Stream stream) { Visualizacao.Exportar(stream, GerarTexto()); }
        public void ExportToHtml(string path) { Visualizacao.Exportar(path, GerarTexto()); }
        public void ExportToMht(string path) { Visualizacao.Exportar(path, GerarTexto()); }
        public void ExportToText(string path) { Visualizacao.Exportar(path, GerarTexto()); }
        public void ExportToImage(string path) { Visualizacao.Exportar(path, GerarTexto()); }
        /// <summary>
        /// Writes semicolon-separated text lines, not an Excel workbook as DevExpress does.
        /// </summary>
        public void ExportToXls(string path) { Visualizacao.Exportar(path, TextoCsv()); }
        public void ExportToXls(Stream stream) { Visualizacao.Exportar(stream, TextoCsv()); }
        public void ExportToXlsx(string path) { Visualizacao.Exportar(path, TextoCsv()); }
        public void ExportToXlsx(Stream stream) { Visualizacao.Exportar(stream, TextoCsv()); }
        public void ExportToCsv(string path) { Visualizacao.Exportar(path, TextoCsv()); }

        /// <summary>The report as "value;value" lines: its text with runs of spaces turned to ';'.</summary>
        private string TextoCsv()
        {
            var sb = new StringBuilder();
            foreach (string linha in GerarTexto().Replace("\r\n", "\n").Split('\n'))
            {
                if (linha.Trim().Length == 0 || linha.Trim().Trim('-').Length == 0) continue;
                sb.AppendLine(string.Join(";", System.Text.RegularExpressions.Regex.Split(linha.Trim(), @"\s{2,}| \| ")));
            }
            return sb.ToString();
        }
    }

    /// <summary>Shows or prints a report.</summary>
    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report) { Report = report; }
        public XtraReport Report { get; private set; }
        public PrintingSystem PrintingSystem { get { return Report.PrintingSystem; } }
        public void ShowPreview() { Report.ShowPreview(); }
        public void ShowPreviewDialog() { Report.ShowPreviewDialog(); }
        public void ShowRibbonPreview() { Report.ShowPreview(); }
        public void ShowRibbonPreviewDialog() { Report.ShowPreviewDialog(); }
        public void Print() { Report.Print(); }
        /// <summary>
        /// The printer name passed in is ignored and the report goes to its own PrinterName.
        /// DevExpress prints to the named printer.
        /// </summary>
        public void Print(string printerName) { Report.Print(); }
        public bool? PrintDialog() { return Report.PrintDialog(); }
        public void Dispose() { }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
        public Type Type { get; set; } = typeof(string);
        public bool Visible { get; set; } = true;
        public string Description { get; set; }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public void AddRange(Parameter[] ps) { foreach (var p in ps) Add(p); }
        public Parameter this[string name] { get { return this.FirstOrDefault(p => p.Name == name); } }
    }
}
