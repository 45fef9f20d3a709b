// Stand-in for DevExpress: DevExpress.XtraLayout. LayoutControl is a Panel that keeps its controls where the
// designer puts them (each has its own Location and Size); its items hold their settings and the control they
// lay out, and an item's visible caption is shown as a label beside its control.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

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

        public void BeginInit() { _iniciando++; }

        public void EndInit()
        {
            if (_iniciando > 0) _iniciando--;
            if (_iniciando == 0) MostrarLegendas(Root);
        }

        /// <summary>A label left of each item's control whose caption is visible (TextSize wide, TextToControlDistance apart).</summary>
        private void MostrarLegendas(LayoutControlGroup grupo)
        {
            if (grupo == null) return;
            foreach (BaseLayoutItem item in grupo.Items)
            {
                if (item is LayoutControlGroup sub) { MostrarLegendas(sub); continue; }
                var lci = item as LayoutControlItem;
                if (lci == null || !lci.TextVisible || string.IsNullOrEmpty(lci.Text) || lci.Control == null || lci.Control.Parent != this || lci.Legenda != null) continue;
                lci.Legenda = new Label { Text = lci.Text, AutoSize = true, BackColor = Color.Transparent, Visible = lci.Visivel };
                Controls.Add(lci.Legenda);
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
        private DevExpress.XtraLayout.Utils.LayoutVisibility _visibility;
        /// <summary>Never (and OnlyInCustomization) hides the item's control and caption; Always shows them.</summary>
        public DevExpress.XtraLayout.Utils.LayoutVisibility Visibility { get { return _visibility; } set { _visibility = value; AplicarVisibilidade(); } }
        internal bool Visivel { get { return _visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always || _visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInRuntime; } }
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
        internal Label Legenda;

        internal override void AplicarVisibilidade()
        {
            if (Control != null) Control.Visible = Visivel;
            if (Legenda != null) Legenda.Visible = Visivel;
        }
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
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        /// <summary>Settings of the group's items' captions (kept; each item's own distance is used).</summary>
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
    }
}
