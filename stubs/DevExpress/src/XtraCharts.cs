// Stand-in for DevExpress: DevExpress.XtraCharts (ChartControl). No chart engine: the control keeps its
// settings and view type; series built in code (Series with SeriesPoints) are painted as plain bars side by side
// per argument, one colour a series, each bar labelled by the series' Label.TextPattern ({A} argument, {V} value,
// {VP} share of the series' total, each with an optional :format) and a legend of the series' names. Without
// series it paints an empty chart area (its view's name). ExportToImage saves what is painted in the format given.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Adding a series to Series repaints the control. OnPaint draws bars only when some series has
    /// points, else a framed "sem dados" box naming the template's view. Each bar's label comes
    /// from Series.Rotulo, and ExportToImage saves whatever OnPaint draws by calling DrawToBitmap.
    /// </summary>
    public enum ViewType
    {
        Bar, StackedBar, FullStackedBar, SideBySideStackedBar, SideBySideFullStackedBar, Pie, Doughnut, Funnel, Point, Bubble, Line, StepLine,
        Spline, ScatterLine, SwiftPlot, Area, StepArea, SplineArea, StackedArea, StackedStepArea, StackedSplineArea, FullStackedArea,
        FullStackedSplineArea, RangeArea, Stock, CandleStick, SideBySideRangeBar, RangeBar, SideBySideGantt, Gantt, PolarPoint, PolarLine,
        PolarArea, RadarPoint, RadarLine, RadarArea, Bar3D, StackedBar3D, FullStackedBar3D, ManhattanBar, SideBySideStackedBar3D,
        SideBySideFullStackedBar3D, Pie3D, Doughnut3D, Funnel3D, Line3D, StepLine3D, Area3D, StackedArea3D, FullStackedArea3D, StepArea3D,
        Spline3D, SplineArea3D, StackedSplineArea3D, FullStackedSplineArea3D, RangeArea3D
    }

    public class SeriesPoint
    {
        public SeriesPoint() { Values = new double[0]; }
        public SeriesPoint(object argument, params object[] values)
        {
            Argument = argument;
            Values = (values ?? new object[0]).Select(v => v == null ? 0d : Convert.ToDouble(v, CultureInfo.InvariantCulture)).ToArray();
        }
        public object Argument { get; set; }
        public double[] Values { get; set; }
        internal double Valor { get { return Values.Length > 0 ? Values[0] : 0d; } }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        public void AddRange(SeriesPoint[] points) { foreach (var p in points) Add(p); }
    }

    public class Series
    {
        public Series() { Points = new SeriesPointCollection(); Label = new SeriesLabelBase(); }
        public Series(string name, ViewType viewType) : this() { Name = name; View = viewType; }
        public string Name { get; set; }
        public ViewType View { get; set; }
        public SeriesPointCollection Points { get; private set; }
        public SeriesLabelBase Label { get; set; }

        /// <summary>A point's label by the pattern: {A} its argument, {V} its value, {VP} its share of the series' total.</summary>
        internal string Rotulo(SeriesPoint p)
        {
            string padrao = string.IsNullOrEmpty(Label?.TextPattern) ? "{V}" : Label.TextPattern;
            double total = Points.Sum(x => x.Valor);
            return Regex.Replace(padrao, @"\{(A|VP|V|S)(?::([^}]*))?\}", m =>
            {
                string f = m.Groups[2].Success ? m.Groups[2].Value : null;
                switch (m.Groups[1].Value)
                {
                    case "A": return p.Argument is IFormattable a && f != null ? a.ToString(f, null) : Convert.ToString(p.Argument);
                    case "S": return Name;
                    case "VP": double share = total == 0 ? 0 : p.Valor / total; return f != null ? share.ToString(f) : share.ToString();
                    default: return f != null ? p.Valor.ToString(f) : p.Valor.ToString();
                }
            });
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly ChartControl _dono;
        internal SeriesCollection(ChartControl dono) { _dono = dono; }
        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); _dono.Invalidate(); }
    }

    public class SeriesLabelBase
    {
        /// <summary>The text of each point's label ({A}, {V}, {VP} with an optional :format).</summary>
        public string TextPattern { get; set; }
    }

    public class SideBySideBarSeriesLabel : SeriesLabelBase, ISupportInitialize
    {
        public DefaultBoolean LineVisibility { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>What every series of the chart takes: its view, label and label visibility.</summary>
    public class SeriesBase
    {
        private readonly ChartControl _dono;
        internal SeriesBase(ChartControl dono) { _dono = dono; }
        public SeriesLabelBase Label { get; set; }
        public DefaultBoolean LabelsVisibility { get; set; }
        public ViewType View { get; private set; } = ViewType.Bar;
        public void ChangeView(ViewType viewType) { View = viewType; _dono.Invalidate(); }
    }

    public class Diagram { }
    public class XYDiagram : Diagram { }
    public class SimpleDiagram : Diagram { }

    public class Diagram3D : Diagram
    {
        public bool RuntimeRotation { get; set; }
        public bool RuntimeZooming { get; set; }
        public bool RuntimeScrolling { get; set; }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        private Diagram _diagrama;

        public ChartControl()
        {
            SeriesTemplate = new SeriesBase(this);
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.White;
        }

        /// <summary>
        /// DataSource is only stored here. DevExpress builds series from a bound source, but
        /// nothing in this stub reads it, so only series added to Series in code are painted.
        /// </summary>
        public object DataSource { get; set; }
        public Series[] SeriesSerializable { get; set; } = new Series[0];
        public SeriesBase SeriesTemplate { get; private set; }
        /// <summary>The series built in code, painted as bars.</summary>
        public SeriesCollection Series { get; private set; }

        /// <summary>A 3D diagram for a 3D view, a pie's simple one, else an XY diagram (one per kind, kept while it fits).</summary>
        public Diagram Diagram
        {
            get
            {
                string nome = SeriesTemplate.View.ToString();
                bool tresD = nome.EndsWith("3D") || SeriesTemplate.View == ViewType.ManhattanBar;
                bool simples = !tresD && (nome.StartsWith("Pie") || nome.StartsWith("Doughnut") || nome.StartsWith("Funnel"));
                if (tresD && !(_diagrama is Diagram3D)) _diagrama = new Diagram3D();
                else if (simples && !(_diagrama is SimpleDiagram)) _diagrama = new SimpleDiagram();
                else if (!tresD && !simples && !(_diagrama is XYDiagram)) _diagrama = new XYDiagram();
                return _diagrama;
            }
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        private static readonly Color[] Cores = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.Goldenrod };

        /// <summary>The series' points as bars: one group a distinct argument, one bar a series in it; the legend at the top.</summary>
        private void PintarSeries(Graphics g)
        {
            var series = Series.Where(s => s.Points.Count > 0).ToList();
            var argumentos = series.SelectMany(s => s.Points.Select(p => Convert.ToString(p.Argument))).Distinct().ToList();
            double maximo = Math.Max(series.SelectMany(s => s.Points).Max(p => p.Valor), 0.000001);
            int legenda = Font.Height + 8;
            int x = 8;
            for (int i = 0; i < series.Count; i++)
            {
                using (var b = new SolidBrush(Cores[i % Cores.Length])) g.FillRectangle(b, x, 8, 12, 12);
                TextRenderer.DrawText(g, series[i].Name, Font, new Point(x + 16, 7), ForeColor);
                x += 28 + TextRenderer.MeasureText(series[i].Name ?? string.Empty, Font).Width;
            }
            var area = new Rectangle(8, 8 + legenda, Math.Max(1, Width - 17), Math.Max(1, Height - 17 - legenda - Font.Height - 4));
            g.DrawLine(SystemPens.ControlDark, area.Left, area.Bottom, area.Right, area.Bottom);
            float largGrupo = (float)area.Width / Math.Max(1, argumentos.Count);
            float largBarra = Math.Max(2f, (largGrupo - 8) / Math.Max(1, series.Count));
            for (int a = 0; a < argumentos.Count; a++)
            {
                float x0 = area.Left + a * largGrupo + 4;
                TextRenderer.DrawText(g, argumentos[a], Font, new Rectangle((int)x0, area.Bottom + 2, (int)largGrupo - 8, Font.Height + 2), ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
                for (int i = 0; i < series.Count; i++)
                {
                    SeriesPoint p = series[i].Points.FirstOrDefault(q => Convert.ToString(q.Argument) == argumentos[a]);
                    if (p == null) continue;
                    float altura = (float)(Math.Max(0, p.Valor) / maximo * (area.Height - Font.Height - 4));
                    var barra = new RectangleF(x0 + i * largBarra, area.Bottom - altura, largBarra - 2, altura);
                    using (var b = new SolidBrush(Cores[i % Cores.Length])) g.FillRectangle(b, barra);
                    TextRenderer.DrawText(g, series[i].Rotulo(p), Font, new Point((int)barra.Left, (int)barra.Top - Font.Height - 2), ForeColor);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Every series is painted as side-by-side bars whatever its View is. DevExpress draws
            // each view type, such as pie, line or area, in its own way.
            if (Series.Any(s => s.Points.Count > 0)) { PintarSeries(e.Graphics); return; }
            var area = new Rectangle(8, 8, Math.Max(0, Width - 17), Math.Max(0, Height - 17));
            e.Graphics.DrawRectangle(SystemPens.ControlDark, area);
            TextRenderer.DrawText(e.Graphics, SeriesTemplate.View + " — sem dados", Font, area, SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        /// <summary>Saves the chart as painted, in the format given.</summary>
        public void ExportToImage(string filePath, ImageFormat format)
        {
            using (var bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                bmp.Save(filePath, format);
            }
        }
    }
}
