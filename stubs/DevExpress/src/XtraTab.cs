// Stand-in for DevExpress: DevExpress.XtraTab (XtraTabControl over TabControl, XtraTabPage over
// TabPage) with SelectedTabPage and the page-changing/changed events a user's click raises. A page with
// PageVisible false is kept aside: it has no tab until it is made visible again, back at its place.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { Appearance = new PageAppearance(); }
        public XtraTabPage(string text) : this() { Text = text; }
        private bool _visivel = true;
        /// <summary>False takes the page's tab away (the page can't be selected); true puts it back at its place.</summary>
        public bool PageVisible
        {
            get { return _visivel; }
            set { if (_visivel == value) return; _visivel = value; Dono?.AplicarVisibilidade(this); }
        }
        /// <summary>The tab control the page was added to (kept while the page is hidden).</summary>
        internal XtraTabControl Dono;
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
        public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }
        public System.Drawing.Image Image { get; set; }
        public new PageAppearance Appearance { get; private set; }
    }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private TabPage _anterior;

        public XtraTabControl() { AppearancePage = new PageAppearance(); LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel(); }

        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }
        public PageAppearance AppearancePage { get; private set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public TabHeaderLocation HeaderLocation { get; set; }
        public DefaultBoolean ShowTabHeader { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public int ClosePageButtonShowMode { get; set; }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        /// <summary>All the pages added, in their order, shown or hidden.</summary>
        private readonly List<XtraTabPage> _todas = new List<XtraTabPage>();
        private bool _mexendo, _mantendo;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (_mexendo || !(e.Control is XtraTabPage p)) return;
            if (!_todas.Contains(p)) _todas.Add(p);
            p.Dono = this;
            if (!p.PageVisible) AplicarVisibilidade(p);
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (_mexendo || !(e.Control is XtraTabPage p)) return;
            _todas.Remove(p);
            p.Dono = null;
        }

        /// <summary>Takes a hidden page's tab away, or puts a visible one back after the visible pages that come before it.</summary>
        internal void AplicarVisibilidade(XtraTabPage p)
        {
            bool mostrada = TabPages.Contains(p);
            if (p.PageVisible == mostrada) return;
            bool eraSelecionada = mostrada && SelectedTab == p;
            _mexendo = true;
            try
            {
                if (p.PageVisible)
                {
                    int posicao = 0;
                    foreach (var outra in _todas) { if (outra == p) break; if (TabPages.Contains(outra)) posicao++; }
                    var selecionada = SelectedTab;
                    TabPages.Insert(posicao, p);
                    // Mono keeps the index when a tab goes in before it: the selected page is selected again, raising no page change.
                    if (selecionada != null && SelectedTab != selecionada) { _mantendo = true; SelectedTab = selecionada; }
                }
                else TabPages.Remove(p);
            }
            finally { _mexendo = _mantendo = false; }
            if (eraSelecionada && TabPages.Count > 0 && SelectedIndex != 0) SelectedIndex = 0;
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (e.Cancel || e.Action != TabControlAction.Selecting || _mantendo) return;
            var a = new TabPageChangingEventArgs(SelectedTab as XtraTabPage, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, a);
            e.Cancel = a.Cancel;
        }

        protected override void OnDeselecting(TabControlCancelEventArgs e) { base.OnDeselecting(e); _anterior = e.TabPage; }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!_mantendo) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(_anterior as XtraTabPage, SelectedTab as XtraTabPage));
            _anterior = SelectedTab;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public enum TabButtons { None, Close, Next, Prev }
}

namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    /// <summary>Two panels with a splitter, over SplitContainer; Panel1/Panel2 hold the children.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private SplitPanelVisibility _visibilidade;

        public new SplitterPanel Panel1 { get { return base.Panel1; } }
        public new SplitterPanel Panel2 { get { return base.Panel2; } }
        public bool Horizontal { get { return Orientation == Orientation.Vertical; } set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
        public int SplitterPosition { get { return SplitterDistance; } set { if (value > 0) try { SplitterDistance = value; } catch (InvalidOperationException) { } } }
        public SplitFixedPanel FixedPanel2 { get; set; }
        public new SplitFixedPanel FixedPanel
        {
            get { return base.FixedPanel == System.Windows.Forms.FixedPanel.Panel1 ? SplitFixedPanel.Panel1 : base.FixedPanel == System.Windows.Forms.FixedPanel.Panel2 ? SplitFixedPanel.Panel2 : SplitFixedPanel.None; }
            set { base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return _visibilidade; }
            set { _visibilidade = value; Panel1Collapsed = value == SplitPanelVisibility.Panel2; Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
        }

        public bool CollapsePanel { get; set; }
        public bool ShowCaption { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

/// <summary>A SplitContainerControl's panel is WinForms' own SplitterPanel: its minimum size is its container's
/// Panel1MinSize/Panel2MinSize (an extension, so designers can write Panel1.MinSize).</summary>
public static class DevExpressSplitterPanelExtensoes
{
    private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<System.Windows.Forms.SplitterPanel, DevExpress.Utils.AppearanceObject> Legendas =
        new System.Runtime.CompilerServices.ConditionalWeakTable<System.Windows.Forms.SplitterPanel, DevExpress.Utils.AppearanceObject>();

    extension(System.Windows.Forms.SplitterPanel painel)
    {
        /// <summary>The appearance of the panel's caption (kept; the stand-in draws no panel captions).</summary>
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get { return Legendas.GetValue(painel, p => new DevExpress.Utils.AppearanceObject()); } }

        public int MinSize
        {
            get
            {
                var dono = painel.Parent as System.Windows.Forms.SplitContainer;
                return dono == null ? 0 : (ReferenceEquals(dono.Panel1, painel) ? dono.Panel1MinSize : dono.Panel2MinSize);
            }
            set
            {
                var dono = painel.Parent as System.Windows.Forms.SplitContainer;
                if (dono == null) return;
                // A minimum larger than the container allows now is refused by WinForms: the panel keeps its size.
                try { if (ReferenceEquals(dono.Panel1, painel)) dono.Panel1MinSize = value; else dono.Panel2MinSize = value; }
                catch (System.Exception ex) when (ex is System.InvalidOperationException || ex is System.ArgumentException) { }
            }
        }
    }
}
