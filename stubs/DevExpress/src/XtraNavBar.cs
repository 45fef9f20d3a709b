// Stand-in for DevExpress: DevExpress.XtraNavBar (NavBarControl and its groups, items and links) and the ribbon's
// BackstageViewTabItem. The navigation bar is a panel listing each group's caption (a click opens or closes it) and,
// under an open group, its links: buttons named after their items (so they can be found and clicked), each raising
// its item's LinkClicked.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; private set; }
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarItem : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Only SmallImage is drawn in this stub. LargeImage is kept but never shown, whereas
        /// DevExpress shows it in large-icon link styles.
        /// </summary>
        public Image LargeImage { get; set; }
        public Image SmallImage { get; set; }
        public Size SmallImageSize { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(object sender, NavBarItemLink link) { LinkClicked?.Invoke(sender, new NavBarLinkEventArgs(link)); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
        public string Caption { get { return Item?.Caption; } }
        public NavBarGroup Group { get; internal set; }
    }

    public class NavBarItemLinkCollection : Collection<NavBarItemLink>
    {
        private readonly NavBarGroup _grupo;
        internal NavBarItemLinkCollection(NavBarGroup grupo) { _grupo = grupo; }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) Add(l); }
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item); Add(l); return l; }
        protected override void InsertItem(int index, NavBarItemLink item) { item.Group = _grupo; base.InsertItem(index, item); }
    }

    public class NavBarGroup : Component
    {
        private bool _expanded;

        public NavBarGroup() { ItemLinks = new NavBarItemLinkCollection(this); }
        public string Name { get; set; }
        public string Caption { get; set; }
        public Image LargeImage { get; set; }
        public Image SmallImage { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public NavBarItemLinkCollection ItemLinks { get; private set; }
        public bool Expanded { get { return _expanded; } set { _expanded = value; NavBar?.Montar(); } }
        internal NavBarControl NavBar;
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        private readonly NavBarControl _dono;
        internal NavBarGroupCollection(NavBarControl dono) { _dono = dono; }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, NavBarGroup item) { item.NavBar = _dono; base.InsertItem(index, item); _dono.Montar(); }
    }

    public class NavBarItemCollection : Collection<NavBarItem>
    {
        public void AddRange(NavBarItem[] items) { foreach (var i in items) Add(i); }
    }

    public class OptionsNavPane
    {
        /// <summary>
        /// ExpandedWidth is only stored in this stub and never read, whereas DevExpress uses it as
        /// the pane's width when the navigation pane view is expanded.
        /// </summary>
        public int ExpandedWidth { get; set; }
    }

    public class NavBarControl : Panel, ISupportInitialize
    {
        private readonly FlowLayoutPanel _lista;
        private int _iniciando;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Items = new NavBarItemCollection();
            OptionsNavPane = new OptionsNavPane();
            BorderStyle = BorderStyle.FixedSingle;
            _lista = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            _lista.Click += (s, e) => OnClick(e);
            Controls.Add(_lista);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public NavBarGroupCollection Groups { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public NavBarItemCollection Items { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public OptionsNavPane OptionsNavPane { get; private set; }
        /// <summary>
        /// ActiveGroup is only stored here and is set by a link click; setting it does not redraw
        /// the list. In the navigation pane view, DevExpress shows the contents of the active
        /// group.
        /// </summary>
        public NavBarGroup ActiveGroup { get; set; }
        public bool StoreDefaultPaintStyleName { get; set; }

        public void BeginInit() { _iniciando++; }
        public void EndInit() { if (_iniciando > 0) _iniciando--; Montar(); }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            foreach (Control c in _lista.Controls) c.Width = LarguraDasLinhas;
        }

        private int LarguraDasLinhas { get { return Math.Max(40, _lista.ClientSize.Width - 6); } }

        /// <summary>Shows the groups' captions and the open groups' links again.</summary>
        internal void Montar()
        {
            if (_iniciando > 0) return;
            _lista.SuspendLayout();
            foreach (Control c in _lista.Controls) c.Dispose();
            _lista.Controls.Clear();
            foreach (NavBarGroup grupo in Groups)
            {
                var titulo = new Label
                {
                    Text = grupo.Caption,
                    Name = grupo.Name,
                    Font = new Font(Font, FontStyle.Bold),
                    BackColor = SystemColors.ControlDark,
                    ForeColor = SystemColors.ControlLightLight,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Width = LarguraDasLinhas,
                    Height = 24,
                    Margin = new Padding(2, 2, 2, 0)
                };
                NavBarGroup g = grupo;
                titulo.Click += (s, e) => g.Expanded = !g.Expanded;
                _lista.Controls.Add(titulo);
                if (!grupo.Expanded) continue;
                foreach (NavBarItemLink link in grupo.ItemLinks)
                {
                    NavBarItem item = link.Item;
                    if (item == null) continue;
                    Size tamanho = item.SmallImageSize.IsEmpty ? new Size(16, 16) : item.SmallImageSize;
                    var botao = new Button
                    {
                        Name = item.Name,
                        Text = item.Caption,
                        FlatStyle = FlatStyle.Flat,
                        TextAlign = ContentAlignment.MiddleLeft,
                        ImageAlign = ContentAlignment.MiddleLeft,
                        TextImageRelation = TextImageRelation.ImageBeforeText,
                        Image = item.SmallImage == null ? null : new Bitmap(item.SmallImage, tamanho),
                        Width = LarguraDasLinhas,
                        Height = Math.Max(24, tamanho.Height + 8),
                        Margin = new Padding(2, 1, 2, 1)
                    };
                    botao.FlatAppearance.BorderSize = 0;
                    NavBarItemLink l = link;
                    botao.Click += (s, e) => { ActiveGroup = l.Group; l.Item.RaiseLinkClicked(this, l); };
                    _lista.Controls.Add(botao);
                }
            }
            _lista.ResumeLayout();
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ItemHorizontalAlignment { Default, Left, Center, Right, Stretch }
    public enum ItemVerticalAlignment { Default, Top, Center, Bottom, Stretch }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>A tab of a ribbon's backstage view (settings kept; no backstage view is shown).</summary>
    public class BackstageViewTabItem : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public DevExpress.Utils.Drawing.ItemHorizontalAlignment CaptionHorizontalAlignment { get; set; }
        public DevExpress.Utils.Drawing.ItemVerticalAlignment CaptionVerticalAlignment { get; set; }
        public Image Glyph { get; set; }
        public bool Selected { get; set; }
    }
}
