// Stand-in for DevExpress: DevExpress.XtraGrid.Views.Layout (LayoutView, the card view). Each row is
// a card holding its fields, laid out as the template card's fields are (their Location and Size), or
// one under another when there is no template; the cards stand side by side and wrap, scrolling down.
// A field shows its image (by the column's picture editor's SizeMode) or its text. A click focuses a
// card; the mouse events reach the GridControl, and CalcHitInfo tells which card a point falls on.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;

namespace DevExpress.XtraGrid.Columns
{
    public class LayoutViewColumn : GridColumn
    {
        public DevExpress.XtraGrid.Views.Layout.LayoutViewField LayoutViewField { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    public class LayoutViewHitInfo
    {
        public LayoutViewHitInfo() { RowHandle = GridControl.InvalidRowHandle; }
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public bool InCard { get { return RowHandle != GridControl.InvalidRowHandle; } }
        public bool InField { get { return Column != null; } }
        public Point HitPoint { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutViewMode { SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel }
    public enum ScrollBarOrientation { Default, Horizontal, Vertical }

    public class LayoutViewOptionsBehavior : DevExpress.XtraGrid.Views.Grid.ColumnViewOptionsBehavior
    {
        public bool AllowExpandCollapse { get; set; } = true;
        public bool AllowPanCards { get; set; } = true;
        public bool AutoFocusCardOnScrolling { get; set; }
    }

    public class LayoutViewOptionsHeaderPanel
    {
        public bool EnableCustomizeButton { get; set; } = true;
        public bool ShowCustomizeButton { get; set; } = true;
    }

    public class LayoutViewOptionsMultiRecordMode
    {
        public ScrollBarOrientation MultiRowScrollBarOrientation { get; set; }
    }

    public class LayoutViewOptionsView
    {
        public bool ShowCardBorderIfCaptionHidden { get; set; } = true;
        public bool ShowCardCaption { get; set; } = true;
        public bool ShowCardFieldBorders { get; set; }
        public bool ShowCardLines { get; set; } = true;
        public bool ShowHeaderPanel { get; set; } = true;
        public LayoutViewMode ViewMode { get; set; } = LayoutViewMode.SingleRecord;
    }

    /// <summary>A field of the template card: where its column's value stands in each card.</summary>
    public class LayoutViewField : DevExpress.XtraLayout.LayoutControlItem
    {
        public int EditorPreferredWidth { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
        public DevExpress.Utils.Locations TextLocation { get; set; }
        public bool TrimClientAreaToControl { get; set; }
    }

    /// <summary>The template every card is laid out by.</summary>
    public class LayoutViewCard : DevExpress.XtraLayout.LayoutControlGroup
    {
        public DevExpress.Utils.GroupElementLocation ExpandButtonLocation { get; set; }
    }

    public class LayoutView : ColumnView
    {
        private const int Margem = 4, Espaco = 6, AlturaTitulo = 18;
        private PainelDeCartoes _painel;
        private readonly Dictionary<(int, GridColumn), object> _valores = new Dictionary<(int, GridColumn), object>();

        public LayoutView() { FocusedRowChanged += (s, e) => _painel?.Invalidate(); }
        public LayoutView(GridControl grid) : this() { GridControl = grid; }

        public LayoutViewOptionsBehavior OptionsBehavior { get; } = new LayoutViewOptionsBehavior();
        public LayoutViewOptionsHeaderPanel OptionsHeaderPanel { get; } = new LayoutViewOptionsHeaderPanel();
        public LayoutViewOptionsMultiRecordMode OptionsMultiRecordMode { get; } = new LayoutViewOptionsMultiRecordMode();
        public LayoutViewOptionsView OptionsView { get; } = new LayoutViewOptionsView();
        public DevExpress.XtraGrid.Views.Grid.ColumnViewOptionsSelection OptionsSelection { get; } = new DevExpress.XtraGrid.Views.Grid.ColumnViewOptionsSelection();
        public string CardCaptionFormat { get; set; }
        public Size CardMinSize { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public LayoutViewCard TemplateCard { get; set; }

        protected override bool PermiteEditar { get { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly; } }
        protected override bool PermiteOrdenar { get { return true; } }
        protected override bool MultiSelecao { get { return OptionsSelection.MultiSelect; } }
        protected override bool AutoPopularColunas { get { return OptionsBehavior.AutoPopulateColumns; } }

        /// <summary>The cards stand in a panel of their own over the grid's table.</summary>
        protected override void AposExibir(DataGridView t)
        {
            _valores.Clear();
            if (_painel == null)
            {
                _painel = new PainelDeCartoes(this) { Dock = DockStyle.Fill };
                GridControl.Controls.Add(_painel);
                GridControl.RepassarEventos(_painel);
            }
            t.Visible = false;
            _painel.Visible = true;
            _painel.BringToFront();
            _painel.AutoScrollMinSize = new Size(0, Cartoes(_painel.ClientSize.Width).Select(c => c.Value.Bottom + Espaco).DefaultIfEmpty(0).Max());
            _painel.Invalidate();
        }

        /// <summary>The columns a card shows and each one's place in the card.</summary>
        private List<(GridColumn Coluna, Rectangle Area, bool Legenda)> Campos()
        {
            var campos = new List<(GridColumn, Rectangle, bool)>();
            var doModelo = Columns.OfType<LayoutViewColumn>().Where(c => c.LayoutViewField != null).ToList();
            if (doModelo.Count > 0)
            {
                foreach (var c in doModelo.OrderBy(c => c.LayoutViewField.Location.Y).ThenBy(c => c.LayoutViewField.Location.X))
                {
                    LayoutViewField f = c.LayoutViewField;
                    Size tam = f.Size.IsEmpty ? new Size(160, 20) : f.Size;
                    campos.Add((c, new Rectangle(f.Location, tam), f.TextVisible));
                }
                return campos;
            }
            int y = 0, largura = Math.Max(CardMinSize.Width, 200);
            foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                campos.Add((c, new Rectangle(0, y, largura, 20), true));
                y += 20;
            }
            return campos;
        }

        /// <summary>Each row's card, left to right and wrapping at the panel's width (content coordinates).</summary>
        private List<KeyValuePair<int, Rectangle>> Cartoes(int larguraPainel)
        {
            var campos = Campos();
            int titulo = OptionsView.ShowCardCaption ? AlturaTitulo : 0;
            int w = Math.Max(CardMinSize.Width, campos.Select(c => c.Area.Right).DefaultIfEmpty(0).Max() + 2 * Margem);
            int h = Math.Max(CardMinSize.Height, campos.Select(c => c.Area.Bottom).DefaultIfEmpty(0).Max() + 2 * Margem + titulo);
            var lista = new List<KeyValuePair<int, Rectangle>>();
            // The cards always stand side by side and wrap at the panel's width, whatever
            // OptionsView.ViewMode says; in DevExpress, the default SingleRecord mode shows one
            // card at a time.
            int x = Espaco, y = Espaco;
            for (int r = 0; r < RowCount; r++)
            {
                if (x > Espaco && x + w > larguraPainel) { x = Espaco; y += h + Espaco; }
                lista.Add(new KeyValuePair<int, Rectangle>(r, new Rectangle(x, y, w, h)));
                x += w + Espaco;
            }
            return lista;
        }

        public LayoutViewHitInfo CalcHitInfo(Point pt)
        {
            var info = new LayoutViewHitInfo { HitPoint = pt };
            if (_painel == null || !Mostrando) return info;
            Point p = new Point(pt.X - _painel.AutoScrollPosition.X, pt.Y - _painel.AutoScrollPosition.Y);
            foreach (var c in Cartoes(_painel.ClientSize.Width))
            {
                if (!c.Value.Contains(p)) continue;
                info.RowHandle = c.Key;
                int topo = c.Value.Top + Margem + (OptionsView.ShowCardCaption ? AlturaTitulo : 0);
                foreach (var campo in Campos())
                    if (new Rectangle(c.Value.Left + Margem + campo.Area.X, topo + campo.Area.Y, campo.Area.Width, campo.Area.Height).Contains(p)) info.Column = campo.Coluna;
                break;
            }
            return info;
        }

        public LayoutViewHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        /// <summary>A cell's value, read once per showing (an unbound picture is made by its event each time it is asked).</summary>
        private object Valor(int h, GridColumn c)
        {
            if (!_valores.TryGetValue((h, c), out object v))
            {
                v = GetRowCellValue(h, c);
                if (v is byte[] bytes && c.ColumnEdit is RepositoryItemPictureEdit)
                    try { v = Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { }
                _valores[(h, c)] = v;
            }
            return v;
        }

        private void Pintar(Graphics g, Point rolagem, int largura)
        {
            var campos = Campos();
            Font fonte = GridControl.Font;
            foreach (var cartao in Cartoes(largura))
            {
                int h = cartao.Key;
                Rectangle r = cartao.Value;
                r.Offset(rolagem);
                g.FillRectangle(SystemBrushes.Window, r);
                bool focado = h == FocusedRowHandle;
                using (var caneta = new Pen(focado ? SystemColors.Highlight : SystemColors.ControlDark, focado ? 2 : 1))
                    g.DrawRectangle(caneta, r.X, r.Y, r.Width - 1, r.Height - 1);
                int topo = r.Top + Margem;
                if (OptionsView.ShowCardCaption)
                {
                    string titulo = string.IsNullOrEmpty(CardCaptionFormat) ? (h + 1).ToString() : string.Format(CardCaptionFormat, h + 1, RowCount);
                    TextRenderer.DrawText(g, titulo, fonte, new Rectangle(r.Left + Margem, topo, r.Width - 2 * Margem, AlturaTitulo), SystemColors.ControlText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                    topo += AlturaTitulo;
                }
                foreach (var campo in campos)
                {
                    var area = new Rectangle(r.Left + Margem + campo.Area.X, topo + campo.Area.Y, campo.Area.Width, campo.Area.Height);
                    if (OptionsView.ShowCardFieldBorders) g.DrawRectangle(SystemPens.ControlLight, area);
                    object v = Valor(h, campo.Coluna);
                    if (v is Image img) DesenharImagem(g, img, area, (campo.Coluna.ColumnEdit as RepositoryItemPictureEdit)?.SizeMode ?? PictureSizeMode.Clip);
                    else
                    {
                        string texto = (campo.Legenda ? campo.Coluna.Caption + ": " : string.Empty) + GetRowCellDisplayText(h, campo.Coluna);
                        TextRenderer.DrawText(g, texto, fonte, area, SystemColors.WindowText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                    }
                }
            }
        }

        private static void DesenharImagem(Graphics g, Image img, Rectangle area, PictureSizeMode modo)
        {
            if (modo == PictureSizeMode.Stretch) { g.DrawImage(img, area); return; }
            if (modo == PictureSizeMode.Clip) { g.SetClip(area); g.DrawImage(img, area.Location); g.ResetClip(); return; }
            float escala = Math.Min((float)area.Width / img.Width, (float)area.Height / img.Height);
            if (modo == PictureSizeMode.Squeeze) escala = Math.Min(1f, escala);
            int w = (int)(img.Width * escala), h = (int)(img.Height * escala);
            g.DrawImage(img, area.X + (area.Width - w) / 2, area.Y + (area.Height - h) / 2, w, h);
        }

        /// <summary>The panel the cards are painted in; a click focuses the card under it.</summary>
        private sealed class PainelDeCartoes : Panel
        {
            private readonly LayoutView _vista;

            public PainelDeCartoes(LayoutView vista)
            {
                _vista = vista;
                AutoScroll = true;
                BackColor = SystemColors.Control;
                DoubleBuffered = true;
                ResizeRedraw = true;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                if (_vista.Mostrando) _vista.Pintar(e.Graphics, AutoScrollPosition, ClientSize.Width);
            }

            protected override void OnResize(EventArgs e)
            {
                base.OnResize(e);
                if (_vista.Mostrando) AutoScrollMinSize = new Size(0, _vista.Cartoes(ClientSize.Width).Select(c => c.Value.Bottom + Espaco).DefaultIfEmpty(0).Max());
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                LayoutViewHitInfo info = _vista.CalcHitInfo(e.X, e.Y);
                if (info.InCard && info.RowHandle != _vista.FocusedRowHandle) _vista.FocusedRowHandle = info.RowHandle;
                base.OnMouseDown(e);
            }

            protected override void OnClick(EventArgs e) { base.OnClick(e); if (_vista.Mostrando) _vista.RaiseClick(e); }
            protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); if (_vista.Mostrando) _vista.RaiseDoubleClick(e); }
        }
    }
}
