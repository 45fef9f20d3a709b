// Stand-in for DevExpress: DevExpress.XtraBars. A BarManager puts each of its bars on its form as
// a ToolStrip docked where the bar says; each bar item becomes a tool strip item kept in step with
// the item's caption, hint, enabled state and visibility; a click raises the item's ItemClick.
// Popup menus are ContextMenuStrips built from the same items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16, UserWidth = 32, ActAsButtonGroup = 64 }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum MenuDrawMode { Default, LargeImagesText, LargeImagesTextRecent, SmallImagesText }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; set; }
    }

    /// <summary>One appearance of an item in a bar or menu.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; _beginGroup = beginGroup; _visible = true; }
        private bool _beginGroup;
        private bool _visible;
        /// <summary>The bar the link is shown in: a change shows there at once.</summary>
        internal Bar Barra;
        public BarItem Item { get; private set; }
        public bool BeginGroup { get { return _beginGroup; } set { _beginGroup = value; Barra?.Remontar(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Barra?.Remontar(); } }
        public string Caption { get { return Item.Caption; } }
        public BarItemPaintStyle PaintStyle { get; set; }
        /// <summary>
        /// This does nothing in this stub; in DevExpress it moves keyboard focus to the link.
        /// </summary>
        public void Focus() { }
    }

    /// <summary>The link of a BarButtonItem.</summary>
    public class BarButtonItemLink : BarItemLink
    {
        internal BarButtonItemLink(BarItem item, bool beginGroup) : base(item, beginGroup) { }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        private readonly object _dono;
        internal BarItemLinkCollection(object dono) { _dono = dono; }
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup) { return Inserir(Count, item, beginGroup); }

        /// <summary>A new link for the item at that position, shown at once.</summary>
        internal BarItemLink Inserir(int posicao, BarItem item, bool beginGroup)
        {
            var l = item is BarButtonItem ? new BarButtonItemLink(item, beginGroup) : new BarItemLink(item, beginGroup);
            l.Barra = _dono as Bar;
            item.Links.Add(l);
            base.InsertItem(posicao, l);
            (_dono as Bar)?.Remontar();
            return l;
        }
        public void AddRange(BarItem[] itens) { foreach (var i in itens) Add(i); }
    }

    /// <summary>How a designer lists the links of a bar or menu; each becomes a link at once.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; Visible = true; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item) { UserDefine = userDefine; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup, BarItemPaintStyle paintStyle) : this(item, beginGroup) { UserDefine = userDefine; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int userWidth, object glyph, BarItemPaintStyle paintStyle)
            : this(item, beginGroup) { UserDefine = userDefine; Visible = visible; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int userWidth)
            : this(item, beginGroup) { UserDefine = userDefine; Visible = visible; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
        public bool Visible { get; private set; }
        public BarLinkUserDefines UserDefine { get; private set; }
        public BarItemPaintStyle PaintStyle { get; private set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection _links;
        internal LinksInfo(BarItemLinkCollection links) { _links = links; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) Add(i); }
        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            var l = _links.Add(item.Item, item.BeginGroup);
            l.Visible = item.Visible;
            l.PaintStyle = item.PaintStyle;
        }
    }

    /// <summary>A command of bars and menus, shown by one tool strip item per link.</summary>
    public class BarItem : Component
    {
        private string _caption = string.Empty;
        private string _hint;
        private bool _enabled = true;
        private BarItemVisibility _visibility = BarItemVisibility.Always;
        private BarItemLinkAlignment _alignment;
        private int _imageIndex = -1;
        private Image _glyph;
        internal readonly List<ToolStripItem> Vistas = new List<ToolStripItem>();

        public BarItem()
        {
            Links = new List<BarItemLink>();
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Atualizar();
        }

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Description { get; set; }
        public BarManager Manager { get; set; }
        public List<BarItemLink> Links { get; private set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        /// <summary>
        /// The shortcut is only stored: pressing it never clicks the item here, whereas DevExpress
        /// raises ItemClick for it.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }
        /// <summary>
        /// The super tip is never shown in this stub; DevExpress shows it as the item's tooltip.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public int Width { get; set; }
        public int LargeImageIndex { get; set; } = -1;
        public Image LargeGlyph { get; set; }
        public DevExpress.XtraBars.BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        /// <summary>The caption's font (Options.UseFont) in bars and menus.</summary>
        public AppearanceObject Appearance { get; private set; }
        public string Caption { get { return _caption; } set { _caption = value ?? string.Empty; Atualizar(); } }
        public string Hint { get { return _hint; } set { _hint = value; Atualizar(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Atualizar(); } }
        public BarItemVisibility Visibility { get { return _visibility; } set { _visibility = value; Atualizar(); } }
        public BarItemLinkAlignment Alignment { get { return _alignment; } set { _alignment = value; Atualizar(); } }
        public int ImageIndex { get { return _imageIndex; } set { _imageIndex = value; Atualizar(); } }
        public Image Glyph { get { return _glyph; } set { _glyph = value; Atualizar(); } }

        public event ItemClickEventHandler ItemClick;
        /// <summary>
        /// This event is never raised in this stub, unlike DevExpress, which raises it on a double
        /// click of the item.
        /// </summary>
        public event ItemClickEventHandler ItemDoubleClick;

        /// <summary>Acts as a click on the item's first link.</summary>
        public void PerformClick() { Clicar(Links.Count > 0 ? Links[0] : null); }

        internal virtual void Clicar(BarItemLink link)
        {
            if (!_enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }

        internal virtual ToolStripItem CriarVista(BarItemLink link, bool emMenu)
        {
            ToolStripItem v = emMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            v.Click += (s, e) => Clicar(link);
            return Registrar(v);
        }

        protected ToolStripItem Registrar(ToolStripItem v)
        {
            Vistas.Add(v);
            v.Disposed += (s, e) => Vistas.Remove(v);
            AtualizarVista(v);
            return v;
        }

        internal void Atualizar() { foreach (var v in Vistas.ToArray()) AtualizarVista(v); }

        protected virtual void AtualizarVista(ToolStripItem v)
        {
            Image img = _glyph ?? ImageOptions.Image;
            if (img == null && _imageIndex >= 0 && Manager != null) img = Manager.Imagem(_imageIndex);
            // With no caption DevExpress shows the glyph; with no glyph either, the hint stands in
            // for it, so the button can still be told apart.
            bool soHint = string.IsNullOrEmpty(_caption) && img == null;
            v.Text = soHint ? _hint : _caption;
            v.ToolTipText = string.IsNullOrEmpty(_hint) ? _caption : _hint;
            v.Enabled = _enabled;
            v.Visible = _visibility == BarItemVisibility.Always || _visibility == BarItemVisibility.OnlyInRuntime;
            v.Alignment = _alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            v.Image = img;
            if (Appearance.Options.UseFont && Appearance.TemFonte) v.Font = Appearance.Font;
            v.DisplayStyle = soHint ? ToolStripItemDisplayStyle.Text
                : string.IsNullOrEmpty(_caption) ? ToolStripItemDisplayStyle.Image
                : (img == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText);
        }
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    public class BarButtonItem : BarItem
    {
        private bool _down;

        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }

        public BarButtonStyle ButtonStyle { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        public bool ActAsDropDown { get; set; }
        public PopupMenu DropDownControl { get; set; }
        public bool DropDownEnabled { get; set; } = true;
        public bool AllowAllUp { get; set; }
        /// <summary>
        /// This is ignored here: checking one button never releases the others in its group, as
        /// DevExpress does for check buttons that share a GroupIndex above zero.
        /// </summary>
        public int GroupIndex { get; set; }
        /// <summary>
        /// Only tool bar buttons show the down state here; a menu item view stays unchecked, while
        /// DevExpress shows a down check button as checked in menus too.
        /// </summary>
        public bool Down { get { return _down; } set { _down = value; foreach (var v in Vistas) if (v is ToolStripButton b) b.Checked = value; } }
        public event ItemClickEventHandler DownChanged;

        internal override void Clicar(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
            {
                Down = !(_down && AllowAllUp) || !_down;
                DownChanged?.Invoke(this, new ItemClickEventArgs(this, link));
            }
            base.Clicar(link);
        }

        internal override ToolStripItem CriarVista(BarItemLink link, bool emMenu)
        {
            if (DropDownControl != null && !emMenu && (ActAsDropDown || ButtonStyle == BarButtonStyle.DropDown))
            {
                ToolStripDropDownItem botao = ActAsDropDown ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripSplitButton();
                botao.DropDown = DropDownControl.CriarMenu();
                if (botao is ToolStripSplitButton sb) sb.ButtonClick += (s, e) => Clicar(link);
                return Registrar(botao);
            }
            return base.CriarVista(link, emMenu);
        }
    }

    /// <summary>
    /// This is drawn exactly like a BarButtonItem in this stub; DevExpress draws a large button
    /// with the large image above the caption.
    /// </summary>
    public class BarLargeButtonItem : BarButtonItem { }

    public class BarCheckItem : BarItem
    {
        private bool _checked;

        public BarCheckItem() { }
        public BarCheckItem(BarManager manager, bool check) { Manager = manager; _checked = check; }

        /// <summary>
        /// This is ignored here, so checked items of one group are not made exclusive as they are
        /// in DevExpress.
        /// </summary>
        public int GroupIndex { get; set; }
        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                Atualizar();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, Links.Count > 0 ? Links[0] : null));
            }
        }

        /// <summary>A click toggles the check first, then raises ItemClick.</summary>
        internal override void Clicar(BarItemLink link)
        {
            if (!Enabled) return;
            Checked = !_checked;
            base.Clicar(link);
        }

        protected override void AtualizarVista(ToolStripItem v)
        {
            base.AtualizarVista(v);
            if (v is ToolStripMenuItem m) m.Checked = _checked;
            if (v is ToolStripButton b) b.Checked = _checked;
        }
    }

    public class BarStaticItem : BarItem
    {
        public bool AutoSize { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();

        internal override ToolStripItem CriarVista(BarItemLink link, bool emMenu)
        {
            var l = new ToolStripLabel();
            l.Click += (s, e) => Clicar(link);
            return Registrar(l);
        }
    }

    public class BarHeaderItem : BarStaticItem { }

    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public MenuDrawMode MenuDrawMode { get; set; }

        /// <summary>
        /// The drop-down is filled once, when the view is made. A link added to this sub item later
        /// does not rebuild any bar, because the collection's owner is not a Bar, so it stays
        /// unseen until the bar is rebuilt; DevExpress shows it the next time the sub menu opens.
        /// </summary>
        internal override ToolStripItem CriarVista(BarItemLink link, bool emMenu)
        {
            ToolStripDropDownItem v = emMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            foreach (var l in ItemLinks)
            {
                if (l.BeginGroup && v.DropDownItems.Count > 0) v.DropDownItems.Add(new ToolStripSeparator());
                v.DropDownItems.Add(l.Item.CriarVista(l, true));
            }
            return Registrar(v);
        }
    }

    /// <summary>An editor on a bar; its value is shown as text.</summary>
    public class BarEditItem : BarItem
    {
        private object _editValue;
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                _editValue = value;
                foreach (var v in Vistas) if (v is ToolStripTextBox t) t.Text = Edit != null ? Edit.GetDisplayText(value) : Convert.ToString(value);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override ToolStripItem CriarVista(BarItemLink link, bool emMenu)
        {
            // A plain text box stands in for every repository item, whatever its kind; DevExpress
            // shows the editor that Edit describes, such as a combo box or a spin edit.
            var t = new ToolStripTextBox { Width = EditWidth, Text = Convert.ToString(_editValue) };
            // Typed text becomes EditValue as a string, where the DevExpress editor would turn it
            // into the value type of its repository item.
            t.TextChanged += (s, e) => { _editValue = t.Text; EditValueChanged?.Invoke(this, EventArgs.Empty); };
            Registrar(t);
            t.Text = Convert.ToString(_editValue);
            return t;
        }

        protected override void AtualizarVista(ToolStripItem v)
        {
            v.ToolTipText = Caption;
            v.Enabled = Enabled;
            v.Visible = Visibility != BarItemVisibility.Never;
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool DrawSizeGrip { get; set; }
        public bool AllowDelete { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool RotateWhenVertical { get; set; } = true;
        public bool AutoPopupMode { get; set; }
    }

    /// <summary>A tool bar: a ToolStrip docked on the manager's form.</summary>
    public class Bar
    {
        private ToolStrip _faixa;
        private bool _visible = true;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(ItemLinks);
            OptionsBar = new BarOptions();
            DockStyle = BarDockStyle.Top;
        }

        public Bar(BarManager manager, string name) : this() { BarName = name; Text = name; manager?.Bars.Add(this); }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public int Offset { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarOptions OptionsBar { get; private set; }
        public object Tag { get; set; }
        public bool Visible { get { return _visible; } set { _visible = value; if (_faixa != null) _faixa.Visible = value; } }

        internal ToolStrip Faixa { get { return _faixa; } }

        /// <summary>Puts the item at the end of the bar, shown at once.</summary>
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }

        /// <summary>Puts the item just before that link (at the end when the link is not in the bar), shown at once.</summary>
        public BarItemLink InsertItem(BarItemLink beforeLink, BarItem item)
        {
            int posicao = beforeLink == null ? -1 : ItemLinks.IndexOf(beforeLink);
            return ItemLinks.Inserir(posicao < 0 ? ItemLinks.Count : posicao, item, false);
        }

        internal ToolStrip Montar()
        {
            if (_faixa == null)
            {
                // The grip is hidden and the strip is docked straight on the form, so the user can
                // neither drag nor float bars, unlike DevExpress. DockCol, DockRow, Offset and the
                // float settings are never read.
                _faixa = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Visible = _visible, Text = Text, Name = BarName };
                switch (DockStyle)
                {
                    case BarDockStyle.Bottom: _faixa.Dock = System.Windows.Forms.DockStyle.Bottom; break;
                    case BarDockStyle.Left: _faixa.Dock = System.Windows.Forms.DockStyle.Left; break;
                    case BarDockStyle.Right: _faixa.Dock = System.Windows.Forms.DockStyle.Right; break;
                    // None and Standalone also dock at the top here; DevExpress floats a bar whose
                    // DockStyle is None and keeps a Standalone bar in its own dock control.
                    default: _faixa.Dock = System.Windows.Forms.DockStyle.Top; break;
                }
            }
            Preencher();
            return _faixa;
        }

        internal void Remontar() { if (_faixa != null) Preencher(); }

        private void Preencher()
        {
            foreach (ToolStripItem v in new List<ToolStripItem>(GetItens(_faixa))) v.Dispose();
            _faixa.Items.Clear();
            foreach (var l in ItemLinks)
            {
                if (!l.Visible) continue;
                if (l.BeginGroup && _faixa.Items.Count > 0) _faixa.Items.Add(new ToolStripSeparator());
                _faixa.Items.Add(l.Item.CriarVista(l, false));
            }
        }

        private static IEnumerable<ToolStripItem> GetItens(ToolStrip f) { foreach (ToolStripItem i in f.Items) yield return i; }
    }

    public class Bars : Collection<Bar>
    {
        private readonly BarManager _manager;
        internal Bars(BarManager manager) { _manager = manager; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        public Bar this[string barName] { get { foreach (var b in this) if (b.BarName == barName) return b; return null; } }
        protected override void InsertItem(int index, Bar item) { item.Manager = _manager; base.InsertItem(index, item); _manager.Colocar(item); }
    }

    public class BarManagerItems : Collection<BarItem>
    {
        private readonly BarManager _manager;
        internal BarManagerItems(BarManager manager) { _manager = manager; }
        public void AddRange(BarItem[] itens) { foreach (var i in itens) Add(i); }
        public BarItem this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
        protected override void InsertItem(int index, BarItem item) { item.Manager = _manager; base.InsertItem(index, item); item.Atualizar(); }
    }

    /// <summary>Where bars dock on the form; the tool strips are docked on the form itself.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl() { Size = Size.Empty; }
        public BarManager Manager { get; set; }
    }

    public class BarAndDockingController : Component
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public object PropertiesBar { get; } = new BarOptions();
    }

    /// <summary>Owns the bars and items of a form and puts the bars on it.</summary>
    public class BarManager : Component, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        private Control _form;
        private int _iniciando;

        public BarManager()
        {
            Bars = new Bars(this);
            Items = new BarManagerItems(this);
            DockControls = new List<BarDockControl>();
        }

        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; private set; }
        public BarManagerItems Items { get; private set; }
        public List<BarDockControl> DockControls { get; private set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool ShowFullMenus { get; set; }
        public bool ShowScreenTipsInToolbars { get; set; } = true;
        public bool ShowCloseButton { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// This is stored only: the main menu and the status bar are built as ordinary tool strips
        /// like any other bar, so a sub item on them opens as a drop-down button rather than a
        /// menu, unlike the menu bar and status bar DevExpress draws.
        /// </summary>
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public BarAndDockingController Controller { get; set; }
        public event ItemClickEventHandler ItemClick;

        public Control Form
        {
            get { return _form; }
            set { _form = value; if (_iniciando == 0) foreach (var b in Bars) Colocar(b); }
        }

        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        internal Image Imagem(int indice)
        {
            if (Images is ImageCollection ic && indice < ic.Images.Count) return ic.Images[indice];
            if (Images is ImageList il && indice < il.Images.Count) return il.Images[indice];
            return null;
        }

        public void BeginInit() { _iniciando++; }

        public void EndInit()
        {
            if (_iniciando > 0) _iniciando--;
            if (_iniciando == 0) foreach (var b in Bars) Colocar(b);
        }

        public void BeginUpdate() { BeginInit(); }
        public void EndUpdate() { EndInit(); }

        /// <summary>Puts a bar's tool strip on the form, once.</summary>
        internal void Colocar(Bar bar)
        {
            if (_form == null || _iniciando > 0) return;
            ToolStrip f = bar.Montar();
            if (f.Parent != _form) _form.Controls.Add(f);
        }

        /// <summary>Makes the popup menu open on a right click of the control.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            if (control == null) return;
            ContextMenuStrip cm = menu?.CriarMenu();
            control.ContextMenuStrip = cm;
            foreach (Control filho in control.Controls) filho.ContextMenuStrip = cm;
        }

        public PopupMenu GetPopupContextMenu(Control control) { return control?.ContextMenuStrip?.Tag as PopupMenu; }
    }

    /// <summary>A menu of bar items shown at a point or on a right click.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarManager Manager { get; set; }
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public string Name { get; set; }
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public event CancelEventHandler BeforePopup;

        public void AddItem(BarItem item) { ItemLinks.Add(item); }
        public void AddItems(BarItem[] itens) { ItemLinks.AddRange(itens); }
        public void ClearLinks() { ItemLinks.Clear(); }
        public void BeginInit() { }
        public void EndInit() { }

        internal ContextMenuStrip CriarMenu()
        {
            var cm = new ContextMenuStrip { Tag = this };
            cm.Opening += (s, e) =>
            {
                var a = new CancelEventArgs();
                BeforePopup?.Invoke(this, a);
                if (a.Cancel) { e.Cancel = true; return; }
                Preencher(cm);
                Popup?.Invoke(this, EventArgs.Empty);
            };
            cm.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            Preencher(cm);
            return cm;
        }

        private void Preencher(ContextMenuStrip cm)
        {
            var velhos = new List<ToolStripItem>();
            foreach (ToolStripItem i in cm.Items) velhos.Add(i);
            cm.Items.Clear();
            foreach (var i in velhos) i.Dispose();
            if (ShowCaption && !string.IsNullOrEmpty(MenuCaption)) cm.Items.Add(new ToolStripLabel(MenuCaption) { Font = new Font(cm.Font, FontStyle.Bold) });
            foreach (var l in ItemLinks)
            {
                if (!l.Visible) continue;
                if (l.BeginGroup && cm.Items.Count > 0) cm.Items.Add(new ToolStripSeparator());
                cm.Items.Add(l.Item.CriarVista(l, true));
            }
        }

        public void ShowPopup(Point p) { CriarMenu().Show(p); }
        /// <summary>
        /// The manager is ignored in this stub; DevExpress shows the menu through the manager it is
        /// given.
        /// </summary>
        public void ShowPopup(BarManager manager, Point p) { ShowPopup(p); }
        /// <summary>
        /// This does nothing in this stub, so a menu shown by ShowPopup stays open until the user
        /// closes it; in DevExpress it closes the menu.
        /// </summary>
        public void HidePopup() { }
    }
}
