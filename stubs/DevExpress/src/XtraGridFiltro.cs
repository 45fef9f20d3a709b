// Stand-in for DevExpress: a view's per-column filters (ActiveFilter). Each column's criteria text
// joins ActiveFilterString's with And; the rows shown are those that meet them all.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Columns
{
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { }
        public ColumnFilterInfo(string filterString) : this(filterString, string.Empty) { }
        public ColumnFilterInfo(string filterString, string displayText) { FilterString = filterString; DisplayText = displayText; }
        public string FilterString { get; private set; }
        public string DisplayText { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class ViewFilter
    {
        private readonly ColumnView _view;
        private readonly Dictionary<GridColumn, ColumnFilterInfo> _filtros = new Dictionary<GridColumn, ColumnFilterInfo>();

        internal ViewFilter(ColumnView view) { _view = view; }

        public int Count { get { return _filtros.Count; } }
        public void Add(GridColumn column, ColumnFilterInfo filter) { if (column == null) return; _filtros[column] = filter; _view.FiltroMudou(); }
        public void Remove(GridColumn column) { if (column != null && _filtros.Remove(column)) _view.FiltroMudou(); }
        public void Clear() { if (_filtros.Count == 0) return; _filtros.Clear(); _view.FiltroMudou(); }

        /// <summary>The columns' criteria joined with And.</summary>
        internal string Texto
        {
            get { return string.Join(" And ", _filtros.Values.Select(f => f?.FilterString).Where(s => !string.IsNullOrWhiteSpace(s))); }
        }
    }

    public abstract partial class ColumnView
    {
        private ViewFilter _activeFilter;
        public ViewFilter ActiveFilter { get { return _activeFilter ?? (_activeFilter = new ViewFilter(this)); } }

        /// <summary>ActiveFilterString and the columns' filters, joined with And.</summary>
        private string FiltroEfetivo
        {
            get
            {
                // The column filters are kept apart from the view's own filter text and are only
                // joined with it here, when the rows are filtered; in DevExpress,
                // ActiveFilterString reads back the whole criteria, column filters included.
                string colunas = _activeFilter?.Texto;
                if (string.IsNullOrEmpty(colunas)) return _filtro;
                return string.IsNullOrEmpty(_filtro) ? colunas : _filtro + " And " + colunas;
            }
        }

        internal void FiltroMudou() { Reordenar(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
    }
}
