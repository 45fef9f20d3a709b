// Stand-in for DevExpress: DevExpress.XtraGrid.Columns (GridColumn and its collections) and the
// option objects of grid views (plain settable values; those the grid honours are read by it).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool Printable { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
    }


    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
        public int AutoFilterCondition { get; set; }
        public int FilterPopupMode { get; set; }
        public DefaultBoolean AllowFilterModeChanging { get; set; } = DefaultBoolean.Default;
    }

    public class GridColumnSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItemCollection : Collection<GridColumnSummaryItem>
    {
        public void AddRange(GridColumnSummaryItem[] itens) { foreach (var i in itens) Add(i); }
    }

    /// <summary>A column of a grid view: which field it shows, how, and where.</summary>
    public class GridColumn
    {
        private string _caption;
        private bool _visible;
        private int _visibleIndex = -1;
        private int _width = 75;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            Summary = new GridColumnSummaryItemCollection();
            SummaryItem = new GridColumnSummaryItem();
            GroupIndex = -1;
            SortIndex = -1;
            FieldName = string.Empty;
        }

        public ColumnView View { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get { return string.IsNullOrEmpty(_caption) ? FieldName : _caption; } set { _caption = value; View?.Reexibir(); } }
        public string CustomizationCaption { get; set; }
        public System.Drawing.StringAlignment ImageAlignment { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public FixedStyle Fixed { get; set; }
        public int GroupIndex { get; set; }
        public int SortIndex { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }
        public UnboundColumnType UnboundType { get; set; }
        /// <summary>When the cell's editor buttons show; a button editor's buttons are always drawn in the cell here.</summary>
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ColumnSortMode SortMode { get; set; }
        /// <summary>The format of the column's value in its group rows (kept).</summary>
        public FormatInfo GroupFormat { get; private set; } = new FormatInfo();
        public string UnboundExpression { get; set; }
        public OptionsColumn OptionsColumn { get; internal set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public AppearanceObject AppearanceCell { get; internal set; }
        public AppearanceObject AppearanceHeader { get; internal set; }
        public FormatInfo DisplayFormat { get; internal set; }
        public RepositoryItem ColumnEdit { get; set; }
        public GridColumnSummaryItemCollection Summary { get; private set; }
        public GridColumnSummaryItem SummaryItem { get; private set; }
        /// <summary>
        /// Returns ColumnEdit as it stands, so it is null when no editor is assigned; in
        /// DevExpress, RealColumnEdit gives the editor actually used, the default one for the
        /// column's type when ColumnEdit is not set.
        /// </summary>
        public RepositoryItem RealColumnEdit { get { return ColumnEdit; } }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value) return;
                _visible = value;
                if (value && _visibleIndex < 0) _visibleIndex = View == null ? 0 : View.ProximoIndiceVisivel();
                if (!value) _visibleIndex = -1;
                View?.Reexibir();
            }
        }

        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set { _visibleIndex = value; _visible = value >= 0; View?.Reexibir(); }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; View?.Reexibir(); }
        }

        /// <summary>
        /// Always equals Width in this stub; in DevExpress, VisibleWidth is the width the column
        /// actually takes on screen, which can differ from Width when the view fits columns to its
        /// width.
        /// </summary>
        public int VisibleWidth { get { return _width; } }

        /// <summary>The type of the column's field in the data source.</summary>
        public Type ColumnType
        {
            get
            {
                switch (UnboundType)
                {
                    case UnboundColumnType.Integer: return typeof(int);
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    case UnboundColumnType.DateTime: return typeof(DateTime);
                    case UnboundColumnType.String: return typeof(string);
                    case UnboundColumnType.Boolean: return typeof(bool);
                }
                if (View?.GridControl == null) return typeof(object);
                Type t = ListaDados.TipoDoCampo(View.GridControl.DataSource, View.GridControl.DataMember, FieldName);
                return t ?? typeof(object);
            }
        }

        /// <summary>
        /// Does nothing in this stub, so the width stays as set; in DevExpress, BestFit resizes the
        /// column to fit its header and cell contents.
        /// </summary>
        public void BestFit() { }
        public override string ToString() { return Caption; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        internal ColumnView View;

        public GridColumnCollection() { }
        internal GridColumnCollection(ColumnView view) { View = view; }

        public void AddRange(GridColumn[] colunas) { foreach (var c in colunas) Add(c); }

        public GridColumn AddField(string fieldName)
        {
            var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName };
            Add(c);
            return c;
        }

        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }

        /// <summary>The column of that field name (or, failing that, of that name).</summary>
        public GridColumn this[string fieldName]
        {
            get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName); }
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (var c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (var c in this) if (c.Name == name) return c;
            return null;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = View;
            if (item.Visible && item.VisibleIndex < 0 && View != null) item.VisibleIndex = View.ProximoIndiceVisivel();
            base.InsertItem(index, item);
            View?.Reexibir();
        }

        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); View?.Reexibir(); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); View?.Reexibir(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        internal ColumnView View;

        public void AddRange(GridColumnSortInfo[] itens) { foreach (var i in itens) Add(i); }
        public void ClearAndAddRange(GridColumnSortInfo[] itens) { Clear(); AddRange(itens); }
        /// <summary>
        /// groupCount is ignored here, so no column is grouped by this call; in DevExpress, the
        /// first groupCount items of the array also become the view's grouping columns.
        /// </summary>
        public void ClearAndAddRange(GridColumnSortInfo[] itens, int groupCount) { ClearAndAddRange(itens); }

        protected override void InsertItem(int index, GridColumnSortInfo item)
        {
            base.InsertItem(index, item);
            item.Column.SortOrder = item.SortOrder;
            item.Column.SortIndex = index;
            if (View != null && index < View.GruposPeloSortInfo) item.Column.GroupIndex = index;
            View?.Reordenar();
        }

        protected override void ClearItems()
        {
            foreach (var i in this) { i.Column.SortOrder = ColumnSortOrder.None; i.Column.SortIndex = -1; }
            base.ClearItems();
            View?.Reordenar();
        }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(System.ComponentModel.CollectionChangeAction.Refresh, -1) { }
        public SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public System.ComponentModel.CollectionChangeAction Action { get; private set; }
        public int ControllerRow { get; private set; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
