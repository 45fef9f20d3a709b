// Stand-in for DevExpress: DevExpress.XtraLayout. LayoutControl is a Panel that keeps its controls where the
// designer puts them (each has its own Location and Size); its items hold their settings and the control they
// lay out, and an item's visible caption is shown as a label beside its control (above it with TextLocation Top).
// A tabbed group shows its pages' captions as tabs above their controls and only the selected page's controls;
// a group's Visibility applies to its items; hidden items' controls are hidden. Group captions, their images and
// separators are not drawn.
using System.Collections.ObjectModel;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Utils.Controls
{
    public enum ExpandButtonMode { Normal, Inverted }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AlignInGroups, AlignInLayoutControl }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeGroup TextAlignMode { get; set; }
    }

    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize, CustomSize }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutControlOptionsView
    {
        public bool ShareLookAndFeelWithChildren { get; set; } = true;
        public bool UseDefaultDragAndDropRendering { get; set; } = true;
    }

    public class OptionsPrintControl
    {
        public AppearanceObject AppearanceGroupCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
    }

    public class LayoutControl : Panel, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        private int _iniciando;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LayoutControlGroup Root { get; set; } = new LayoutControlGroup();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public OptionsPrintControl OptionsPrint { get; } = new OptionsPrintControl();
        private bool _contextoLocal;
        /// <summary>True gives the control a binding context of its own.</summary>
        public bool UseLocalBindingContext { get { return _contextoLocal; } set { _contextoLocal = value; if (value) BindingContext = new BindingContext(); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LayoutControlOptionsView OptionsView { get; } = new LayoutControlOptionsView();
        /// <summary>Items taken out of the layout: their controls are not shown.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LayoutItemCollection HiddenItems { get; } = new LayoutItemCollection();

        public void BeginInit() { _iniciando++; }

        public void EndInit()
        {
            if (_iniciando > 0) _iniciando--;
            if (_iniciando != 0) return;
            MostrarLegendas(Root);
            foreach (var lci in HiddenItems.OfType<LayoutControlItem>())
                if (lci.Control != null && lci.Control.Parent == this) lci.Control.Visible = false;
        }

        /// <summary>A label item's text where it lies: the group's origin is found from an item of the group whose control is here
        /// (its control sits at the item's place, after its padding and any caption before it).</summary>
        private void MostrarRotulo(LayoutControlGroup grupo, SimpleLabelItem rotulo)
        {
            if (rotulo.Legenda != null || string.IsNullOrEmpty(rotulo.Text)) return;
            var vizinho = grupo.Items.OfType<LayoutControlItem>().FirstOrDefault(i => i.Control != null && i.Control.Parent == this);
            if (vizinho == null) return;
            int dx = 2, dy = 2;
            if (vizinho.TextVisible && !string.IsNullOrEmpty(vizinho.Text))
            {
                if (vizinho.TextLocation == Locations.Top) dy += vizinho.TextSize.Height + vizinho.TextToControlDistance;
                else dx += vizinho.TextSize.Width + vizinho.TextToControlDistance;
            }
            var origem = new Point(vizinho.Control.Left - vizinho.Location.X - dx, vizinho.Control.Top - vizinho.Location.Y - dy);
            rotulo.Legenda = new Label { Text = rotulo.Text, AutoSize = true, BackColor = Color.Transparent, Visible = rotulo.Visivel,
                Location = new Point(System.Math.Max(0, origem.X + rotulo.Location.X + 2), System.Math.Max(0, origem.Y + rotulo.Location.Y + 2)) };
            if (rotulo.AppearanceItemCaption.TemFonte) rotulo.Legenda.Font = rotulo.AppearanceItemCaption.Font;
            Controls.Add(rotulo.Legenda);
        }

        /// <summary>The tabs of a tabbed group, above its pages' controls; a tab chosen selects its page.</summary>
        private void MostrarAbas(TabbedControlGroup grupo)
        {
            if (grupo.Cabecalho != null) return;
            var controles = grupo.TabPages.OfType<LayoutControlGroup>().SelectMany(LayoutControlGroup.ControlesDoGrupo).Where(c => c.Parent == this).ToList();
            if (controles.Count == 0) return;
            var area = controles.Select(c => c.Bounds).Aggregate(Rectangle.Union);
            const int altura = 24;
            var abas = new TabControl { Location = new Point(area.Left, System.Math.Max(0, area.Top - altura - 2)), Size = new Size(area.Width, altura), TabStop = false };
            foreach (var pagina in grupo.TabPages) abas.TabPages.Add(new TabPage(pagina.Text ?? string.Empty));
            Controls.Add(abas);
            grupo.Cabecalho = abas;
            grupo.AplicarVisibilidade();
            abas.SelectedIndexChanged += (s, e) => { if (abas.SelectedIndex >= 0) grupo.SelectedTabPageIndex = abas.SelectedIndex; };
        }


        /// <summary>A label left of each item's control whose caption is visible (TextSize wide, TextToControlDistance apart).</summary>
        private void MostrarLegendas(LayoutControlGroup grupo)
        {
            if (grupo == null) return;
            foreach (BaseLayoutItem item in grupo.Items)
            {
                if (item is SimpleLabelItem rotulo) { MostrarRotulo(grupo, rotulo); continue; }
                if (item is LayoutControlGroup sub) { MostrarLegendas(sub); continue; }
                if (item is TabbedControlGroup tab)
                {
                    foreach (var pagina in tab.TabPages.OfType<LayoutControlGroup>()) MostrarLegendas(pagina);
                    MostrarAbas(tab);
                    continue;
                }
                var lci = item as LayoutControlItem;
                if (lci == null || !lci.TextVisible || string.IsNullOrEmpty(lci.Text) || lci.Control == null || lci.Control.Parent != this || lci.Legenda != null) continue;
                lci.Legenda = new Label { Text = lci.Text, AutoSize = true, BackColor = Color.Transparent, Visible = lci.Visivel };
                if (lci.AppearanceItemCaption.TemFonte) lci.Legenda.Font = lci.AppearanceItemCaption.Font;
                Controls.Add(lci.Legenda);
                if (lci.TextLocation == Locations.Top)
                {
                    int alturaTexto = lci.TextSize.Height > 0 ? lci.TextSize.Height : lci.Legenda.PreferredHeight;
                    lci.Legenda.Location = new Point(lci.Control.Left, System.Math.Max(0, lci.Control.Top - alturaTexto - lci.TextToControlDistance));
                    continue;
                }
                int largura = lci.TextSize.Width > 0 ? lci.TextSize.Width : lci.Legenda.PreferredWidth;
                lci.Legenda.Location = new Point(System.Math.Max(0, lci.Control.Left - largura - lci.TextToControlDistance),
                    lci.Control.Top + (lci.Control.Height - lci.Legenda.PreferredHeight) / 2);
            }
        }
    }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        private DevExpress.XtraLayout.Utils.LayoutVisibility _visibility;
        /// <summary>Never (and OnlyInCustomization) hides the item's control and caption; Always shows them. A group's applies to its items.</summary>
        public DevExpress.XtraLayout.Utils.LayoutVisibility Visibility { get { return _visibility; } set { _visibility = value; AplicarVisibilidade(); } }
        /// <summary>Hidden by the group that holds it (a hidden group, a tab page not selected).</summary>
        internal bool OcultoPeloGrupo;
        internal bool Visivel { get { return !OcultoPeloGrupo && (_visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always || _visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInRuntime); } }
        internal virtual void AplicarVisibilidade() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public ContentAlignment ControlAlignment { get; set; }
        public Locations TextLocation { get; set; }
        /// <summary>The caption's look: its font is the caption label's.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        internal Label Legenda;

        internal override void AplicarVisibilidade()
        {
            if (Control != null) Control.Visible = Visivel;
            if (Legenda != null) Legenda.Visible = Visivel;
        }
    }

    /// <summary>A line between items (not drawn).</summary>
    public class SimpleSeparator : BaseLayoutItem { }

    /// <summary>A bar between items that resizes them (not drawn; the controls keep the designer's sizes).</summary>
    public class SplitterItem : BaseLayoutItem { }

    /// <summary>A caption standing alone: shown as a label where the item lies in its group.</summary>
    public class SimpleLabelItem : BaseLayoutItem
    {
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        internal Label Legenda;
        internal override void AplicarVisibilidade() { if (Legenda != null) Legenda.Visible = Visivel; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
    }

    public class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] itens) { foreach (var i in itens) Add(i); }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LayoutItemCollection Items { get; } = new LayoutItemCollection();
        public bool AllowCustomizeChildren { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        /// <summary>Settings of the group's items' captions (kept; each item's own distance is used).</summary>
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        /// <summary>The group caption's look (kept: group captions are not drawn).</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public bool ExpandButtonVisible { get; set; }
        public GroupElementLocation ExpandButtonLocation { get; set; }
        public DevExpress.Utils.Controls.ExpandButtonMode ExpandButtonMode { get; set; }
        public Image CaptionImage { get; set; }
        public DevExpress.XtraLayout.Utils.Padding CaptionImagePadding { get; set; }
        public GroupElementLocation CaptionImageLocation { get; set; }
        private bool _enabled = true;
        /// <summary>False disables the controls of all the group's items (and its groups'); true enables them again.</summary>
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; foreach (var c in ControlesDoGrupo(this)) c.Enabled = value; }
        }

        internal static System.Collections.Generic.IEnumerable<Control> ControlesDoGrupo(LayoutControlGroup grupo)
        {
            foreach (BaseLayoutItem item in grupo.Items)
            {
                if (item is LayoutControlItem lci && lci.Control != null) yield return lci.Control;
                else if (item is LayoutControlGroup sub) foreach (var c in ControlesDoGrupo(sub)) yield return c;
                else if (item is TabbedControlGroup tab) foreach (var p in tab.TabPages.OfType<LayoutControlGroup>()) foreach (var c in ControlesDoGrupo(p)) yield return c;
            }
        }

        internal override void AplicarVisibilidade()
        {
            foreach (BaseLayoutItem item in Items)
            {
                item.OcultoPeloGrupo = !Visivel;
                item.AplicarVisibilidade();
            }
        }
    }

    /// <summary>A group of pages (LayoutControlGroups): only the selected page's items are shown.</summary>
    public class TabbedControlGroup : BaseLayoutItem
    {
        private LayoutControlGroup _selecionada;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LayoutItemCollection TabPages { get; } = new LayoutItemCollection();
        public LayoutControlGroup SelectedTabPage { get { return _selecionada; } set { _selecionada = value; AplicarVisibilidade(); } }
        public int SelectedTabPageIndex
        {
            get { return _selecionada == null ? -1 : TabPages.IndexOf(_selecionada); }
            set { if (value >= 0 && value < TabPages.Count && TabPages[value] != _selecionada) SelectedTabPage = TabPages[value] as LayoutControlGroup; }
        }
        /// <summary>The tabs the layout control shows for the pages.</summary>
        internal TabControl Cabecalho;

        internal override void AplicarVisibilidade()
        {
            foreach (BaseLayoutItem pagina in TabPages)
            {
                pagina.OcultoPeloGrupo = !Visivel || pagina != _selecionada;
                pagina.AplicarVisibilidade();
            }
            if (Cabecalho == null) return;
            Cabecalho.Visible = Visivel;
            int i = SelectedTabPageIndex;
            if (i >= 0 && Cabecalho.SelectedIndex != i) Cabecalho.SelectedIndex = i;
        }
    }
}
