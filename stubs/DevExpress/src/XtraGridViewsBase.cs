// Stand-in for DevExpress: DevExpress.XtraGrid.Views.Base. ColumnView does the grid's work:
// it reads the rows of the grid's DataSource, orders and filters them, shows its visible columns
// in the grid's DataGridView, keeps the focused and selected rows, reads and writes cell values,
// and raises the events a user's clicks, keys and edits cause.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.Utils
{
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) { return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum GridAnimationType { Default, AnimateAllContent, AnimateFocusedItem, NeverAnimate }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }

    /// <summary>Asks for (IsGetData) or hands over (IsSetData) the value of an unbound column's cell.</summary>
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        { Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; Value = value; IsGetData = isGetData; }
        public GridColumn Column { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public object Row { get; private set; }
        public object Value { get; set; }
        public bool IsGetData { get; private set; }
        public bool IsSetData { get { return !IsGetData; } }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; private set; }
        public GridColumn FocusedColumn { get; private set; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int rowHandle, GridColumn column, object value, string displayText, int listSourceRowIndex)
        { RowHandle = rowHandle; Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; private set; }
        public int GroupRowHandle { get { return IsForGroupRow ? RowHandle : GridControl.InvalidRowHandle; } }
        public bool IsForGroupRow { get { return RowHandle < 0 && RowHandle > GridControl.AutoFilterRowHandle; } }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; Valid = true; }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(Exception exception, string errorText, object row) { Exception = exception; ErrorText = errorText; Row = row; ExceptionMode = ExceptionMode.DisplayError; }
        public Exception Exception { get; private set; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; } = "Erro";
        public object Row { get; private set; }
        public int RowHandle { get; internal set; }
        public ExceptionMode ExceptionMode { get; set; }
    }
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow) { RowHandle = rowHandle; Allow = allow; }
        public int RowHandle { get; private set; }
        public bool Allow { get; set; }
    }
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
        { Cache = cache; Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache?.Graphics; } }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
        /// <summary>
        /// DefaultDraw has an empty body in this stub, so calling it paints nothing; in DevExpress
        /// it paints the cell the default way at once, so a handler can draw over it.
        /// </summary>
        public void DefaultDraw() { }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class ViewOperationEventArgs : EventArgs
    {
        public ViewOperationEventArgs(BaseView view) { View = view; }
        public BaseView View { get; private set; }
    }
    public delegate void ViewOperationEventHandler(object sender, ViewOperationEventArgs e);

    /// <summary>What every view of a grid has.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _grid;
        private int _atualizando;

        public GridControl GridControl
        {
            get { return _grid; }
            set { _grid = value; if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this); }
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string ViewCaption { get; set; }
        public string LevelName { get; set; }
        /// <summary>True for the view of an expanded master row's detail.</summary>
        public bool IsDetailView { get { return ParentView != null; } }
        public BaseView ParentView { get; internal set; }
        /// <summary>The master row (its handle now) of a detail view.</summary>
        public int SourceRowHandle { get { return ParentView is ColumnView p && LinhaMestre != null ? p.HandleDaLinha(LinhaMestre) : GridControl.InvalidRowHandle; } }
        internal object LinhaMestre { get; set; }
        /// <summary>
        /// Always true in this stub; in DevExpress this tells whether its printing library can be
        /// used.
        /// </summary>
        public bool IsPrintingAvailable { get { return true; } }
        public bool IsEditing { get { return Mostrando && GridControl.Tabela.IsCurrentCellInEditMode; } }

        /// <summary>True while this view is the one the grid shows.</summary>
        internal bool Mostrando { get { return _grid != null && _grid.MainView == this; } }
        internal bool Atualizando { get { return _atualizando > 0 || (_grid != null && _grid.Atualizando); } }

        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler DataSourceChanged;

        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        internal void RaiseGotFocus() { GotFocus?.Invoke(this, EventArgs.Empty); }
        internal void RaiseLostFocus() { LostFocus?.Invoke(this, EventArgs.Empty); }
        protected void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }

        public void BeginInit() { _atualizando++; }
        public void EndInit() { if (_atualizando > 0) _atualizando--; if (_atualizando == 0) CarregarDados(); }
        public void BeginUpdate() { BeginInit(); }
        public void EndUpdate() { EndInit(); }
        public void BeginDataUpdate() { BeginInit(); }
        public void EndDataUpdate() { EndInit(); }
        public void BeginSort() { BeginInit(); }
        public void EndSort() { EndInit(); }
        /// <summary>
        /// In this stub CancelUpdate ends the update just as EndUpdate does, so the data is read
        /// and shown again when the count reaches zero; DevExpress's CancelUpdate unlocks the view
        /// without that update.
        /// </summary>
        public void CancelUpdate() { EndInit(); }
        public virtual void RefreshData() { CarregarDados(); }
        public void LayoutChanged() { CarregarDados(); }
        public void Invalidate() { if (Mostrando) GridControl.Tabela.Invalidate(); }
        public void Focus() { GridControl?.Tabela.Focus(); }
        public void ShowPrintPreview() { GridControl?.ShowPrintPreview(); }
        /// <summary>
        /// In this stub this gives the same preview as ShowPrintPreview; DevExpress shows a preview
        /// window with a ribbon.
        /// </summary>
        public void ShowRibbonPrintPreview() { GridControl?.ShowPrintPreview(); }
        public void Print() { GridControl?.Print(); }
        public void PrintDialog() { GridControl?.Print(); }
        public void ExportToXls(string filePath) { GridControl?.ExportToXls(filePath); }
        /// <summary>Writes this view's rows as ExportToXls does, with the options' sheet name and text mode.</summary>
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) { Planilha.Gravar(this as ColumnView, filePath, options); }
        public void ExportToXlsx(string filePath) { GridControl?.ExportToXlsx(filePath); }
        public void ExportToCsv(string filePath) { GridControl?.ExportToCsv(filePath); }
        public void ExportToPdf(string filePath) { GridControl?.ExportToPdf(filePath); }
        public void ExportToText(string filePath) { GridControl?.ExportToText(filePath); }
        public void ExportToHtml(string filePath) { GridControl?.ExportToHtml(filePath); }

        /// <summary>Reads the grid's data again and shows it.</summary>
        internal abstract void CarregarDados();

        /// <summary>One column for each field of the data source.</summary>
        public virtual void PopulateColumns() { }
    }

    /// <summary>A view made of columns over the rows of the data source.</summary>
    public abstract partial class ColumnView : BaseView
    {
        private IList _lista = new object[0];
        private IBindingList _avisos;
        private List<int> _linhas = new List<int>();
        private readonly List<GridColumn> _exibidas = new List<GridColumn>();
        private int _focada = GridControl.InvalidRowHandle;
        private bool _exibindo;
        private bool _ligada;
        private object _novaLinha;
        private object _linhaEditada;
        private DataRowView _linhaEmEdicao;
        private bool _gravandoEditor;
        private bool _tabelaGravando;
        private bool _edicaoEmCurso;
        private string _filtro = string.Empty;
        private Func<int, bool> _filtroBusca;
        private DataGridView _tabelaLigada;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection { View = this };
            FormatConditions = new StyleFormatConditionCollection();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridColumnCollection Columns { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public StyleFormatConditionCollection FormatConditions { get; private set; }
        protected abstract bool PermiteEditar { get; }
        protected abstract bool PermiteOrdenar { get; }
        protected abstract bool MultiSelecao { get; }
        protected abstract bool AutoPopularColunas { get; }
        protected virtual void AjustarTabela(DataGridView t) { }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowObjectEventHandler RowUpdated;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler RowCountChanged;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event InvalidValueExceptionEventHandler InvalidValueException;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        #region dados

        /// <summary>The rows shown (the list under the grid's DataSource).</summary>
        public object DataSource { get { return _lista; } }
        public int RowCount { get { return _linhas.Count; } }
        public int DataRowCount { get { return _linhas.Count; } }
        public int DataSourceRowCount { get { return _lista.Count; } }

        internal override void CarregarDados()
        {
            if (GridControl == null || Atualizando || !Mostrando) return;
            PostarLinhaEditada();
            if (_avisos != null) _avisos.ListChanged -= AoMudarLista;
            _lista = ListaDados.Itens(GridControl.DataSource, GridControl.DataMember);
            _avisos = _lista as IBindingList;
            if (_avisos != null) _avisos.ListChanged += AoMudarLista;
            if (Columns.Count == 0 && AutoPopularColunas && GridControl.DataSource != null) PopulateColumns();
            // Only another data source starts over (focus on the first row, groups closed); EndUpdate,
            // EndSort and RefreshDataSource over the same one keep the focused row, as DevExpress's do.
            bool novaFonte = !ReferenceEquals(GridControl.DataSource, _fonteCarregada) || _membroCarregado != GridControl.DataMember;
            _fonteCarregada = GridControl.DataSource;
            _membroCarregado = GridControl.DataMember;
            RaiseDataSourceChanged();
            Reordenar(novaFonte);
        }

        private object _fonteCarregada;
        private string _membroCarregado;

        private void AoMudarLista(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && Mostrando)
            {
                int h = LinhaDaTabela(GetRowHandle(e.NewIndex));
                if (h >= 0 && h < GridControl.Tabela.RowCount) GridControl.Tabela.InvalidateRow(h);
                return;
            }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorChanged
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted) return;
            if (e.ListChangedType == ListChangedType.ItemDeleted && e.NewIndex >= 0)
            {
                // The list has already lost the row: the rows shown are mapped to the list again so
                // that the focused row is still found (a row above it takes one handle away).
                int apagada = _linhas.IndexOf(e.NewIndex);
                _linhas = _linhas.Where(i => i != e.NewIndex).Select(i => i > e.NewIndex ? i - 1 : i).ToList();
                if (apagada >= 0 && apagada < _focada) _focada--;
            }
            int focarIndice = e.ListChangedType == ListChangedType.ItemAdded ? e.NewIndex : -1;
            Reordenar(false, focarIndice);
        }

        /// <summary>Orders and filters the rows, shows them and keeps (or sets) the focused row.</summary>
        internal void Reordenar() { Reordenar(false); }

        private void Reordenar(bool novaFonte, int focarIndice = -1)
        {
            object focadaAntes = novaFonte ? null : GetRow(_focada);
            string grupoAntes = novaFonte ? null : Grupo(_focada)?.Chave;
            int antes = _linhas.Count;
            var linhas = new List<int>();
            for (int i = 0; i < _lista.Count; i++) linhas.Add(i);
            string filtro = FiltroEfetivo;
            if (!string.IsNullOrEmpty(filtro) || _filtroBusca != null)
            {
                var criterio = Criterio.Ler(filtro);
                _linhas = linhas;
                linhas = linhas.Where(i => (criterio == null || criterio(this, i)) && (_filtroBusca == null || _filtroBusca(i))).ToList();
            }
            var ordem = Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex)
                .Concat(Columns.Where(c => c.GroupIndex < 0 && c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex)).ToList();
            if (ordem.Count > 0)
            {
                linhas.Sort((a, b) =>
                {
                    foreach (var c in ordem)
                    {
                        int r = Comparar(ValorParaOrdenar(a, c), ValorParaOrdenar(b, c));
                        if (r != 0) return c.SortOrder == ColumnSortOrder.Descending ? -r : r;
                    }
                    return a.CompareTo(b);
                });
            }
            _linhas = linhas;
            Agrupar(novaFonte);
            Exibir();
            int nova;
            if (focarIndice >= 0) nova = GetRowHandle(focarIndice);
            else if (focadaAntes != null && IndiceDe(focadaAntes) >= 0) nova = GetRowHandle(IndiceDe(focadaAntes));
            else if (grupoAntes != null && GrupoDeChave(grupoAntes) != GridControl.InvalidRowHandle) nova = GrupoDeChave(grupoAntes);
            else if (_exibicao != null) nova = _exibicao.Count > 0 ? _exibicao[0] : GridControl.InvalidRowHandle;
            else nova = _linhas.Count > 0 ? (novaFonte || _focada < 0 ? 0 : Math.Min(_focada, _linhas.Count - 1)) : GridControl.InvalidRowHandle;
            if (nova < 0 && !IsGroupRow(nova) && _linhas.Count > 0) nova = 0;
            int focoAntes = _focada;
            MudarFocada(nova, true);
            // A new data source gives the focus to a new row even when its handle is the same, as DevExpress tells.
            if (novaFonte && nova == focoAntes && IsDataRow(nova)) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(GridControl.InvalidRowHandle, nova));
            if (antes != _linhas.Count) RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A row's value in a sorted column; an unbound column's comes from CustomUnboundColumnData, as DevExpress sorts it.</summary>
        private object ValorParaOrdenar(int indice, GridColumn column)
        {
            object valor = ListaDados.Valor(_lista[indice], column.FieldName);
            if (column.UnboundType == UnboundColumnType.Bound || CustomUnboundColumnData == null) return valor;
            var e = new CustomColumnDataEventArgs(column, indice, _lista[indice], valor, true);
            CustomUnboundColumnData(this, e);
            return e.Value;
        }

        private int IndiceDe(object linha)
        {
            for (int i = 0; i < _lista.Count; i++) if (ReferenceEquals(_lista[i], linha) || Equals(_lista[i], linha)) return i;
            return -1;
        }

        private static int Comparar(object a, object b)
        {
            bool an = a == null || a == DBNull.Value, bn = b == null || b == DBNull.Value;
            if (an || bn) return an == bn ? 0 : (an ? -1 : 1);
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
        }

        public object GetRow(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle) return _novaLinha;
            if (rowHandle < 0 || rowHandle >= _linhas.Count || _linhas[rowHandle] >= _lista.Count) return null;
            return _lista[_linhas[rowHandle]];
        }

        public DataRow GetDataRow(int rowHandle)
        {
            object linha = GetRow(rowHandle);
            if (linha is DataRowView drv) return drv.Row;
            return linha as DataRow;
        }

        public object GetFocusedRow() { return GetRow(_focada); }
        public DataRow GetFocusedDataRow() { return GetDataRow(_focada); }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            object valor = GetRowCellValue(rowHandle, column.FieldName);
            if (column.UnboundType == UnboundColumnType.Bound || CustomUnboundColumnData == null || !IsDataRow(rowHandle)) return valor;
            // An unbound column's value comes from CustomUnboundColumnData, asked each time it is read.
            var e = new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), GetRow(rowHandle), valor, true);
            CustomUnboundColumnData(this, e);
            return e.Value;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GrupoDeLinhas g = Grupo(rowHandle);
            if (g != null) return string.Equals(g.Coluna.FieldName, fieldName, StringComparison.OrdinalIgnoreCase) ? g.Valor : null;
            return ListaDados.Valor(GetRow(rowHandle), fieldName);
        }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(_focada, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(_focada, fieldName); }
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName)
        {
            return listSourceRowIndex >= 0 && listSourceRowIndex < _lista.Count ? ListaDados.Valor(_lista[listSourceRowIndex], fieldName) : null;
        }
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) { return GetListSourceRowCellValue(listSourceRowIndex, column?.FieldName); }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object linha = GetRow(rowHandle);
            if (linha == null || column == null) return;
            // As DevExpress does, an editor open on this row is posted before the row changes.
            if (!_gravandoEditor && _linhaEditada != null && MesmaLinha(linha, _linhaEditada) && Mostrando && GridControl.Tabela.IsCurrentCellInEditMode) PostEditor();
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            // As DevExpress does, the focused row of a DataView is edited through IEditableObject:
            // it keeps its place (and the focus) until it is posted (UpdateCurrentRow, the
            // navigator's EndEdit, the focus leaving it), even when the new value leaves the filter.
            if (rowHandle == _focada && linha is DataRowView drv && !drv.IsNew && !drv.IsEdit)
            {
                PostarLinhaEditada();
                drv.BeginEdit();
                _linhaEmEdicao = drv;
            }
            if (column.UnboundType != UnboundColumnType.Bound && CustomUnboundColumnData != null)
                CustomUnboundColumnData(this, new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), linha, value, false));
            if (column.UnboundType == UnboundColumnType.Bound || ListaDados.TemCampo(linha, column.FieldName)) ListaDados.DefinirValor(linha, column.FieldName, value);
            int linhaTabela = LinhaDaTabela(rowHandle);
            if (Mostrando && linhaTabela >= 0 && linhaTabela < GridControl.Tabela.RowCount) GridControl.Tabela.InvalidateRow(linhaTabela);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn c = Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName };
            SetRowCellValue(rowHandle, c, value);
        }

        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(_focada, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(_focada, fieldName, value); }
        public void SetFocusedValue(object value) { SetRowCellValue(_focada, FocusedColumn, value); }
        public object FocusedValue { get { return GetRowCellValue(_focada, FocusedColumn); } }
        public object EditingValue
        {
            get { return Mostrando && GridControl.Tabela.IsCurrentCellInEditMode ? GridControl.Tabela.EditingControl?.Text : FocusedValue; }
            set { SetFocusedValue(value); }
        }

        /// <summary>The text a cell shows: by the column's format or editor, then CustomColumnDisplayText.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return string.Empty;
            object valor = GetRowCellValue(rowHandle, column);
            string texto;
            if (!string.IsNullOrEmpty(column.DisplayFormat.FormatString)) texto = column.DisplayFormat.GetDisplayText(valor);
            else if (column.ColumnEdit != null) texto = column.ColumnEdit.GetDisplayText(valor);
            else if (valor is DateTime d) texto = d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString("g");
            else texto = valor == null || valor == DBNull.Value ? string.Empty : Convert.ToString(valor);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(rowHandle, column, valor, texto, GetDataSourceRowIndex(rowHandle));
                CustomColumnDisplayText(this, e);
                texto = e.DisplayText;
            }
            return texto;
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(_focada, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(_focada, fieldName); }
        public string GetFocusedDisplayText() { return GetRowCellDisplayText(_focada, FocusedColumn); }

        public int GetDataSourceRowIndex(int rowHandle) { return rowHandle >= 0 && rowHandle < _linhas.Count ? _linhas[rowHandle] : -1; }
        public int GetRowHandle(int dataSourceIndex) { int h = _linhas.IndexOf(dataSourceIndex); return h >= 0 ? h : GridControl.InvalidRowHandle; }
        public int GetVisibleIndex(int rowHandle) { return IsValidRowHandle(rowHandle) || IsGroupRow(rowHandle) ? LinhaDaTabela(rowHandle) : -1; }
        public int GetVisibleRowHandle(int rowVisibleIndex) { return rowVisibleIndex >= 0 && rowVisibleIndex < LinhasNaTabela ? HandleDaTabela(rowVisibleIndex) : GridControl.InvalidRowHandle; }
        public int GetSelectedRow(int index) { var s = GetSelectedRows(); return index < s.Length ? s[index] : GridControl.InvalidRowHandle; }
        public bool IsDataRow(int rowHandle) { return rowHandle >= 0 && rowHandle < _linhas.Count; }
        public bool IsValidRowHandle(int rowHandle) { return IsDataRow(rowHandle) || (rowHandle == GridControl.NewItemRowHandle && _novaLinha != null); }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle; }
        public bool IsFilterRow(int rowHandle) { return rowHandle == GridControl.AutoFilterRowHandle; }
        public bool IsLastRow { get { return _focada == _linhas.Count - 1; } }
        public bool IsFirstRow { get { return _focada == 0; } }

        public int LocateByValue(int startRowHandle, GridColumn column, object val)
        {
            if (column == null) return GridControl.InvalidRowHandle;
            for (int h = Math.Max(0, startRowHandle); h < _linhas.Count; h++)
                if (Comparador.Iguais(GetRowCellValue(h, column), val)) return h;
            return GridControl.InvalidRowHandle;
        }

        public int LocateByValue(string fieldName, object val) { return LocateByValue(0, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }, val); }
        public int LocateByValue(int startRowHandle, string fieldName, object val) { return LocateByValue(startRowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }, val); }

        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text)
        {
            for (int h = Math.Max(0, startRowHandle); h < _linhas.Count; h++)
                if (GetRowCellDisplayText(h, column) == text) return h;
            return GridControl.InvalidRowHandle;
        }

        /// <summary>One column for each field of the data source.</summary>
        public override void PopulateColumns()
        {
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor p in ListaDados.Propriedades(GridControl?.DataSource, GridControl?.DataMember))
            {
                if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[])) continue;
                Columns.Add(new GridColumn { FieldName = p.Name, Name = "col" + p.Name, Caption = p.DisplayName, VisibleIndex = i++ });
            }
        }

        /// <summary>
        /// The argument is ignored in this stub, so the columns come from the grid's DataSource and
        /// DataMember; DevExpress builds them from the fields of the data source passed in.
        /// </summary>
        public void PopulateColumns(object dataSource) { PopulateColumns(); }

        #endregion

        #region foco e seleção

        public int FocusedRowHandle
        {
            get { return _focada; }
            set
            {
                int h = value;
                if (IsGroupRow(h)) { }
                else if (!IsDataRow(h)) h = _linhas.Count == 0 ? GridControl.InvalidRowHandle : (h < 0 ? h : _linhas.Count - 1);
                if (h < 0 && h != GridControl.NewItemRowHandle && !IsGroupRow(h)) h = _linhas.Count > 0 && value >= 0 ? 0 : GridControl.InvalidRowHandle;
                if (h != _focada && BeforeLeaveRow != null)
                {
                    var a = new RowAllowEventArgs(_focada, true);
                    BeforeLeaveRow(this, a);
                    if (!a.Allow) return;
                }
                MudarFocada(h, true);
            }
        }

        public int TopRowIndex
        {
            get { return Mostrando ? GridControl.Tabela.FirstDisplayedScrollingRowIndex : 0; }
            set { if (Mostrando && value >= 0 && value < GridControl.Tabela.RowCount) GridControl.Tabela.FirstDisplayedScrollingRowIndex = value; }
        }

        private void MudarFocada(int h, bool moverTabela)
        {
            int antes = _focada;
            _focada = h;
            if (antes != h && _linhaEmEdicao != null)
            {
                // Leaving a row posts its pending edit; inside the table's own event that waits
                // until the event ends. The rows may be shown again, the focus staying on the row
                // the user went to.
                if (!moverTabela && GridControl.IsHandleCreated) GridControl.BeginInvoke((MethodInvoker)PostarLinhaEditada);
                else { PostarLinhaEditada(); h = _focada; }
            }
            if (moverTabela) { AbrirAncestrais(h); FocarNaTabela(h); }
            if (antes != h) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(antes, h));
        }

        /// <summary>Ends the IEditableObject edit SetRowCellValue began on a DataView row.</summary>
        private void PostarLinhaEditada()
        {
            DataRowView drv = _linhaEmEdicao;
            _linhaEmEdicao = null;
            if (drv != null && drv.IsEdit) drv.EndEdit();
        }

        private void FocarNaTabela(int h)
        {
            if (!Mostrando) return;
            DataGridView t = GridControl.Tabela;
            int r = LinhaDaTabela(h);
            _exibindo = true;
            try
            {
                if (r >= 0 && r < t.RowCount && t.Columns.Count > 0)
                {
                    int coluna = t.CurrentCell != null ? t.CurrentCell.ColumnIndex : 0;
                    t.CurrentCell = t.Rows[r].Cells[coluna];
                    if (!MultiSelecao) { t.ClearSelection(); t.Rows[r].Selected = true; }
                }
                else if (t.RowCount == 0 || (h < 0 && r < 0))
                {
                    t.CurrentCell = null;
                }
            }
            catch (InvalidOperationException) { }
            finally { _exibindo = false; }
        }

        public GridColumn FocusedColumn
        {
            get
            {
                if (Mostrando && GridControl.Tabela.CurrentCell != null && GridControl.Tabela.CurrentCell.ColumnIndex < _exibidas.Count)
                    return _exibidas[GridControl.Tabela.CurrentCell.ColumnIndex];
                return _exibidas.Count > 0 ? _exibidas[0] : null;
            }
            set
            {
                int i = _exibidas.IndexOf(value);
                int r = LinhaDaTabela(_focada);
                if (i < 0 || !Mostrando || !IsDataRow(_focada) || r < 0) return;
                _exibindo = true;
                try { GridControl.Tabela.CurrentCell = GridControl.Tabela.Rows[r].Cells[i]; }
                catch (InvalidOperationException) { }
                finally { _exibindo = false; }
            }
        }

        public int[] GetSelectedRows()
        {
            var lista = new List<int>();
            if (Mostrando && MultiSelecao)
                foreach (DataGridViewRow r in GridControl.Tabela.SelectedRows) lista.Add(HandleDaTabela(r.Index));
            if (lista.Count == 0 && IsDataRow(_focada)) lista.Add(_focada);
            lista.Sort();
            return lista.ToArray();
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
        public bool IsRowSelected(int rowHandle) { return Array.IndexOf(GetSelectedRows(), rowHandle) >= 0; }

        public void SelectRow(int rowHandle)
        {
            if (Mostrando && LinhaDaTabela(rowHandle) >= 0 && (IsDataRow(rowHandle) || IsGroupRow(rowHandle))) GridControl.Tabela.Rows[LinhaDaTabela(rowHandle)].Selected = true;
        }

        public void UnselectRow(int rowHandle)
        {
            if (Mostrando && LinhaDaTabela(rowHandle) >= 0 && (IsDataRow(rowHandle) || IsGroupRow(rowHandle))) GridControl.Tabela.Rows[LinhaDaTabela(rowHandle)].Selected = false;
        }

        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            for (int h = Math.Min(startRowHandle, endRowHandle); h <= Math.Max(startRowHandle, endRowHandle); h++) SelectRow(h);
        }

        public void ClearSelection() { if (Mostrando) GridControl.Tabela.ClearSelection(); }
        public void SelectAll() { if (Mostrando && MultiSelecao) GridControl.Tabela.SelectAll(); }
        public void MakeRowVisible(int rowHandle) { MakeRowVisible(rowHandle, false); }
        public void MakeRowVisible(int rowHandle, bool invalidate)
        {
            int r = LinhaDaTabela(rowHandle);
            if (Mostrando && r >= 0 && r < GridControl.Tabela.RowCount && !GridControl.Tabela.Rows[r].Displayed)
                try { GridControl.Tabela.FirstDisplayedScrollingRowIndex = r; } catch (InvalidOperationException) { }
        }

        public void MoveFirst() { if (!MoverNosGrupos(-1, true)) FocusedRowHandle = 0; }
        public void MoveLast() { if (!MoverNosGrupos(1, true)) FocusedRowHandle = _linhas.Count - 1; }
        public void MoveNext() { if (!MoverNosGrupos(1, false) && _focada < _linhas.Count - 1) FocusedRowHandle = _focada + 1; }
        public void MovePrev() { if (!MoverNosGrupos(-1, false) && _focada > 0) FocusedRowHandle = _focada - 1; }
        public void MoveBy(int delta) { if (!MoverNosGrupos(delta, false)) FocusedRowHandle = Math.Max(0, Math.Min(_linhas.Count - 1, _focada + delta)); }
        public void MoveTo(int rowHandle) { FocusedRowHandle = rowHandle; }

        #endregion

        #region edição

        /// <summary>
        /// Always null in this stub, even while a cell is being edited; in DevExpress this is the
        /// in-place editor open in the focused cell, and null only when none is open.
        /// </summary>
        public DevExpress.XtraEditors.BaseEdit ActiveEditor { get { return null; } }

        public void ShowEditor()
        {
            if (!Mostrando || !PermiteEditar) return;
            var a = new CancelEventArgs();
            ShowingEditor?.Invoke(this, a);
            if (a.Cancel) return;
            if (GridControl.Tabela.BeginEdit(true)) ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        public void HideEditor() { if (Mostrando) { GridControl.Tabela.CancelEdit(); HiddenEditor?.Invoke(this, EventArgs.Empty); } }
        /// <summary>Posts the open editor's value; inside a check editor's own events it writes that check at once.</summary>
        public bool PostEditor()
        {
            if (_edicaoPendente != null) return GravarPendente();
            return !Mostrando || GridControl.Tabela.EndEdit();
        }

        /// <summary>ValidatingEditor decides; an invalid value raises InvalidValueException, whose ExceptionMode says what
        /// follows (DisplayError: a message and the editor stays; NoAction: it stays; Ignore: the value is dropped).</summary>
        private bool ValidarEditor(ref object valor, out bool descartar)
        {
            descartar = false;
            if (ValidatingEditor == null) return true;
            var a = new BaseContainerValidateEditorEventArgs(valor);
            ValidatingEditor(this, a);
            valor = a.Value;
            if (a.Valid) return true;
            var ex = new InvalidValueExceptionEventArgs(string.IsNullOrEmpty(a.ErrorText) ? "Valor inválido." : a.ErrorText, a.Value);
            InvalidValueException?.Invoke(this, ex);
            if (ex.ExceptionMode == ExceptionMode.DisplayError) MessageBox.Show(ex.ErrorText, ex.WindowCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (ex.ExceptionMode == ExceptionMode.ThrowException) throw new InvalidOperationException(ex.ErrorText);
            descartar = ex.ExceptionMode == ExceptionMode.Ignore;
            return false;
        }

        /// <summary>The value a cell's editor (a check, a look-up list) changed and that is not in the row yet.</summary>
        private sealed class EdicaoPendente { public int Handle; public GridColumn Coluna; public object Valor; }
        private EdicaoPendente _edicaoPendente;

        /// <summary>A refused edit: the table's cell leaves edit mode and shows the row's value again.</summary>
        private void MostrarValorDaLinha(int h)
        {
            DataGridView t = Mostrando ? GridControl.Tabela : null;
            int r = LinhaDaTabela(h);
            if (t == null || r < 0 || r >= t.RowCount) return;
            t.InvalidateRow(r);
            if (t.IsHandleCreated)
                t.BeginInvoke((MethodInvoker)(() =>
                {
                    if (t.IsCurrentCellInEditMode) { _edicaoEmCurso = true; try { t.CancelEdit(); t.EndEdit(); } finally { _edicaoEmCurso = false; } }
                    if (r < t.RowCount) t.InvalidateRow(r);
                }));
        }

        private bool GravarPendente()
        {
            EdicaoPendente p = _edicaoPendente;
            _edicaoPendente = null;
            if (p == null) return true;
            object valor = p.Valor;
            if (!ValidarEditor(ref valor, out bool descartar))
            {
                MostrarValorDaLinha(p.Handle);
                return false;
            }
            SetRowCellValue(p.Handle, p.Coluna, valor);
            return true;
        }
        public void CloseEditor() { PostEditor(); }
        public bool ValidateEditor() { return PostEditor(); }
        /// <summary>
        /// updateEditorValue is ignored in this stub, so the table's editor is refreshed either
        /// way; DevExpress reloads the editor's value from the cell only when it is true.
        /// </summary>
        public void RefreshEditor(bool updateEditorValue) { if (Mostrando) GridControl.Tabela.RefreshEdit(); }
        public void RefreshRow(int rowHandle) { if (Mostrando && IsDataRow(rowHandle) && LinhaDaTabela(rowHandle) >= 0) GridControl.Tabela.InvalidateRow(LinhaDaTabela(rowHandle)); }
        /// <summary>
        /// In this stub the whole row is redrawn; DevExpress redraws only that cell.
        /// </summary>
        public void RefreshRowCell(int rowHandle, GridColumn column) { RefreshRow(rowHandle); }
        public override void RefreshData() { Reordenar(); }

        /// <summary>Adds a row to the data source (AddNew) and focuses it; InitNewRow fills it.</summary>
        public void AddNewRow()
        {
            object novo = null;
            if (_lista is IBindingList bl && bl.AllowNew) novo = bl.AddNew();
            else if (!_lista.IsFixedSize && !_lista.IsReadOnly)
            {
                Type tipo = TipoDoItem();
                if (tipo != null && tipo.GetConstructor(Type.EmptyTypes) != null)
                {
                    novo = Activator.CreateInstance(tipo);
                    _lista.Add(novo);
                    Reordenar(false, _lista.Count - 1);
                }
            }
            if (novo == null) return;
            _novaLinha = novo;
            if (_avisos == null) Reordenar(false, IndiceDe(novo));
            int h = GetRowHandle(IndiceDe(novo));
            MudarFocada(h, true);
            AoIniciarNovaLinha(h);
        }

        protected virtual void AoIniciarNovaLinha(int rowHandle) { }

        private Type TipoDoItem()
        {
            Type t = _lista.GetType();
            if (t.IsGenericType) return t.GetGenericArguments()[0];
            if (t.IsArray) return t.GetElementType();
            return null;
        }

        /// <summary>Ends the edit of the focused row: ValidateRow decides; a valid row is kept.</summary>
        public bool UpdateCurrentRow()
        {
            if (Mostrando && !GridControl.Tabela.EndEdit()) return false;
            object linha = GetFocusedRow();
            if (linha == null) return true;
            var v = new ValidateRowEventArgs(_focada, linha);
            ValidateRow?.Invoke(this, v);
            if (!v.Valid)
            {
                var ex = new InvalidRowExceptionEventArgs(null, string.IsNullOrEmpty(v.ErrorText) ? "Linha inválida." : v.ErrorText, linha) { RowHandle = _focada };
                InvalidRowException?.Invoke(this, ex);
                if (ex.ExceptionMode == ExceptionMode.DisplayError) MessageBox.Show(ex.ErrorText, ex.WindowCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (ReferenceEquals(linha, _novaLinha) && _lista is ICancelAddNew can) can.EndNew(IndiceDe(linha));
            else if (linha is IEditableObject eo) { if (ReferenceEquals(linha, _linhaEmEdicao)) _linhaEmEdicao = null; eo.EndEdit(); }
            _novaLinha = null;
            RowUpdated?.Invoke(this, new RowObjectEventArgs(_focada, linha));
            return true;
        }

        public void CancelUpdateCurrentRow()
        {
            if (Mostrando) GridControl.Tabela.CancelEdit();
            object linha = GetFocusedRow();
            if (linha != null && ReferenceEquals(linha, _novaLinha))
            {
                int i = IndiceDe(linha);
                if (_lista is ICancelAddNew can) can.CancelNew(i);
                else if (i >= 0) { _lista.RemoveAt(i); Reordenar(); }
                _novaLinha = null;
            }
            else if (linha is IEditableObject eo) { if (ReferenceEquals(linha, _linhaEmEdicao)) _linhaEmEdicao = null; eo.CancelEdit(); }
        }

        public void DeleteRow(int rowHandle)
        {
            object linha = GetRow(rowHandle);
            if (linha == null) return;
            if (linha is DataRowView drv) drv.Delete();
            else if (!_lista.IsFixedSize && !_lista.IsReadOnly) _lista.Remove(linha);
            if (_avisos == null) Reordenar();
        }

        public void DeleteSelectedRows()
        {
            var linhas = GetSelectedRows().Select(GetRow).Where(o => o != null).ToList();
            foreach (object linha in linhas)
            {
                if (linha is DataRowView drv) drv.Delete();
                else if (!_lista.IsFixedSize && !_lista.IsReadOnly) _lista.Remove(linha);
            }
            if (_avisos == null) Reordenar();
        }

        #endregion

        #region filtro

        /// <summary>Filter in criteria text: [Campo] = 'v', &lt;&gt;, &gt;, &lt;, Like, Contains(), StartsWith(), joined by And.</summary>
        public string ActiveFilterString
        {
            get { return _filtro; }
            set { _filtro = value ?? string.Empty; Reordenar(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        }

        public bool ActiveFilterEnabled { get; set; } = true;
        public string FindFilterText { get; private set; }

        public void ClearColumnsFilter() { _filtroBusca = null; ActiveFilterString = string.Empty; }
        public void ClearFindFilter() { ApplyFindFilter(null); }

        /// <summary>Keeps the rows where some shown column's text contains the given text.</summary>
        public void ApplyFindFilter(string filter)
        {
            FindFilterText = filter;
            if (string.IsNullOrEmpty(filter)) _filtroBusca = null;
            else
            {
                string f = filter.ToUpperInvariant();
                var colunas = Columns.Where(c => c.Visible).ToList();
                _filtroBusca = h => colunas.Any(c => (GetRowCellDisplayText(h, c) ?? string.Empty).ToUpperInvariant().Contains(f));
            }
            Reordenar();
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region tabela (DataGridView)

        internal int ProximoIndiceVisivel() { return Columns.Count(c => c.Visible && c.VisibleIndex >= 0); }

        internal void Reexibir() { if (!Atualizando) Exibir(); }

        /// <summary>Shows the visible columns (by VisibleIndex) and the row count in the grid's table.</summary>
        private void Exibir()
        {
            if (!Mostrando || Atualizando) return;
            DataGridView t = GridControl.Tabela;
            // Rows cleared while the table writes its editor's value make Mono commit that editor again, or
            // move to a cell of the cleared rows: they are shown again once the table's own event has ended.
            if (_tabelaGravando && GridControl.IsHandleCreated) { GridControl.BeginInvoke((MethodInvoker)Reexibir); return; }
            Ligar(t);
            _exibindo = true;
            try
            {
                t.Rows.Clear();
                t.Columns.Clear();
                _exibidas.Clear();
                t.ReadOnly = !PermiteEditar;
                t.MultiSelect = MultiSelecao;
                AjustarTabela(t);
                foreach (var c in Columns.Where(c => c.Visible && !ColunaOculta(c)).OrderBy(c => c.VisibleIndex))
                {
                    DataGridViewColumn dc;
                    Type tipo = c.ColumnType;
                    if (c.ColumnEdit is RepositoryItemCheckEdit || (c.ColumnEdit == null && (tipo == typeof(bool) || tipo == typeof(bool?))))
                        dc = new DataGridViewCheckBoxColumn();
                    else if (c.ColumnEdit is RepositoryItemHyperLinkEdit)
                        dc = new DataGridViewLinkColumn();
                    else
                        dc = new DataGridViewTextBoxColumn();
                    dc.HeaderText = c.Caption;
                    dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                    dc.Width = Math.Max(c.Width, 5);
                    dc.FillWeight = Math.Max(c.Width, 1);
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.ReadOnly = !PermiteEditar || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || c.ColumnEdit is RepositoryItemHyperLinkEdit
                        || BotoesDa(c)?.TextEditStyle == TextEditStyles.HideTextEditor;
                    if (c.OptionsColumn.FixedWidth) dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    if (c.AppearanceCell.Options.UseTextOptions)
                        dc.DefaultCellStyle.Alignment = Alinhamento(c.AppearanceCell.TextOptions.HAlignment);
                    if (c.AppearanceHeader.Options.UseTextOptions)
                        dc.HeaderCell.Style.Alignment = Alinhamento(c.AppearanceHeader.TextOptions.HAlignment);
                    if (c.SortOrder != ColumnSortOrder.None)
                        dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                    dc.Tag = c;
                    t.Columns.Add(dc);
                    _exibidas.Add(c);
                }
                if (t.Columns.Count > 0) t.RowCount = LinhasNaTabela;
                t.Invalidate();
            }
            finally { _exibindo = false; }
            FocarNaTabela(_focada);
            AposExibir(t);
        }

        /// <summary>Runs after the rows are shown again (the grid view lays out its master rows' details).</summary>
        protected virtual void AposExibir(DataGridView t) { }

        /// <summary>Writes a shown cell as the user's edit would (a click the table itself does not take).</summary>
        internal void GravarCelulaExibida(int h, int coluna, object valor)
        {
            _gravandoEditor = true;
            try { GravarCelula(h, coluna, valor); }
            finally { _gravandoEditor = false; }
        }

        private static DataGridViewContentAlignment Alinhamento(HorzAlignment h)
        {
            return h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
                 : h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
        }

        /// <summary>Subscribes once to the table's events; each handler acts only while this view is shown.</summary>
        private void Ligar(DataGridView t)
        {
            if (_ligada && ReferenceEquals(_tabelaLigada, t)) return;
            _ligada = true;
            _tabelaLigada = t;
            LigarGrupos(t);
            LigarListas(t);
            t.CellValueNeeded += (s, e) => { if (Mostrando) e.Value = IsGroupRow(HandleDaTabela(e.RowIndex)) ? null : ValorDaCelula(HandleDaTabela(e.RowIndex), e.ColumnIndex); };
            t.CellValuePushed += (s, e) =>
            {
                // A push inside another is the table committing the same editor again (its current cell moved).
                if (!Mostrando || _tabelaGravando) return;
                _gravandoEditor = _tabelaGravando = true;
                try { GravarCelula(HandleDaTabela(e.RowIndex), e.ColumnIndex, e.Value); }
                finally { _gravandoEditor = _tabelaGravando = false; }
            };
            // A click on a check cell is posted at once, as DevExpress's check editor does, so the
            // row holds the value without leaving the cell (Mono's cell does not mark itself dirty).
            t.CellContentClick += (s, e) =>
            {
                if (Mostrando && t.CurrentCell is DataGridViewCheckBoxCell cel && t.IsCurrentCellInEditMode
                    && (t.IsCurrentCellDirty || !Equals(cel.EditedFormattedValue, cel.FormattedValue)))
                    t.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            if (t is TabelaDaGrade tg) tg.Religada += (s, e) => { if (Mostrando) FocarNaTabela(_focada); };
            t.CurrentCellChanged += (s, e) =>
            {
                if (!Mostrando || _exibindo || (t is TabelaDaGrade g && g.Religando)) return;
                int h = t.CurrentCell != null ? HandleDaTabela(t.CurrentCell.RowIndex) : GridControl.InvalidRowHandle;
                if (h != _focada) MudarFocada(h, false);
            };
            t.CellBeginEdit += (s, e) =>
            {
                if (!Mostrando) return;
                if (IsGroupRow(HandleDaTabela(e.RowIndex))) { e.Cancel = true; return; }
                // AllowEdit/ReadOnly may change after the columns were shown.
                GridColumn coluna = ColunaExibida(e.ColumnIndex);
                if (coluna != null && (!coluna.OptionsColumn.AllowEdit || coluna.OptionsColumn.ReadOnly)) { e.Cancel = true; return; }
                var a = new CancelEventArgs();
                ShowingEditor?.Invoke(this, a);
                e.Cancel = a.Cancel;
                if (!e.Cancel && !AbrirListaEmVezDeEditar(t, e)) _linhaEditada = GetRow(HandleDaTabela(e.RowIndex));
            };
            t.CellEndEdit += (s, e) => { _linhaEditada = null; if (Mostrando) HiddenEditor?.Invoke(this, EventArgs.Empty); };
            t.CellValidating += (s, e) =>
            {
                // A check cell is validated when its value is posted (GravarCelula), with the editor's value.
                if (!Mostrando || ValidatingEditor == null || !t.IsCurrentCellInEditMode || t.CurrentCell is DataGridViewCheckBoxCell) return;
                object valor = e.FormattedValue;
                if (!ValidarEditor(ref valor, out bool descartar)) { if (descartar) t.CancelEdit(); else e.Cancel = true; }
            };
            t.CellClick += (s, e) => { if (Mostrando && e.RowIndex >= 0) AoClicarCelula(HandleDaTabela(e.RowIndex), e.ColumnIndex >= 0 && e.ColumnIndex < _exibidas.Count ? _exibidas[e.ColumnIndex] : null, Control.MouseButtons, 1); };
            // A link is clicked on its text; a link drawn as an image, or with no text, anywhere in its cell.
            Func<int, int, bool, bool> clicarLink = (linha, coluna, naCelula) =>
            {
                if (!Mostrando || linha < 0 || coluna < 0 || coluna >= _exibidas.Count) return false;
                if (!(_exibidas[coluna].ColumnEdit is RepositoryItemHyperLinkEdit link)) return false;
                int h = HandleDaTabela(linha);
                bool celulaToda = link.Image != null || string.IsNullOrEmpty(Convert.ToString(ValorDaCelula(h, coluna)));
                if (celulaToda != naCelula) return false;
                if (IsDataRow(h) && h != _focada) FocusedRowHandle = h;
                link.RaiseClick(GridControl);
                link.RaiseOpenLink(GridControl);
                return true;
            };
            t.CellContentClick += (s, e) => clicarLink(e.RowIndex, e.ColumnIndex, false);
            t.CellClick += (s, e) => clicarLink(e.RowIndex, e.ColumnIndex, true);
            t.DoubleClick += (s, e) => { if (Mostrando) RaiseDoubleClick(e is MouseEventArgs m ? DXMouseEventArgs.GetMouseArgs(m) : e); };
            t.Click += (s, e) => { if (Mostrando) RaiseClick(e is MouseEventArgs m ? DXMouseEventArgs.GetMouseArgs(m) : e); };
            t.KeyDown += (s, e) => { if (Mostrando) RaiseKeyDown(e); };
            t.KeyUp += (s, e) => { if (Mostrando) RaiseKeyUp(e); };
            t.KeyPress += (s, e) => { if (Mostrando) RaiseKeyPress(e); };
            t.MouseDown += (s, e) => { if (Mostrando) RaiseMouseDown(DXMouseEventArgs.GetMouseArgs(e)); };
            t.MouseUp += (s, e) => { if (Mostrando) RaiseMouseUp(DXMouseEventArgs.GetMouseArgs(e)); };
            t.GotFocus += (s, e) => { if (Mostrando) RaiseGotFocus(); };
            t.LostFocus += (s, e) => { if (Mostrando) RaiseLostFocus(); };
            t.SelectionChanged += (s, e) => { if (Mostrando && !_exibindo) SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs()); };
            t.ColumnHeaderMouseClick += (s, e) =>
            {
                if (!Mostrando || e.Button != MouseButtons.Left || e.ColumnIndex < 0 || e.ColumnIndex >= _exibidas.Count || !PermiteOrdenar) return;
                GridColumn c = _exibidas[e.ColumnIndex];
                if (c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
                ColumnSortOrder nova = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
                if ((Control.ModifierKeys & Keys.Shift) == 0)
                    foreach (var o in Columns) { o.SortOrder = ColumnSortOrder.None; o.SortIndex = -1; }
                c.SortOrder = nova;
                c.SortIndex = Columns.Count(o => o.SortIndex >= 0);
                Reordenar();
            };
            t.CellFormatting += (s, e) => { if (Mostrando && e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.ColumnIndex < _exibidas.Count && !IsGroupRow(HandleDaTabela(e.RowIndex))) AoFormatarCelula(HandleDaTabela(e.RowIndex), _exibidas[e.ColumnIndex], e.CellStyle); };
            t.CellPainting += (s, e) =>
            {
                if (!Mostrando || e.RowIndex < 0) return;
                // A group row's cells are painted by the row (PintarGrupo), across all of them.
                if (IsGroupRow(HandleDaTabela(e.RowIndex))) { e.Handled = true; return; }
                if (e.ColumnIndex >= 0 && e.ColumnIndex < _exibidas.Count && !PintarBotoes(e, HandleDaTabela(e.RowIndex), _exibidas[e.ColumnIndex]) && !PintarImagemDoLink(e, _exibidas[e.ColumnIndex])) AoPintarCelula(e, HandleDaTabela(e.RowIndex), _exibidas[e.ColumnIndex]);
            };
            t.CellMouseClick += (s, e) => { if (Mostrando && e.RowIndex >= 0 && e.Button == MouseButtons.Left) ClicarBotao(t, e); };
        }

        private object ValorDaCelula(int h, int coluna)
        {
            if (coluna < 0 || coluna >= _exibidas.Count) return null;
            GridColumn c = _exibidas[coluna];
            DataGridViewColumn dc = GridControl.Tabela.Columns[coluna];
            object valor = GetRowCellValue(h, c);
            if (dc is DataGridViewCheckBoxColumn)
            {
                if (c.ColumnEdit is RepositoryItemCheckEdit ck) return Comparador.Iguais(valor, ck.ValueChecked);
                return valor is bool b && b;
            }
            if (dc is DataGridViewLinkColumn && (valor == null || valor == DBNull.Value))
            {
                var link = (RepositoryItemHyperLinkEdit)c.ColumnEdit;
                return string.IsNullOrEmpty(link.NullText) ? link.Caption : link.NullText;
            }
            return GetRowCellDisplayText(h, c);
        }

        private void GravarCelula(int h, int coluna, object valor)
        {
            if (coluna < 0 || coluna >= _exibidas.Count) return;
            GridColumn c = _exibidas[coluna];
            object gravar = valor;
            // The row under the open editor may have left its place (an order or a filter changed by
            // code): the pending value goes to that row, never to the one now in its place; when the
            // row left the view, its editor closes without posting, as DevExpress's does.
            if (_linhaEditada != null && !MesmaLinha(GetRow(h), _linhaEditada)) h = HandleDaLinha(_linhaEditada);
            if (!IsDataRow(h)) return;
            if (c.ColumnEdit is RepositoryItemCheckEdit ck)
            {
                // A handler of the editor's events that moves the focus makes the table post the
                // same check again: that second post is the same edit, not a new one.
                if (_edicaoEmCurso) return;
                _edicaoEmCurso = true;
                try
                {
                    gravar = valor is bool b && b ? ck.ValueChecked : ck.ValueUnchecked;
                    // The cell's in-place editor changes first (EditValueChanging, which may cancel,
                    // then CheckedChanged/EditValueChanged, sender the editor, the clicked row focused);
                    // the row gets the value after.
                    if (h != _focada && IsDataRow(h)) MudarFocada(h, false);
                    // ValidatingEditor and the write come after the editor's events, or at once when
                    // one of their handlers calls PostEditor.
                    _edicaoPendente = new EdicaoPendente { Handle = h, Coluna = c, Valor = gravar };
                    using (var editor = new DevExpress.XtraEditors.CheckEdit(ck, GetRowCellValue(h, c)))
                    {
                        editor.EditValue = gravar;
                        if (!Comparador.Iguais(editor.EditValue, gravar))
                        {
                            _edicaoPendente = null;
                            MostrarValorDaLinha(h);
                            return;
                        }
                    }
                    GravarPendente();
                }
                finally { _edicaoEmCurso = false; _edicaoPendente = null; }
                return;
            }
            else if (c.ColumnEdit is RepositoryItemLookUpEditBase lk && valor is string txt) gravar = lk.GetKeyValueByDisplayText(txt);
            else
            {
                Type tipo = c.ColumnType;
                if (valor is string s2 && tipo != typeof(string) && tipo != typeof(object))
                {
                    if (string.IsNullOrWhiteSpace(s2)) gravar = null;
                    else
                        try { gravar = ListaDados.Converter(s2, tipo); }
                        catch (FormatException) { MessageBox.Show("Valor inválido: " + s2); return; }
                }
            }
            SetRowCellValue(h, c, gravar);
        }

        /// <summary>True when both are the same record (a DataView may hand out new DataRowViews for a row).</summary>
        private static bool MesmaLinha(object a, object b)
        {
            return ReferenceEquals(a is DataRowView va ? va.Row : a, b is DataRowView vb ? vb.Row : b);
        }

        internal int HandleDaLinha(object linha)
        {
            for (int h = 0; h < _linhas.Count; h++) if (MesmaLinha(GetRow(h), linha)) return h;
            return GridControl.InvalidRowHandle;
        }

        protected virtual void AoClicarCelula(int rowHandle, GridColumn column, MouseButtons botoes, int cliques) { }
        protected virtual void AoFormatarCelula(int rowHandle, GridColumn column, DataGridViewCellStyle estilo) { }
        protected virtual void AoPintarCelula(DataGridViewCellPaintingEventArgs e, int rowHandle, GridColumn column) { }
        internal GridColumn ColunaExibida(int indice) { return indice >= 0 && indice < _exibidas.Count ? _exibidas[indice] : null; }

        /// <summary>The shown columns and rows as text: captions, then one line a row.</summary>
        internal string TextoTabela(string separador, bool alinhar)
        {
            var colunas = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            var linhas = new List<string[]> { colunas.Select(c => c.Caption ?? string.Empty).ToArray() };
            for (int h = 0; h < _linhas.Count; h++) linhas.Add(colunas.Select(c => GetRowCellDisplayText(h, c) ?? string.Empty).ToArray());
            var sb = new StringBuilder();
            int[] larguras = colunas.Select((c, i) => linhas.Max(l => l[i].Length)).ToArray();
            foreach (var l in linhas)
            {
                sb.AppendLine(string.Join(separador, l.Select((v, i) => alinhar ? v.PadRight(larguras[i]) : v)).TrimEnd());
            }
            return sb.ToString();
        }

        #endregion
    }

    /// <summary>Reads the simple criteria text a view's ActiveFilterString takes.</summary>
    internal static class Criterio
    {
        public static Func<ColumnView, int, bool> Ler(string texto)
        {
            if (string.IsNullOrWhiteSpace(texto)) return null;
            var partes = Regex.Split(texto, @"\s+and\s+", RegexOptions.IgnoreCase);
            var testes = new List<Func<ColumnView, int, bool>>();
            foreach (string bruta in partes)
            {
                string p = bruta.Trim();
                while (p.StartsWith("(") && p.EndsWith(")")) p = p.Substring(1, p.Length - 2).Trim();
                bool negar = false;
                if (p.StartsWith("not ", StringComparison.OrdinalIgnoreCase)) { negar = true; p = p.Substring(4).Trim(); }
                Match f = Regex.Match(p, @"^(Contains|StartsWith|EndsWith)\(\s*\[([^\]]+)\]\s*,\s*'((?:[^']|'')*)'\s*\)$", RegexOptions.IgnoreCase);
                Func<ColumnView, int, bool> teste;
                if (f.Success)
                {
                    string fn = f.Groups[1].Value.ToLowerInvariant(), campo = f.Groups[2].Value, valor = f.Groups[3].Value.Replace("''", "'").ToUpperInvariant();
                    teste = (v, h) =>
                    {
                        string t = Convert.ToString(v.GetRowCellValue(h, campo)).ToUpperInvariant();
                        return fn == "contains" ? t.Contains(valor) : fn == "startswith" ? t.StartsWith(valor) : t.EndsWith(valor);
                    };
                }
                else
                {
                    Match m = Regex.Match(p, @"^\[([^\]]+)\]\s*(=|<>|!=|>=|<=|>|<|like)\s*(.+)$", RegexOptions.IgnoreCase);
                    if (!m.Success) continue;
                    string campo = m.Groups[1].Value, op = m.Groups[2].Value.ToLowerInvariant(), bruto = m.Groups[3].Value.Trim();
                    object valor;
                    if (bruto.StartsWith("'") && bruto.EndsWith("'")) valor = bruto.Substring(1, bruto.Length - 2).Replace("''", "'");
                    else if (bruto.StartsWith("#") && bruto.EndsWith("#")) valor = DateTime.Parse(bruto.Trim('#'), System.Globalization.CultureInfo.InvariantCulture);
                    else if (decimal.TryParse(bruto, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal d)) valor = d;
                    else if (bruto.Equals("true", StringComparison.OrdinalIgnoreCase) || bruto.Equals("false", StringComparison.OrdinalIgnoreCase)) valor = bool.Parse(bruto);
                    else valor = bruto;
                    teste = (v, h) =>
                    {
                        object atual = v.GetRowCellValue(h, campo);
                        if (op == "like")
                        {
                            string padrao = "^" + Regex.Escape(Convert.ToString(valor)).Replace("%", ".*").Replace("_", ".") + "$";
                            return Regex.IsMatch(Convert.ToString(atual), padrao, RegexOptions.IgnoreCase);
                        }
                        int r = CompararValores(atual, valor);
                        switch (op)
                        {
                            case "=": return r == 0;
                            case "<>": case "!=": return r != 0;
                            case ">": return r > 0;
                            case "<": return r < 0;
                            case ">=": return r >= 0;
                            default: return r <= 0;
                        }
                    };
                }
                testes.Add(negar ? (Func<ColumnView, int, bool>)((v, h) => !teste(v, h)) : teste);
            }
            return (v, h) => testes.All(t => t(v, h));
        }

        internal static int CompararValores(object atual, object valor)
        {
            if (atual == null || atual == DBNull.Value) return valor == null ? 0 : -1;
            if (valor is decimal d)
            {
                try { return Convert.ToDecimal(atual).CompareTo(d); } catch (FormatException) { } catch (InvalidCastException) { }
            }
            if (valor is DateTime dt && atual is DateTime a) return a.CompareTo(dt);
            if (valor is bool b && atual is bool ab) return ab.CompareTo(b);
            return string.Compare(Convert.ToString(atual), Convert.ToString(valor), StringComparison.CurrentCultureIgnoreCase);
        }
    }

}

namespace DevExpress.XtraGrid
{
    using DevExpress.XtraGrid.Views.Base;

    /// <summary>An appearance for the cells (or whole rows, ApplyToRow) whose column value meets the condition.</summary>
    public class StyleFormatCondition
    {
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public GridColumn Column { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public bool ApplyToRow { get; set; }
        public string Expression { get; set; }

        /// <summary>True when the row meets it; numbers compare as numbers ((short)0 against an int cell).</summary>
        internal bool Aplica(ColumnView v, int rowHandle)
        {
            if (Condition == FormatConditionEnum.None) return false;
            if (Condition == FormatConditionEnum.Expression) { var f = Criterio.Ler(Expression); return f != null && f(v, rowHandle); }
            object atual = Column == null ? null : v.GetRowCellValue(rowHandle, Column);
            int r = Criterio.CompararValores(atual, Numero(Value1));
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return r == 0;
                case FormatConditionEnum.NotEqual: return r != 0;
                case FormatConditionEnum.Less: return r < 0;
                case FormatConditionEnum.Greater: return r > 0;
                case FormatConditionEnum.GreaterOrEqual: return r >= 0;
                case FormatConditionEnum.LessOrEqual: return r <= 0;
                case FormatConditionEnum.Between: return r >= 0 && Criterio.CompararValores(atual, Numero(Value2)) <= 0;
                case FormatConditionEnum.NotBetween: return !(r >= 0 && Criterio.CompararValores(atual, Numero(Value2)) <= 0);
                default: return false;
            }
        }

        private static object Numero(object v)
        {
            if (v == null || v is string || v is bool || v is char || v is DateTime || v is Enum || !(v is IConvertible)) return v;
            return Convert.ToDecimal(v);
        }
    }

    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public class StyleFormatConditionCollection : System.Collections.ObjectModel.Collection<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] itens) { foreach (var i in itens) Add(i); }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public Graphics Graphics { get; private set; }
        public void FillRectangle(Brush brush, Rectangle rect) { Graphics.FillRectangle(brush, rect); }
        public void FillRectangle(Color color, Rectangle rect) { using (var b = new SolidBrush(color)) Graphics.FillRectangle(b, rect); }
        public void DrawRectangle(Pen pen, Rectangle rect) { Graphics.DrawRectangle(pen, rect); }
        public void DrawString(string text, Font font, Brush brush, Rectangle rect, StringFormat format) { Graphics.DrawString(text, font, brush, rect, format); }
        /// <summary>
        /// In this stub each call makes a new brush that nothing disposes; DevExpress's
        /// GraphicsCache keeps and reuses the brushes it hands out and frees them itself.
        /// </summary>
        public Brush GetSolidBrush(Color color) { return new SolidBrush(color); }
        /// <summary>
        /// In this stub each call makes a new pen that nothing disposes; DevExpress's GraphicsCache
        /// keeps and reuses its pens and frees them itself.
        /// </summary>
        public Pen GetPen(Color color) { return new Pen(color); }
        public void DrawImage(Image image, Point point) { Graphics.DrawImage(image, point.X, point.Y, image.Width, image.Height); }
        /// <summary>
        /// Empty body in this stub, so nothing is freed; DevExpress's Dispose frees the pens and
        /// brushes the cache holds.
        /// </summary>
        public void Dispose() { }
    }
}
