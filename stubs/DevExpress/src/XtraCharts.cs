// Stand-in for DevExpress: DevExpress.XtraCharts (ChartControl). No chart engine: the control keeps its
// settings and view type, paints an empty chart area (its view's name; the one caller binds it to a
// BindingSource that never gets rows), and ExportToImage saves what is painted in the format given.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType
    {
        Bar, StackedBar, FullStackedBar, SideBySideStackedBar, SideBySideFullStackedBar, Pie, Doughnut, Funnel, Point, Bubble, Line, StepLine,
        Spline, ScatterLine, SwiftPlot, Area, StepArea, SplineArea, StackedArea, StackedStepArea, StackedSplineArea, FullStackedArea,
        FullStackedSplineArea, RangeArea, Stock, CandleStick, SideBySideRangeBar, RangeBar, SideBySideGantt, Gantt, PolarPoint, PolarLine,
        PolarArea, RadarPoint, RadarLine, RadarArea, Bar3D, StackedBar3D, FullStackedBar3D, ManhattanBar, SideBySideStackedBar3D,
        SideBySideFullStackedBar3D, Pie3D, Doughnut3D, Funnel3D, Line3D, StepLine3D, Area3D, StackedArea3D, FullStackedArea3D, StepArea3D,
        Spline3D, SplineArea3D, StackedSplineArea3D, FullStackedSplineArea3D, RangeArea3D
    }

    public class Series { }
    public class SeriesLabelBase { }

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
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.White;
        }

        public object DataSource { get; set; }
        public Series[] SeriesSerializable { get; set; } = new Series[0];
        public SeriesBase SeriesTemplate { get; private set; }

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

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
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
