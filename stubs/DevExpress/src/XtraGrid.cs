// Stand-in for DevExpress: DevExpress.XtraGrid (GridControl, its embedded navigator and level
// tree). The grid is a UserControl holding a DataGridView in virtual mode; the main view decides
// which columns it shows and reads each cell from the bound data (DataTable, BindingSource,
// List<T>...). Row handles are the rows' positions on screen.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class ViewFocusEventArgs : EventArgs
    {
        public ViewFocusEventArgs(BaseView oldView, BaseView view) { OldView = oldView; View = view; }
        public BaseView OldView { get; private set; }
        public BaseView View { get; private set; }
    }
    public delegate void ViewFocusEventHandler(object sender, ViewFocusEventArgs e);

    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; private set; }
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nos) { foreach (var n in nos) Add(n); }
    }

    public class GridLevelTree : GridLevelNode { }

    public class BaseViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
    }

    /// <summary>The data grid: shows its main view's columns over the rows of DataSource.</summary>
    [ToolboxItem(true)]
    public class GridControl : UserControl, ISupportInitialize, DevExpress.XtraPrinting.ITextoImprimivel
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        private object _dataSource;
        private string _dataMember = string.Empty;
        private BaseView _mainView;
        private int _atualizando;

        public GridControl()
        {
            Tabela = new TabelaDaGrade
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersWidth = 24,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.FixedSingle
            };
            Controls.Add(Tabela);
            ViewCollection = new BaseViewCollection();
            LevelTree = new GridLevelTree();
            RepositoryItems = new RepositoryItemCollection();
            ExternalRepository = null;
            EmbeddedNavigator = new ControlNavigator(this);
            LookAndFeel = new UserLookAndFeel();
            Tabela.Enter += (s, e) => FocusedView = MainView;
            Tabela.DoubleClick += (s, e) => OnDoubleClick(e);
            Tabela.Click += (s, e) => OnClick(e);
            Tabela.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Tabela.MouseDown += (s, e) => OnMouseDown(e);
            Tabela.MouseUp += (s, e) => OnMouseUp(e);
            Tabela.KeyDown += (s, e) => OnKeyDown(e);
            Tabela.KeyDown += (s, e) => EditorKeyDown?.Invoke(this, e);
            Tabela.EditingControlShowing += (s, e) => { e.Control.KeyDown -= TeclaNoEditor; e.Control.KeyDown += TeclaNoEditor; };
            Tabela.KeyPress += (s, e) => OnKeyPress(e);
            Tabela.KeyUp += (s, e) => OnKeyUp(e);
            Tabela.MouseMove += (s, e) => OnMouseMove(e);
            Tabela.MouseLeave += (s, e) => OnMouseLeave(e);
            _vistaPadrao = new DevExpress.XtraGrid.Views.Grid.GridView(this);
            MainView = _vistaPadrao;
        }

        /// <summary>A control a view shows its rows in (a card view's cards): its mouse and key events are the grid's, as the table's are.</summary>
        internal void RepassarEventos(Control c)
        {
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
            c.KeyDown += (s, e) => OnKeyDown(e);
        }

        /// <summary>The GridView a new grid starts with; dropped when another main view is set.</summary>
        private BaseView _vistaPadrao;

        /// <summary>The DataGridView the rows are shown in.</summary>
        internal DataGridView Tabela { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BaseViewCollection ViewCollection { get; private set; }
        public BaseViewCollection Views { get { return ViewCollection; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridLevelTree LevelTree { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public object ExternalRepository { get; set; }
        public ControlNavigator EmbeddedNavigator { get; private set; }
        /// <summary>
        /// Nothing is drawn whatever this is set to in this stub, unlike DevExpress, where true
        /// shows the navigator bar under the grid.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        /// <summary>
        /// Always true in this stub, unlike DevExpress, where this is false when the printing
        /// library is not available.
        /// </summary>
        public bool IsPrintingAvailable { get { return true; } }

        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
                MainView?.CarregarDados();
            }
        }

        public string DataMember
        {
            get { return _dataMember; }
            set { _dataMember = value ?? string.Empty; MainView?.CarregarDados(); }
        }

        public event EventHandler DataSourceChanged;

        private DevExpress.Utils.ToolTipController _dicas;
        /// <summary>Asked for a tool tip (GetActiveObjectInfo) as the mouse moves over the grid.</summary>
        public DevExpress.Utils.ToolTipController ToolTipController
        {
            get { return _dicas; }
            set { _dicas?.Desligar(this); _dicas = value; _dicas?.Ligar(this); }
        }

        /// <summary>Raised when a view is made at run time (an expanded row's detail view), with its columns.</summary>
        public event DevExpress.XtraGrid.Views.Base.ViewOperationEventHandler ViewRegistered;
        internal void RaiseViewRegistered(BaseView view) { ViewRegistered?.Invoke(this, new DevExpress.XtraGrid.Views.Base.ViewOperationEventArgs(view)); }

        /// <summary>The view shown at a point of the grid: an expanded row's detail view there, else the main view.</summary>
        public BaseView GetViewAt(Point pt)
        {
            foreach (Control c in Controls)
                if (c is GridControl detalhe && detalhe.Visible && detalhe.Bounds.Contains(pt)) return detalhe.GetViewAt(new Point(pt.X - detalhe.Left, pt.Y - detalhe.Top));
            return MainView;
        }

        /// <summary>A key pressed in the grid or in the editor of its cell.</summary>
        public event KeyEventHandler EditorKeyDown;
        private void TeclaNoEditor(object sender, KeyEventArgs e) { EditorKeyDown?.Invoke(this, e); }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (value == null) return;
                if (_vistaPadrao != null && value != _vistaPadrao)
                {
                    ViewCollection.Remove(_vistaPadrao);
                    _vistaPadrao = null;
                }
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.GridControl = this;
                value.CarregarDados();
            }
        }

        public BaseView DefaultView { get { return MainView; } }
        /// <summary>The view whose rows have the focus: an expanded row's detail view while its grid has it, else the main view.</summary>
        public BaseView FocusedView
        {
            get { return _vistaFocada ?? MainView; }
            set
            {
                BaseView antiga = FocusedView;
                _vistaFocada = value == MainView ? null : value;
                if (FocusedView != antiga) FocusedViewChanged?.Invoke(this, new ViewFocusEventArgs(antiga, FocusedView));
            }
        }
        /// <summary>Raised when another view (the main view, an expanded row's detail view) takes the focus.</summary>
        public event ViewFocusEventHandler FocusedViewChanged;
        private BaseView _vistaFocada;
        /// <summary>
        /// Always the main view in this stub, unlike DevExpress, where this is the view that holds
        /// the keyboard focus, which may be an expanded row's detail view.
        /// </summary>
        public BaseView KeyboardFocusView { get { return MainView; } }

        public void BeginInit() { _atualizando++; }
        public void EndInit() { if (_atualizando > 0) _atualizando--; if (_atualizando == 0) MainView?.CarregarDados(); }
        public void BeginUpdate() { BeginInit(); }
        /// <summary>
        /// Both here only count nesting and reload on the last EndUpdate. Unlike DevExpress, they
        /// do not hold back painting of the grid in between.
        /// </summary>
        public void EndUpdate() { EndInit(); }
        public void ForceInitialize() { MainView?.CarregarDados(); }
        public void RefreshDataSource() { MainView?.CarregarDados(); }
        internal bool Atualizando { get { return _atualizando > 0; } }

        /// <summary>Builds a view of the kind given from the main one (only grid views here).</summary>
        public BaseView CreateView(string name) { return new DevExpress.XtraGrid.Views.Grid.GridView(this); }

        string DevExpress.XtraPrinting.ITextoImprimivel.TextoImpressao() { return TextoImpressao(); }
        private string TextoImpressao() { return MainView is ColumnView v ? v.TextoTabela(" | ", true) : string.Empty; }

        public void ShowPrintPreview() { DevExpress.XtraPrinting.Visualizacao.Mostrar(Text ?? Name, TextoImpressao(), false); }
        /// <summary>
        /// This opens the same preview as ShowPrintPreview in this stub, unlike DevExpress, whose
        /// ribbon form of the preview has its own toolbar.
        /// </summary>
        public void ShowRibbonPrintPreview() { ShowPrintPreview(); }
        public void Print() { DevExpress.XtraPrinting.Visualizacao.Imprimir(TextoImpressao()); }
        /// <summary>
        /// This prints at once with no dialog in this stub, unlike DevExpress, which first shows
        /// the print dialog.
        /// </summary>
        public void PrintDialog() { Print(); }

        /// <summary>A workbook (ClosedXML) of the main view's visible columns and rows; an .xls gets the same workbook.</summary>
        public void ExportToXls(string filePath) { Planilha.Gravar(MainView as ColumnView, filePath, null); }
        public void ExportToXlsx(string filePath) { Planilha.Gravar(MainView as ColumnView, filePath, null); }
        public void ExportToXls(string filePath, object options) { Planilha.Gravar(MainView as ColumnView, filePath, options as DevExpress.XtraPrinting.XlExportOptionsBase); }
        public void ExportToXlsx(string filePath, object options) { Planilha.Gravar(MainView as ColumnView, filePath, options as DevExpress.XtraPrinting.XlExportOptionsBase); }
        public void ExportToCsv(string filePath) { File.WriteAllText(filePath, (MainView as ColumnView)?.TextoTabela(";", false) ?? string.Empty, Encoding.UTF8); }
        public void ExportToText(string filePath) { File.WriteAllText(filePath, TextoImpressao(), Encoding.UTF8); }
        /// <summary>
        /// PDF, HTML and RTF all get the same plain text in this stub, unlike DevExpress, which
        /// writes a document in each of these formats.
        /// </summary>
        public void ExportToPdf(string filePath) { ExportToText(filePath); }
        public void ExportToHtml(string filePath) { ExportToText(filePath); }
        public void ExportToRtf(string filePath) { ExportToText(filePath); }
        public void ExportToXls(Stream stream) { Planilha.Gravar(MainView as ColumnView, stream, null); }
        public void ExportToXlsx(Stream stream) { Planilha.Gravar(MainView as ColumnView, stream, null); }
    }

    /// <summary>The DataGridView of a grid. Mono's moves its current cell to the first row when its
    /// handle is created or its binding context changes; the view keeps its focused row across that.</summary>
    internal sealed class TabelaDaGrade : DataGridView
    {
        internal bool Religando;
        internal event EventHandler Religada;

        protected override void OnHandleCreated(EventArgs e) { Religar(() => base.OnHandleCreated(e)); }
        protected override void OnBindingContextChanged(EventArgs e) { Religar(() => base.OnBindingContextChanged(e)); }

        private void Religar(Action acao)
        {
            bool antes = Religando;
            Religando = true;
            try { acao(); }
            finally { Religando = antes; }
            if (!antes) Religada?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The navigator buttons under a grid: each press acts on the main view's rows.</summary>
    public class ControlNavigator
    {
        private readonly GridControl _grid;

        internal ControlNavigator(GridControl grid)
        {
            _grid = grid;
            Buttons = new DevExpress.XtraEditors.NavigatorButtons(this);
            CustomButtons = Buttons.CustomButtons;
        }

        public DevExpress.XtraEditors.NavigatorButtons Buttons { get; private set; }
        public DevExpress.XtraEditors.NavigatorCustomButtons CustomButtons { get; private set; }
        /// <summary>The record counter's format ("Exames {0} de {1}"); kept: the navigator is not drawn.</summary>
        public string TextStringFormat { get; set; }
        public System.Windows.Forms.Padding Margin { get; set; }
        public event DevExpress.XtraEditors.NavigatorButtonClickEventHandler ButtonClick;

        internal void Pressionar(DevExpress.XtraEditors.NavigatorButtonBase botao)
        {
            var args = new DevExpress.XtraEditors.NavigatorButtonClickEventArgs(botao);
            ButtonClick?.Invoke(this, args);
            if (args.Handled) return;
            var v = _grid.MainView as ColumnView;
            if (v == null) return;
            switch (botao.ButtonType)
            {
                case DevExpress.XtraEditors.NavigatorButtonType.First: v.MoveFirst(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.Prev:
                // A page press moves just one row in this stub, as Prev and Next do. In
                // DevExpress, PrevPage and NextPage move the focus a whole page of rows.
                case DevExpress.XtraEditors.NavigatorButtonType.PrevPage: v.MovePrev(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.Next:
                case DevExpress.XtraEditors.NavigatorButtonType.NextPage: v.MoveNext(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.Last: v.MoveLast(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.Append: v.AddNewRow(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.Remove: v.DeleteSelectedRows(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.Edit: v.ShowEditor(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.EndEdit: v.UpdateCurrentRow(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.CancelEdit: v.CancelUpdateCurrentRow(); break;
            }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }

    public class NavigatorButtonBase
    {
        internal NavigatorButtonBase(NavigatorButtonType tipo) { ButtonType = tipo; Visible = true; Enabled = true; }
        public NavigatorButtonType ButtonType { get; private set; }
        public bool Visible { get; set; }
        public bool Enabled { get; set; }
        public string Hint { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
    }

    public class NavigatorButton : NavigatorButtonBase
    {
        internal NavigatorButton(NavigatorButtonType tipo) : base(tipo) { }
    }

    public class NavigatorCustomButton : NavigatorButtonBase
    {
        public NavigatorCustomButton() : base(NavigatorButtonType.Custom) { }
        public NavigatorCustomButton(int imageIndex, string hint) : this() { ImageIndex = imageIndex; Hint = hint; }
        public NavigatorCustomButton(int index, int imageIndex, string hint) : this(imageIndex, hint) { Index = index; }
        public NavigatorCustomButton(int index, int imageIndex, bool enabled, string hint) : this(index, imageIndex, hint) { Enabled = enabled; }
        public NavigatorCustomButton(int imageIndex, int imageIndex2, bool enabled, bool visible, string hint, object tag) : this(imageIndex, hint) { Enabled = enabled; Visible = visible; Tag = tag; }
        /// <summary>The button's place among the custom buttons (-1 when not given).</summary>
        public int Index { get; set; } = -1;
    }

    public class NavigatorCustomButtons : Collection<NavigatorCustomButton>
    {
        public void AddRange(NavigatorCustomButton[] botoes) { foreach (var b in botoes) Add(b); }
    }

    public class NavigatorButtons
    {
        private readonly DevExpress.XtraGrid.ControlNavigator _dono;

        internal NavigatorButtons(DevExpress.XtraGrid.ControlNavigator dono)
        {
            _dono = dono;
            First = new NavigatorButton(NavigatorButtonType.First);
            PrevPage = new NavigatorButton(NavigatorButtonType.PrevPage);
            Prev = new NavigatorButton(NavigatorButtonType.Prev);
            Next = new NavigatorButton(NavigatorButtonType.Next);
            NextPage = new NavigatorButton(NavigatorButtonType.NextPage);
            Last = new NavigatorButton(NavigatorButtonType.Last);
            Append = new NavigatorButton(NavigatorButtonType.Append);
            Remove = new NavigatorButton(NavigatorButtonType.Remove);
            Edit = new NavigatorButton(NavigatorButtonType.Edit);
            EndEdit = new NavigatorButton(NavigatorButtonType.EndEdit);
            CancelEdit = new NavigatorButton(NavigatorButtonType.CancelEdit);
            CustomButtons = new NavigatorCustomButtons();
        }

        /// <summary>The same collection as the navigator's CustomButtons.</summary>
        public NavigatorCustomButtons CustomButtons { get; private set; }
        public bool EnabledAutoRepeat { get; set; } = true;

        public NavigatorButton First { get; private set; }
        public NavigatorButton PrevPage { get; private set; }
        public NavigatorButton Prev { get; private set; }
        public NavigatorButton Next { get; private set; }
        public NavigatorButton NextPage { get; private set; }
        public NavigatorButton Last { get; private set; }
        public NavigatorButton Append { get; private set; }
        public NavigatorButton Remove { get; private set; }
        public NavigatorButton Edit { get; private set; }
        public NavigatorButton EndEdit { get; private set; }
        public NavigatorButton CancelEdit { get; private set; }
        public object ImageList { get; set; }

        /// <summary>Presses a button as the user would.</summary>
        public void DoClick(NavigatorButtonBase button) { _dono.Pressionar(button); }
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase button) { Button = button; }
        public NavigatorButtonBase Button { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);
}
