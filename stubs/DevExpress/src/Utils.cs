// Stand-in for DevExpress: DevExpress.Utils, DevExpress.Utils.Behaviors, DevExpress.Data and
// DevExpress.LookAndFeel. Appearance objects hold plain values and tell their owner control when
// one changes, so colours, fonts and alignment reach the WinForms control under them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum ToolTipAnchor { Default, BoundsElement, Cursor, Object }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        private HorzAlignment _hAlignment;
        private VertAlignment _vAlignment;
        internal event EventHandler Changed;

        public HorzAlignment HAlignment
        {
            get { return _hAlignment; }
            set { _hAlignment = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public VertAlignment VAlignment
        {
            get { return _vAlignment; }
            set { _vAlignment = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    /// <summary>Colours, font and text alignment of a control or of a grid part.</summary>
    public class AppearanceObject
    {
        private Color _backColor = Color.Empty;
        private Color _backColor2 = Color.Empty;
        private Color _foreColor = Color.Empty;
        private Color _borderColor = Color.Empty;
        private Font _font;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
            TextOptions.Changed += (s, e) => OnChanged();
        }

        /// <summary>Raised when a value changes; the owner control applies it.</summary>
        public event EventHandler Changed;

        public Color BackColor { get { return _backColor; } set { _backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color BackColor2 { get { return _backColor2; } set { _backColor2 = value; OnChanged(); } }
        public Color ForeColor { get { return _foreColor; } set { _foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Color BorderColor { get { return _borderColor; } set { _borderColor = value; OnChanged(); } }
        /// <summary>The font set, else the default font (never null, as DevExpress's).</summary>
        public Font Font { get { return _font ?? Control.DefaultFont; } set { _font = value; Options.UseFont = true; OnChanged(); } }
        internal bool TemFonte { get { return _font != null; } }
        public Image Image { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        public void Assign(AppearanceObject outra)
        {
            if (outra == null) return;
            _backColor = outra._backColor;
            _foreColor = outra._foreColor;
            _font = outra._font;
            TextOptions.HAlignment = outra.TextOptions.HAlignment;
            OnChanged();
        }

        public void Reset()
        {
            _backColor = Color.Empty;
            _foreColor = Color.Empty;
            _font = null;
            OnChanged();
        }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Applies the colours and font that were set to a WinForms control.</summary>
        internal void AplicarEm(Control controle)
        {
            if (controle == null) return;
            if (_backColor != Color.Empty) controle.BackColor = _backColor;
            if (_foreColor != Color.Empty) controle.ForeColor = _foreColor;
            if (_font != null) controle.Font = _font;
        }

        internal static ContentAlignment Alinhamento(HorzAlignment h, VertAlignment v)
        {
            int coluna = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int linha = v == VertAlignment.Center ? 1 : v == VertAlignment.Bottom ? 2 : (v == VertAlignment.Top ? 0 : 1);
            ContentAlignment[] tabela =
            {
                ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight,
                ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight,
                ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight
            };
            return tabela[linha * 3 + coluna];
        }
    }

    public class AppearanceObjectEx : AppearanceObject { }
    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>A key (with its modifiers) that presses an editor's button.</summary>
    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    /// <summary>Format of a value shown as text.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }

        public string GetDisplayText(object valor)
        {
            if (valor == null || valor == DBNull.Value) return string.Empty;
            if (!string.IsNullOrEmpty(FormatString))
            {
                if (valor is IFormattable f)
                {
                    string formato = FormatString;
                    if (formato.StartsWith("{")) return string.Format(formato, valor);
                    return f.ToString(formato, null);
                }
                if (FormatString.Contains("{0")) return string.Format(FormatString, valor);
            }
            return Convert.ToString(valor);
        }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    /// <summary>A designer's stream of a collection's images. The stand-in's holds only how many (blank) images it stands for
    /// (field "quantidade"; none in values written without it): the images themselves are not restored.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        [System.Runtime.Serialization.OptionalField] private int quantidade;
        internal int Quantidade { get { return quantidade; } }
    }

    /// <summary>A list of images that tool bars and editors pick by index.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly ImageList _lista = new ImageList();

        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }

        private ImageCollectionStreamer _stream;
        /// <summary>Setting it gives the collection as many blank images (of ImageSize) as the stream stands for.</summary>
        public ImageCollectionStreamer ImageStream
        {
            get { return _stream; }
            set
            {
                _stream = value;
                for (int i = 0; value != null && i < value.Quantidade; i++) _lista.Images.Add(new Bitmap(ImageSize.Width, ImageSize.Height));
            }
        }
        public ImageList.ImageCollection Images { get { return _lista.Images; } }
        public Size ImageSize { get { return _lista.ImageSize; } set { _lista.ImageSize = value; } }
        internal ImageList Lista { get { return _lista; } }

        public void AddImage(Image imagem) { _lista.Images.Add(imagem); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum ToolTipType { Default, Standard, SuperTip, Flyout }

    /// <summary>Gives controls tool tips; a super tip shows as its items' text (a WinForms ToolTip).</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip _dica = new ToolTip();

        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }

        public bool Rounded { get; set; }
        public ToolTipType ToolTipType { get; set; }

        /// <summary>Asked, as the mouse moves over a control that uses this controller, what tool tip to show there.</summary>
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        private object _objetoAtivo;

        internal void Ligar(Control c) { c.MouseMove += AoMover; c.MouseLeave += AoSair; }
        internal void Desligar(Control c) { c.MouseMove -= AoMover; c.MouseLeave -= AoSair; }

        private void AoSair(object sender, EventArgs e) { _objetoAtivo = null; _dica.Hide((Control)sender); }

        /// <summary>A new Info object shows its text beside the pointer; none hides the tip.</summary>
        private void AoMover(object sender, MouseEventArgs e)
        {
            var c = (Control)sender;
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(c, e.Location);
            GetActiveObjectInfo?.Invoke(this, args);
            if (args.Info == null || string.IsNullOrEmpty(args.Info.Text))
            {
                if (_objetoAtivo != null) { _objetoAtivo = null; _dica.Hide(c); }
                return;
            }
            if (Equals(args.Info.Object, _objetoAtivo)) return;
            _objetoAtivo = args.Info.Object;
            _dica.Show(args.Info.Text, c, e.X + 12, e.Y + 18, 5000);
        }

        /// <summary>The control's tool tip becomes the super tip's text (none for null).</summary>
        public void SetSuperTip(Control control, SuperToolTip superTip)
        {
            if (control != null) _dica.SetToolTip(control, superTip?.ToString());
        }

        protected override void Dispose(bool disposing) { if (disposing) _dica.Dispose(); base.Dispose(disposing); }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object @object, string text) { Object = @object; Text = text; }
        public object Object { get; set; }
        public string Text { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position) { SelectedControl = control; ControlMousePosition = position; }
        public Control SelectedControl { get; private set; }
        public Point ControlMousePosition { get; private set; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public abstract class BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public ToolTipItem() { Appearance = new AppearanceObject(); ImageOptions = new ToolTipItemImageOptions(this); }
        public string Text { get; set; }
        public Image Image { get; set; }
        public ToolTipItemImageOptions ImageOptions { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    /// <summary>A tool tip item's image settings: Image is the item's.</summary>
    public class ToolTipItemImageOptions
    {
        private readonly ToolTipItem _item;
        internal ToolTipItemImageOptions(ToolTipItem item) { _item = item; }
        public Image Image { get { return _item.Image; } set { _item.Image = value; } }
    }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    /// <summary>Tool tip made of items; its text is the items' texts, one a line.</summary>
    public class SuperToolTip
    {
        public SuperToolTip() { Items = new List<BaseToolTipItem>(); }
        public List<BaseToolTipItem> Items { get; private set; }

        public override string ToString()
        {
            var linhas = new List<string>();
            foreach (var item in Items)
                if (item is ToolTipItem t && !string.IsNullOrEmpty(t.Text)) linhas.Add(t.Text);
            return string.Join(Environment.NewLine, linhas);
        }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>What gives an editor its context menus (a BarManager).</summary>
    public interface IDXMenuManager { }
}

namespace DevExpress.Utils.Behaviors
{
    /// <summary>Holds behaviors attached to controls; none is used, so it only keeps its place.</summary>
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Skin settings: plain values, no skins are drawn.</summary>
    /// <summary>The application's default look (UserLookAndFeel.Default); no skins are drawn.</summary>
    public class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(System.ComponentModel.IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public System.Drawing.Color SkinMaskColor { get; set; }
        public System.Drawing.Color SkinMaskColor2 { get; set; }
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}
