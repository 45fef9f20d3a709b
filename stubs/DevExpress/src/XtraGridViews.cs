// Stand-in for DevExpress: DevExpress.XtraGrid.Views.Grid (GridView, its options and events),
// .Grid.ViewInfo (hit info), .Card (CardView) and .BandedGrid (BandedGridView, bands). The views
// show their rows through ColumnView; the options the grid honours are read when it shows them.
// An expanded master row grows taller and holds its detail: a grid of its own over the row's child
// list, with the columns and options of the level's template view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Imitates the DevExpress grid views over a WinForms DataGridView: the option classes hold
    /// settings, GridView maps some of them onto the table and turns its clicks, formatting and
    /// painting into the DevExpress events, and an expanded master row gets taller and holds a
    /// hidden-border child GridControl per relation, placed and sized again after each load, scroll
    /// or resize.
    /// </summary>
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum DetailExpandButtonMode { Default, AlwaysEnabled, CheckDefaultDetail, CheckAllDetails }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum GridGroupSummaryItemType { None }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool CacheValuesOnRowUpdating { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public DefaultBoolean AllowFixedGroups { get; set; }
        public bool AllowPixelScrolling { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowPartialGroups { get; set; }
        public bool AllowPartialRedrawOnScrolling { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; }
        public bool SmartVertScrollBar { get; set; }
        public bool KeepFocusedRowOnUpdate { get; set; }
        public bool AutoUpdateTotalSummary { get; set; }
    }

    public class ColumnViewOptionsView
    {
        public bool ShowFilterPanel { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowViewCaption { get; set; }
        public bool ShowButtonMode { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public class GridOptionsView : ColumnViewOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowGroupPanelColumnsAsSingleRow { get; set; }
        public bool ShowHorizontalLines { get; set; } = true;
        public bool ShowVerticalLines { get; set; } = true;
        public DefaultBoolean ShowHorzLines { get; set; }
        public DefaultBoolean ShowVertLines { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowPreview { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public bool BestFitMaxRowCount { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool HeaderFilterButtonShowMode { get; set; }
        public GridAnimationType AnimationType { get; set; }
        public DevExpress.XtraEditors.WaitAnimationOptions WaitAnimationOptions { get; set; }
        /// <summary>Whether a banded view shows its band headers (the stand-in shows none).</summary>
        public bool ShowBands { get; set; } = true;
    }

    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
        public bool ShowCheckBoxSelectorInColumnHeader { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
    }

    public class ColumnViewOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowChangeColumnParent { get; set; }
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowBandResizing { get; set; } = true;
        public bool ShowBandsInCustomizationForm { get; set; } = true;
    }

    public class GridOptionsCustomization : ColumnViewOptionsCustomization { }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool AllowExpandEmptyDetails { get; set; }
        public bool AllowZoomDetail { get; set; } = true;
        public bool AutoZoomDetail { get; set; }
        public bool SmartDetailExpand { get; set; } = true;
        public bool ShowEmbeddedDetailIndent { get; set; }
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
        public bool ShowSplitItem { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool ExpandAllDetails { get; set; }
        public bool PrintDetails { get; set; }
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool PrintPreview { get; set; }
        public bool PrintFilterInfo { get; set; }
        public bool UsePrintStyles { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool PrintSelectedRowsOnly { get; set; }
        public bool AllowMultilineHeaders { get; set; }
    }

    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
        public int ColumnFilterPopupMaxRecordsCount { get; set; }
        public DefaultBoolean ShowAllTableValuesInFilterPopup { get; set; }
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; } = true;
    }

    public class GridOptionsFilter : ColumnViewOptionsFilter { }

    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool AllowFindPanel { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public string FindNullPrompt { get; set; }
        public int FindDelay { get; set; }
        public int FindMode { get; set; }
        public string FindFilterColumns { get; set; } = "*";
        public bool HighlightFindResults { get; set; } = true;
        public bool ClearFindOnClose { get; set; } = true;
        public bool SearchInPreview { get; set; }
    }

    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool EnterMoveNextColumn { get; set; }
        public bool UseTabKey { get; set; } = true;
    }

    public class GridOptionsHint
    {
        public bool ShowCellHints { get; set; } = true;
        public bool ShowColumnHeaderHints { get; set; } = true;
        public bool ShowFooterHints { get; set; } = true;
    }

    public class OptionsLayoutGrid
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreDataSettings { get; set; } = true;
        public bool StoreVisualOptions { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject CardCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs me, int rowHandle) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        /// <summary>Where the click fell: the row and the column clicked (null on the row indicator).</summary>
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo HitInfo { get; internal set; }
        public bool Handled { get; set; }
        public Point Location2 { get { return Location; } }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs me, int rowHandle, GridColumn column, object cellValue) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta)
        { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance, object cellValue) { RowHandle = rowHandle; Column = column; Appearance = appearance; CellValue = cellValue; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public object CellValue { get; private set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, DevExpress.XtraEditors.Repository.RepositoryItem repositoryItem) { RowHandle = rowHandle; Column = column; RepositoryItem = repositoryItem; }
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, DevExpress.XtraEditors.Repository.RepositoryItem repositoryItem, object cellValue) : this(rowHandle, column, repositoryItem) { CellValue = cellValue; }
        /// <summary>The cell's value.</summary>
        public object CellValue { get; private set; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class MasterRowEmptyEventArgs : EventArgs
    {
        public MasterRowEmptyEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
        public bool IsEmpty { get; set; }
    }
    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);

    public class MasterRowGetChildListEventArgs : EventArgs
    {
        public MasterRowGetChildListEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
        public System.Collections.IList ChildList { get; set; }
    }
    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);

    public class MasterRowGetRelationNameEventArgs : EventArgs
    {
        public MasterRowGetRelationNameEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
        public string RelationName { get; set; }
    }
    public delegate void MasterRowGetRelationNameEventHandler(object sender, MasterRowGetRelationNameEventArgs e);

    public class MasterRowGetRelationCountEventArgs : EventArgs
    {
        public MasterRowGetRelationCountEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public int RelationCount { get; set; }
    }
    public delegate void MasterRowGetRelationCountEventHandler(object sender, MasterRowGetRelationCountEventArgs e);

    public class CustomMasterRowEventArgs : EventArgs
    {
        public CustomMasterRowEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
    }
    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    /// <summary>The table view: rows and columns, with row/cell click, style and draw events.</summary>
    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView = new GridOptionsView();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsSelection = new GridOptionsSelection();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsDetail = new GridOptionsDetail();
            OptionsMenu = new GridOptionsMenu();
            OptionsPrint = new GridOptionsPrint();
            OptionsFilter = new GridOptionsFilter();
            OptionsFind = new ColumnViewOptionsFind();
            OptionsNavigation = new GridOptionsNavigation();
            OptionsHint = new GridOptionsHint();
            OptionsLayout = new OptionsLayoutGrid();
            Appearance = new GridViewAppearances();
            AppearancePrint = new GridViewAppearances();
            PaintAppearance = Appearance;
            GroupSummary = new GridColumnSummaryItemCollection();
        }

        public GridView(GridControl grid) : this() { GridControl = grid; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public GridOptionsView OptionsView { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public GridOptionsBehavior OptionsBehavior { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public GridOptionsSelection OptionsSelection { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public GridOptionsCustomization OptionsCustomization { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public GridOptionsDetail OptionsDetail { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public GridOptionsMenu OptionsMenu { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public GridOptionsPrint OptionsPrint { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public GridOptionsFilter OptionsFilter { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ColumnViewOptionsFind OptionsFind { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public GridOptionsNavigation OptionsNavigation { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public GridOptionsHint OptionsHint { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public OptionsLayoutGrid OptionsLayout { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public GridViewAppearances Appearance { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public GridViewAppearances AppearancePrint { get; private set; }
        public GridViewAppearances PaintAppearance { get; private set; }
        public GridColumnSummaryItemCollection GroupSummary { get; private set; }

        public string ChildGridLevelName { get; set; }
        public string GroupPanelText { get; set; }
        public string NewItemRowText { get; set; }
        public string GroupFormat { get; set; }
        public string PreviewFieldName { get; set; }
        public int RowHeight { get; set; } = -1;
        public int RowSeparatorHeight { get; set; }
        public int GroupRowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int FooterPanelHeight { get; set; } = -1;
        public int IndicatorWidth { get; set; } = -1;
        public int LevelIndent { get; set; } = -1;
        public int PreviewIndent { get; set; } = -1;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        /// <summary>How many columns group the rows; set (as designers do), the first entries of SortInfo are the grouped columns.</summary>
        public int GroupCount
        {
            get { int n = 0; foreach (var c in Columns) if (c.GroupIndex >= 0) n++; return n; }
            set
            {
                _gruposPeloSortInfo = value;
                for (int i = 0; i < SortInfo.Count; i++) SortInfo[i].Column.GroupIndex = i < value ? i : -1;
                Reordenar();
            }
        }
        private int _gruposPeloSortInfo;
        internal override int GruposPeloSortInfo { get { return _gruposPeloSortInfo; } }
        protected override bool Agrupa { get { return true; } }
        protected override bool AbrirGrupos { get { return OptionsBehavior.AutoExpandAllGroups; } }
        protected override bool MostraAgrupadas { get { return OptionsView.ShowGroupedColumns; } }

        protected override bool PermiteEditar { get { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly; } }
        protected override bool PermiteOrdenar { get { return OptionsCustomization.AllowSort; } }
        protected override bool MultiSelecao { get { return OptionsSelection.MultiSelect; } }
        protected override bool AutoPopularColunas { get { return OptionsBehavior.AutoPopulateColumns; } }

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event InitNewRowEventHandler InitNewRow;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationDisplayCaption;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event CustomMasterRowEventHandler MasterRowCollapsed;
        public event EventHandler CellEnter;
        public event EventHandler CellContentClick;
        public event EventHandler CellContentDoubleClick;
        public event EventHandler ShowGridMenu;
        public event EventHandler PopupMenuShowing;
        public event EventHandler CustomDrawRowIndicator;
        public event EventHandler CustomDrawColumnHeader;
        public event EventHandler CustomSummaryCalculate;
        public event EventHandler CalcRowHeight;
        public event EventHandler EndSorting;

        protected override void AjustarTabela(DataGridView t)
        {
            t.RowHeadersVisible = OptionsView.ShowIndicator;
            t.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            t.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            t.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            t.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceEvenRow && Appearance.EvenRow.BackColor != Color.Empty ? Appearance.EvenRow.BackColor : Color.Empty;
            // CheckBoxRowSelect falls to full-row selection here and adds no check box column,
            // while DevExpress shows a check box selector column for that mode.
            t.SelectionMode = OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            t.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            t.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            if (Appearance.Row.TemFonte) t.DefaultCellStyle.Font = Appearance.Row.Font;
            if (Appearance.HeaderPanel.TemFonte) t.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
        }

        protected override void AoIniciarNovaLinha(int rowHandle) { InitNewRow?.Invoke(this, new InitNewRowEventArgs(rowHandle)); }

        protected override void AoClicarCelula(int rowHandle, GridColumn column, MouseButtons botoes, int cliques)
        {
            Point p = GridControl.Tabela.PointToClient(Control.MousePosition);
            var me = new MouseEventArgs(botoes == MouseButtons.None ? MouseButtons.Left : botoes, cliques, p.X, p.Y, 0);
            if (column != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(me, rowHandle, column, GetRowCellValue(rowHandle, column)));
            var hit = new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo
            {
                RowHandle = rowHandle, Column = column, HitPoint = me.Location,
                HitTest = column != null ? DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell : DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator
            };
            RowClick?.Invoke(this, new RowClickEventArgs(me, rowHandle) { HitInfo = hit });
        }

        protected override void AoFormatarCelula(int rowHandle, GridColumn column, DataGridViewCellStyle estilo)
        {
            var aparencia = new AppearanceObject();
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, aparencia));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, aparencia, GetRowCellValue(rowHandle, column)));
            foreach (StyleFormatCondition c in FormatConditions)
                if ((c.ApplyToRow || c.Column == column) && c.Aplica(this, rowHandle))
                {
                    if (c.Appearance.BackColor != Color.Empty && aparencia.BackColor == Color.Empty) aparencia.BackColor = c.Appearance.BackColor;
                    if (c.Appearance.ForeColor != Color.Empty && aparencia.ForeColor == Color.Empty) aparencia.ForeColor = c.Appearance.ForeColor;
                    if (c.Appearance.TemFonte && !aparencia.TemFonte) aparencia.Font = c.Appearance.Font;
                }
            if (column.AppearanceCell.BackColor != Color.Empty && aparencia.BackColor == Color.Empty) aparencia.BackColor = column.AppearanceCell.BackColor;
            if (column.AppearanceCell.ForeColor != Color.Empty && aparencia.ForeColor == Color.Empty) aparencia.ForeColor = column.AppearanceCell.ForeColor;
            if (aparencia.BackColor != Color.Empty) estilo.BackColor = aparencia.BackColor;
            if (aparencia.ForeColor != Color.Empty) estilo.ForeColor = aparencia.ForeColor;
            if (aparencia.TemFonte) estilo.Font = aparencia.Font;
            if (Expandida(rowHandle)) estilo.Alignment = NoTopo(estilo.Alignment);
        }

        protected override void AoPintarCelula(DataGridViewCellPaintingEventArgs e, int rowHandle, GridColumn column)
        {
            if (PintarCheckNoTopo(e, rowHandle)) return;
            if (CustomDrawCell == null) return;
            string texto = Convert.ToString(e.FormattedValue);
            var aparencia = new AppearanceObject();
            // The cell's background is there before the handler draws, and its text is drawn over what the handler drew.
            bool selecionada = (e.State & DataGridViewElementStates.Selected) != 0;
            using (var fundo = new SolidBrush(selecionada ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor)) e.Graphics.FillRectangle(fundo, e.CellBounds);
            var args = new RowCellCustomDrawEventArgs(new DevExpress.Utils.Drawing.GraphicsCache(e.Graphics), e.CellBounds, aparencia, rowHandle, column, GetRowCellValue(rowHandle, column), texto);
            CustomDrawCell(this, args);
            if (args.Handled) { e.Handled = true; return; }
            if (aparencia.BackColor == Color.Empty && args.DisplayText == texto)
            {
                if (aparencia.ForeColor != Color.Empty) e.CellStyle.ForeColor = aparencia.ForeColor;
                if (aparencia.TemFonte) e.CellStyle.Font = aparencia.Font;
                e.Paint(e.CellBounds, DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.Border);
                e.Handled = true;
                return;
            }
            if (aparencia.BackColor != Color.Empty) e.CellStyle.BackColor = aparencia.BackColor;
            if (aparencia.ForeColor != Color.Empty) e.CellStyle.ForeColor = aparencia.ForeColor;
            if (aparencia.TemFonte) e.CellStyle.Font = aparencia.Font;
            if (args.DisplayText != texto)
            {
                e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                Color cor = (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
                TextRenderer.DrawText(e.Graphics, args.DisplayText, e.CellStyle.Font, e.CellBounds, cor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                e.Handled = true;
            }
        }

        /// <summary>Where a point of the grid falls: which row, which column.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo();
            if (!Mostrando) return info;
            DataGridView.HitTestInfo h = GridControl.Tabela.HitTest(pt.X, pt.Y);
            info.HitPoint = pt;
            info.Column = ColunaExibida(h.ColumnIndex);
            // Only cells, row headers and column headers are told apart; any other point comes
            // back as EmptyRow, where DevExpress reports other regions, such as its scroll bars or
            // group panel, by their own GridHitTest values.
            if (h.Type == DataGridViewHitTestType.Cell) { info.RowHandle = HandleDaTabela(h.RowIndex); info.HitTest = IsGroupRow(info.RowHandle) ? GridHitTest.Row : GridHitTest.RowCell; }
            else if (h.Type == DataGridViewHitTestType.RowHeader) { info.RowHandle = HandleDaTabela(h.RowIndex); info.HitTest = GridHitTest.RowIndicator; }
            else if (h.Type == DataGridViewHitTestType.ColumnHeader) info.HitTest = GridHitTest.Column;
            else info.HitTest = GridHitTest.EmptyRow;
            return info;
        }

        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        /// <summary>Asks for a text and keeps the rows whose column text contains it.</summary>
        public void ShowFilterEditor(GridColumn defaultColumn)
        {
            GridColumn coluna = defaultColumn ?? FocusedColumn;
            if (coluna == null) return;
            // DevExpress opens its Filter Editor, where criteria over any columns can be built;
            // this stub only asks for one text and sets ActiveFilterString to a Contains on that
            // one column. An empty text clears every filter, and Cancel leaves the filter as it
            // was.
            using (var f = new Form { Text = "Filtro: " + coluna.Caption, Width = 360, Height = 130, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                var rotulo = new Label { Text = coluna.Caption + " contém:", Left = 10, Top = 10, Width = 320 };
                var caixa = new TextBox { Left = 10, Top = 30, Width = 320 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 170, Top = 60, Width = 75 };
                var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 255, Top = 60, Width = 75 };
                f.Controls.AddRange(new Control[] { rotulo, caixa, ok, cancelar });
                f.AcceptButton = ok;
                f.CancelButton = cancelar;
                if (f.ShowDialog() != DialogResult.OK) return;
                ActiveFilterString = string.IsNullOrEmpty(caixa.Text) ? string.Empty : "Contains([" + coluna.FieldName + "], '" + caixa.Text.Replace("'", "''") + "')";
            }
        }

        /// <summary>
        /// ShowCustomization and HideCustomization do nothing in this stub, while DevExpress opens
        /// and closes the Customization Form that lists the hidden columns.
        /// </summary>
        public void ShowCustomization() { }
        public void HideCustomization() { }
        /// <summary>
        /// The widths fit only the cells on screen, and nothing happens while the view is not
        /// shown; DevExpress best fit reads the data rows too, not only the visible ones.
        /// </summary>
        public void BestFitColumns() { if (Mostrando) GridControl.Tabela.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); }
        public void BestFitColumns(bool fast) { BestFitColumns(); }
        public void ClearGrouping() { _gruposPeloSortInfo = 0; foreach (var c in Columns) c.GroupIndex = -1; Reordenar(); }
        public void ClearSorting() { SortInfo.Clear(); foreach (var c in Columns) { c.SortOrder = DevExpress.Data.ColumnSortOrder.None; c.SortIndex = -1; } Reordenar(); }
        #region mestre-detalhe

        /// <summary>The detail of an expanded master row: the row, its grid and that grid's view.</summary>
        private sealed class Detalhe
        {
            public object Linha;
            public int Relacao;
            public string Nome;
            public GridControl Grade;
            public GridView Vista;
        }

        private const int RecuoDetalhe = 16;
        private const int MaximoLinhasDetalhe = 8;
        private readonly List<Detalhe> _detalhes = new List<Detalhe>();
        private DataGridView _tabelaDosDetalhes;
        private bool _alturasMudadas;

        private static object Chave(object linha) { return linha is DataRowView drv ? drv.Row : linha; }

        private Detalhe DetalheDe(object linha)
        {
            object chave = Chave(linha);
            return chave == null ? null : _detalhes.FirstOrDefault(d => ReferenceEquals(d.Linha, chave));
        }

        /// <summary>The details of an expanded row, in relation order.</summary>
        private List<Detalhe> DetalhesDe(object linha)
        {
            object chave = Chave(linha);
            return chave == null ? new List<Detalhe>() : _detalhes.Where(d => ReferenceEquals(d.Linha, chave)).OrderBy(d => d.Relacao).ToList();
        }

        /// <summary>A row's relations: its list properties in their order (a data row's child relations); without any, the grid's level nodes.</summary>
        private List<string> Relacoes(object linha)
        {
            var nomes = new List<string>();
            if (linha is DataRowView drv) { foreach (DataRelation r in drv.Row.Table.ChildRelations) nomes.Add(r.RelationName); }
            else if (linha != null)
                foreach (var p in linha.GetType().GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
                {
                    Type t = p.PropertyType;
                    if (p.GetIndexParameters().Length == 0 && typeof(IList).IsAssignableFrom(t) && !(t.IsArray && t.GetElementType().IsPrimitive)) nomes.Add(p.Name);
                }
            if (nomes.Count == 0 && GridControl != null) foreach (GridLevelNode n in GridControl.LevelTree.Nodes) nomes.Add(n.RelationName);
            return nomes;
        }

        /// <summary>Whether a user can open a row's details: the grid declares levels, or the view hands child lists itself.</summary>
        private bool MestreParaUsuario { get { return OptionsDetail.EnableMasterViewMode && GridControl != null && (GridControl.LevelTree.Nodes.Count > 0 || MasterRowGetChildList != null); } }

        public bool GetMasterRowExpanded(int rowHandle) { return DetalheDe(GetRow(rowHandle)) != null; }
        public void SetMasterRowExpanded(int rowHandle, bool expand) { SetMasterRowExpanded(rowHandle, 0, expand); }
        public void ExpandMasterRow(int rowHandle) { SetMasterRowExpanded(rowHandle, 0, true); }
        public void CollapseMasterRow(int rowHandle) { SetMasterRowExpanded(rowHandle, 0, false); }
        public BaseView GetDetailView(int rowHandle, int relationIndex) { return DetalhesDe(GetRow(rowHandle)).FirstOrDefault(d => d.Relacao == relationIndex)?.Vista; }
        /// <summary>
        /// This always gives relation 0's detail, while DevExpress gives the detail on the row's
        /// selected tab, which may be another relation's.
        /// </summary>
        public BaseView GetVisibleDetailView(int rowHandle) { return GetDetailView(rowHandle, 0); }

        /// <summary>
        /// Expands a master row as DevExpress does: asks the relation count, and for each relation whether the row is
        /// empty there, the relation's name and the child list (the events, else the row's list properties or data
        /// relations and the grid's level nodes), then shows each relation's child rows under the row, one below the
        /// other (GetDetailView(row, i) is relation i's). Collapsing closes them all.
        /// </summary>
        public void SetMasterRowExpanded(int rowHandle, int relationIndex, bool expand)
        {
            object linha = GetRow(rowHandle);
            if (linha == null || GridControl == null) return;
            List<Detalhe> atuais = DetalhesDe(linha);
            if (!expand)
            {
                if (atuais.Count == 0) return;
                foreach (Detalhe d in atuais) RemoverDetalhe(d);
                MasterRowCollapsed?.Invoke(this, new CustomMasterRowEventArgs(rowHandle, relationIndex));
                DisporDetalhes();
                return;
            }
            if (atuais.Count > 0) return;

            List<string> relacoes = Relacoes(linha);
            var contagem = new MasterRowGetRelationCountEventArgs(rowHandle) { RelationCount = relacoes.Count };
            MasterRowGetRelationCount?.Invoke(this, contagem);
            if (relationIndex < 0 || relationIndex >= contagem.RelationCount) return;
            // Every relation's detail is opened at once and stacked, whatever relationIndex says,
            // while DevExpress opens that relation's detail and reaches the others through tabs.
            for (int i = 0; i < contagem.RelationCount; i++) AbrirRelacao(rowHandle, linha, i, i < relacoes.Count ? relacoes[i] : null);
            DisporDetalhes();
        }

        /// <summary>Shows one relation's child rows under the row (nothing when the view says the row is empty there).</summary>
        private void AbrirRelacao(int rowHandle, object linha, int relationIndex, string relacao)
        {
            GridLevelNodeCollection nos = GridControl.LevelTree.Nodes;
            var vazio = new MasterRowEmptyEventArgs(rowHandle, relationIndex);
            MasterRowEmpty?.Invoke(this, vazio);
            if (vazio.IsEmpty) return;
            GridLevelNode no = nos.FirstOrDefault(n => n.RelationName == relacao) ?? (relacao == null && relationIndex < nos.Count ? nos[relationIndex] : null);
            var nome = new MasterRowGetRelationNameEventArgs(rowHandle, relationIndex) { RelationName = relacao ?? no?.RelationName };
            MasterRowGetRelationName?.Invoke(this, nome);
            no = nos.FirstOrDefault(n => n.RelationName == nome.RelationName) ?? no;
            var filhos = new MasterRowGetChildListEventArgs(rowHandle, relationIndex);
            MasterRowGetChildList?.Invoke(this, filhos);
            IList lista = filhos.ChildList ?? ListaFilha(linha, nome.RelationName);

            var vista = new GridView();
            if (no?.LevelTemplate is GridView molde) vista.CopiarDe(molde);
            var grade = new GridControl { Visible = false };
            if (no != null) foreach (GridLevelNode n in no.Nodes) grade.LevelTree.Nodes.Add(n);
            grade.MainView = vista;
            vista.ParentView = this;
            vista.LinhaMestre = Chave(linha);
            grade.DataSource = lista;
            GridControl mestre = GridControl;
            mestre.RaiseViewRegistered(vista);
            grade.Tabela.Enter += (s, e) => mestre.FocusedView = vista;
            mestre.Controls.Add(grade);
            _detalhes.Add(new Detalhe { Linha = Chave(linha), Relacao = relationIndex, Nome = nome.RelationName, Grade = grade, Vista = vista });
            MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(rowHandle, relationIndex));
        }

        /// <summary>After the rows are read again (RefreshDataSource), each open detail reads its child list again.</summary>
        internal override void CarregarDados()
        {
            base.CarregarDados();
            if (_detalhes.Count == 0 || GridControl == null) return;
            foreach (Detalhe d in _detalhes.ToList())
            {
                int h = HandleDaLinha(d.Linha);
                if (h < 0) continue;
                var filhos = new MasterRowGetChildListEventArgs(h, d.Relacao);
                MasterRowGetChildList?.Invoke(this, filhos);
                IList lista = filhos.ChildList ?? ListaFilha(GetRow(h), d.Nome);
                if (ReferenceEquals(d.Grade.DataSource, lista)) d.Grade.RefreshDataSource(); else d.Grade.DataSource = lista;
            }
            DisporDetalhes();
        }

        private static IList ListaFilha(object linha, string relacao)
        {
            if (string.IsNullOrEmpty(relacao)) return new object[0];
            if (linha is DataRowView drv && drv.Row.Table.ChildRelations.Contains(relacao)) return drv.CreateChildView(relacao);
            return DevExpress.Data.ListaDados.Itens(DevExpress.Data.ListaDados.Valor(linha, relacao), null);
        }

        /// <summary>The level template a detail view was made from: its CustomRowCellEdit handlers serve the detail's cells.</summary>
        private GridView _molde;

        protected override DevExpress.XtraEditors.Repository.RepositoryItem EditorDaCelula(int rowHandle, GridColumn c)
        {
            CustomRowCellEditEventHandler evento = CustomRowCellEdit ?? _molde?.CustomRowCellEdit;
            if (evento == null || c == null) return c?.ColumnEdit;
            var args = new CustomRowCellEditEventArgs(rowHandle, c, c.ColumnEdit, GetRowCellValue(rowHandle, c));
            evento(this, args);
            return args.RepositoryItem;
        }

        /// <summary>A detail view takes the template's options, appearance and columns (the columns' editors shared).</summary>
        private void CopiarDe(GridView molde)
        {
            _molde = molde;
            Name = molde.Name;
            OptionsView = molde.OptionsView;
            OptionsBehavior = molde.OptionsBehavior;
            OptionsSelection = molde.OptionsSelection;
            OptionsCustomization = molde.OptionsCustomization;
            OptionsDetail = molde.OptionsDetail;
            Appearance = molde.Appearance;
            PaintAppearance = molde.Appearance;
            foreach (GridColumn c in molde.Columns.OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
            {
                Columns.Add(new GridColumn
                {
                    Name = c.Name, FieldName = c.FieldName, Caption = c.Caption, Width = c.Width, VisibleIndex = c.VisibleIndex,
                    ColumnEdit = c.ColumnEdit, OptionsColumn = c.OptionsColumn, AppearanceCell = c.AppearanceCell,
                    AppearanceHeader = c.AppearanceHeader, DisplayFormat = c.DisplayFormat
                });
            }
        }

        private void RemoverDetalhe(Detalhe d)
        {
            _detalhes.Remove(d);
            if (GridControl != null && ReferenceEquals(GridControl.FocusedView, d.Vista)) GridControl.FocusedView = null;
            d.Grade.Parent?.Controls.Remove(d.Grade);
            d.Grade.Dispose();
        }

        private int AlturaDosDetalhes(object linha) { return DetalhesDe(linha).Sum(d => AlturaDoDetalhe(d)); }

        private static int AlturaDoDetalhe(Detalhe d)
        {
            DataGridView t = d.Grade.Tabela;
            int linhas = Math.Max(1, Math.Min(d.Vista.RowCount, MaximoLinhasDetalhe));
            return linhas * t.RowTemplate.Height + (t.ColumnHeadersVisible ? t.ColumnHeadersHeight : 0) + 4;
        }

        protected override void AposExibir(DataGridView t) { DisporDetalhes(); }

        /// <summary>Makes each expanded row as tall as its row plus its detail, drops the details of rows gone, and places them.</summary>
        private void DisporDetalhes()
        {
            if (GridControl == null || !Mostrando || Atualizando) return;
            DataGridView t = GridControl.Tabela;
            LigarDetalhes(t);
            foreach (Detalhe d in _detalhes.Where(d => HandleDaLinha(d.Linha) < 0).ToList()) RemoverDetalhe(d);
            if (_detalhes.Count == 0 && !_alturasMudadas) return;
            int altura = t.RowTemplate.Height;
            for (int r = 0; r < t.RowCount; r++)
            {
                int nova = altura + AlturaDosDetalhes(GetRow(HandleDaTabela(r)));
                if (t.Rows[r].Height != nova) t.Rows[r].Height = nova;
            }
            _alturasMudadas = _detalhes.Count > 0;
            PosicionarDetalhes();
        }

        /// <summary>Puts each detail's grid in the lower part of its master row, indented; hidden while the row is scrolled away.</summary>
        private void PosicionarDetalhes()
        {
            if (GridControl == null || !Mostrando) return;
            DataGridView t = GridControl.Tabela;
            int recuo = (t.RowHeadersVisible ? t.RowHeadersWidth : 0) + RecuoDetalhe;
            foreach (Detalhe d in _detalhes)
            {
                int h = LinhaDaTabela(HandleDaLinha(d.Linha));
                Rectangle r = h >= 0 && h < t.RowCount ? t.GetRowDisplayRectangle(h, false) : Rectangle.Empty;
                int altura = AlturaDoDetalhe(d);
                if (r.IsEmpty || r.Width <= recuo) { d.Grade.Visible = false; continue; }
                // A row's details stand one below the other in relation order: those after this one lie under it.
                int abaixo = _detalhes.Where(o => ReferenceEquals(o.Linha, d.Linha) && o.Relacao > d.Relacao).Sum(o => AlturaDoDetalhe(o));
                d.Grade.Bounds = new Rectangle(t.Left + recuo, t.Top + r.Bottom - abaixo - altura, r.Width - recuo, altura - 1);
                d.Grade.Visible = true;
                d.Grade.BringToFront();
            }
        }

        /// <summary>Once per table: the details follow scrolling and resizing, and a click on the check
        /// box drawn at the top of an expanded row edits it (the table's own check lies under the detail).</summary>
        private void LigarDetalhes(DataGridView t)
        {
            if (ReferenceEquals(_tabelaDosDetalhes, t)) return;
            _tabelaDosDetalhes = t;
            t.Scroll += (s, e) => PosicionarDetalhes();
            t.SizeChanged += (s, e) => PosicionarDetalhes();
            t.ColumnWidthChanged += (s, e) => PosicionarDetalhes();
            t.VisibleChanged += (s, e) => PosicionarDetalhes();
            // A user opens and closes a master row's details with a click on its indicator (where its [+] is drawn) or +/- keys.
            t.MouseClick += (s, e) =>
            {
                if (!Mostrando || e.Button != MouseButtons.Left || !MestreParaUsuario) return;
                // Mono's table raises no row-header click events: the point says where the click fell.
                DataGridView.HitTestInfo onde = t.HitTest(e.X, e.Y);
                if (onde.Type != DataGridViewHitTestType.RowHeader || onde.RowIndex < 0) return;
                int h = HandleDaTabela(onde.RowIndex);
                if (IsDataRow(h)) SetMasterRowExpanded(h, 0, !GetMasterRowExpanded(h));
            };
            t.KeyDown += (s, e) =>
            {
                // While a cell is edited the keys are its text's, unless Ctrl is held.
                if (!Mostrando || (t.IsCurrentCellInEditMode && !e.Control) || !MestreParaUsuario || !IsDataRow(FocusedRowHandle)) return;
                bool abrir = e.KeyCode == Keys.Add || e.KeyCode == Keys.Oemplus, fechar = e.KeyCode == Keys.Subtract || e.KeyCode == Keys.OemMinus;
                if (!abrir && !fechar) return;
                SetMasterRowExpanded(FocusedRowHandle, 0, abrir);
                e.Handled = true;
            };
            t.RowPostPaint += (s, e) =>
            {
                if (!Mostrando || !t.RowHeadersVisible || !MestreParaUsuario || !IsDataRow(HandleDaTabela(e.RowIndex))) return;
                var caixa = new Rectangle(e.RowBounds.Left + 4, e.RowBounds.Top + (t.RowTemplate.Height - 9) / 2, 9, 9);
                e.Graphics.FillRectangle(SystemBrushes.Window, caixa);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, caixa);
                e.Graphics.DrawLine(SystemPens.ControlText, caixa.Left + 2, caixa.Top + 4, caixa.Right - 2, caixa.Top + 4);
                if (!GetMasterRowExpanded(HandleDaTabela(e.RowIndex))) e.Graphics.DrawLine(SystemPens.ControlText, caixa.Left + 4, caixa.Top + 2, caixa.Left + 4, caixa.Bottom - 2);
            };
            t.CellMouseClick += (s, e) =>
            {
                if (!Mostrando || e.RowIndex < 0 || e.ColumnIndex < 0 || e.Button != MouseButtons.Left) return;
                if (DetalheDe(GetRow(HandleDaTabela(e.RowIndex))) == null || e.Y > t.RowTemplate.Height) return;
                if (!(t.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn coluna) || coluna.ReadOnly) return;
                bool marcado = t[e.ColumnIndex, e.RowIndex].Value is bool b && b;
                GravarCelulaExibida(HandleDaTabela(e.RowIndex), e.ColumnIndex, !marcado);
                t.InvalidateRow(e.RowIndex);
            };
        }

        /// <summary>An expanded row's own cells sit at its top, above the detail.</summary>
        private bool Expandida(int rowHandle) { return _detalhes.Count > 0 && DetalheDe(GetRow(rowHandle)) != null; }

        private static DataGridViewContentAlignment NoTopo(DataGridViewContentAlignment a)
        {
            switch (a)
            {
                case DataGridViewContentAlignment.MiddleCenter: case DataGridViewContentAlignment.BottomCenter: return DataGridViewContentAlignment.TopCenter;
                case DataGridViewContentAlignment.MiddleRight: case DataGridViewContentAlignment.BottomRight: return DataGridViewContentAlignment.TopRight;
                case DataGridViewContentAlignment.TopCenter: case DataGridViewContentAlignment.TopRight: return a;
                default: return DataGridViewContentAlignment.TopLeft;
            }
        }

        /// <summary>Draws the check box of an expanded row's check cell at the row's top.</summary>
        private bool PintarCheckNoTopo(DataGridViewCellPaintingEventArgs e, int rowHandle)
        {
            DataGridView t = GridControl.Tabela;
            if (!Expandida(rowHandle) || !(t.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) return false;
            e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            int lado = 13, topo = t.RowTemplate.Height;
            var caixa = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - lado) / 2, e.CellBounds.Y + (topo - lado) / 2, lado, lado);
            ControlPaint.DrawCheckBox(e.Graphics, caixa, e.Value is bool b && b ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
            e.Handled = true;
            return true;
        }

        #endregion
        public void CopyToClipboard() { if (Mostrando) { var d = GridControl.Tabela.GetClipboardContent(); if (d != null) Clipboard.SetDataObject(d); } }
    }

    public enum ScrollVisibility { Never, Always, Auto }
    [Flags] public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1, LiveHorzScroll = 2 }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnEdge, ColumnFilterButton, ColumnPanel, RowCell, RowIndicator, RowGroupButton, Row, RowPreview, RowDetail, EmptyRow, GroupPanel, Footer, FilterPanel, VScrollBar, HScrollBar }

    public class GridHitInfo
    {
        public GridHitInfo() { RowHandle = GridControl.InvalidRowHandle; }
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public Point HitPoint { get; internal set; }
        public bool InRow { get { return RowHandle >= 0 && (HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row); } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InDataRow { get { return InRow; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel; } }
        public bool InGroupRow { get { return RowHandle < 0 && RowHandle > GridControl.AutoFilterRowHandle; } }
        /// <summary>
        /// Always false in this stub, unlike DevExpress, where it is true when the point lies over
        /// the group panel.
        /// </summary>
        public bool InGroupPanel { get { return false; } }
        public bool IsValid { get { return HitTest != GridHitTest.None; } }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardOptionsView
    {
        public bool ShowCardCaption { get; set; } = true;
        public bool ShowQuickCustomizeButton { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public bool ShowEmptyFields { get; set; } = true;
        public bool ShowFieldCaptions { get; set; } = true;
        public bool ShowHorzScrollBar { get; set; } = true;
        public bool ShowLineSeparator { get; set; }
    }

    public class CardOptionsBehavior : DevExpress.XtraGrid.Views.Grid.ColumnViewOptionsBehavior
    {
        public bool AutoHorzWidth { get; set; }
        public bool FieldAutoHeight { get; set; }
        public bool Sizeable { get; set; } = true;
    }

    /// <summary>Cards of fields; shown here one card a row, its fields in columns.</summary>
    public class CardView : ColumnView
    {
        public CardOptionsView OptionsView { get; } = new CardOptionsView();
        public CardOptionsBehavior OptionsBehavior { get; } = new CardOptionsBehavior();
        public DevExpress.XtraGrid.Views.Grid.ColumnViewOptionsSelection OptionsSelection { get; } = new DevExpress.XtraGrid.Views.Grid.ColumnViewOptionsSelection();
        public DevExpress.XtraGrid.Views.Grid.GridOptionsPrint OptionsPrint { get; } = new DevExpress.XtraGrid.Views.Grid.GridOptionsPrint();
        public DevExpress.XtraGrid.Views.Grid.GridViewAppearances Appearance { get; } = new DevExpress.XtraGrid.Views.Grid.GridViewAppearances();
        public string CardCaptionFormat { get; set; }
        public int CardWidth { get; set; } = 200;
        public int MaximumCardColumns { get; set; } = -1;
        public int MaximumCardRows { get; set; } = -1;
        public Views.Grid.ScrollVisibility VertScrollVisibility { get; set; }

        protected override bool PermiteEditar { get { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly; } }
        protected override bool PermiteOrdenar { get { return true; } }
        protected override bool MultiSelecao { get { return OptionsSelection.MultiSelect; } }
        protected override bool AutoPopularColunas { get { return OptionsBehavior.AutoPopulateColumns; } }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; set; }
        public int RowIndex { get; set; }
        public int ColIndex { get; set; }
        public bool AutoFillDown { get; set; }
    }

    public class BandedGridColumnCollection : Collection<BandedGridColumn>
    {
        public void AddRange(BandedGridColumn[] colunas) { foreach (var c in colunas) Add(c); }
    }

    public class GridBand
    {
        public GridBand() { Columns = new BandedGridColumnCollection(); Children = new GridBandCollection(); AppearanceHeader = new AppearanceObject(); OptionsBand = new OptionsBand(); VisibleIndex = 0; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int RowCount { get; set; } = 1;
        public object Tag { get; set; }
        public FixedStyle Fixed { get; set; }
        public BandedGridColumnCollection Columns { get; private set; }
        public GridBandCollection Children { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public OptionsBand OptionsBand { get; private set; }
    }

    public class OptionsBand
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowPress { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        public void AddRange(GridBand[] bandas) { foreach (var b in bandas) Add(b); }
        public GridBand AddBand(string caption) { var b = new GridBand { Caption = caption }; Add(b); return b; }
    }

    /// <summary>A grid view whose columns sit under bands; shown as its columns, captioned by band.</summary>
    public class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(); }
        public BandedGridView(GridControl grid) : this() { GridControl = grid; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridBandCollection Bands { get; private set; }
        public int BandPanelRowHeight { get; set; } = -1;
        public string PaintStyleName { get; set; }
        public int MinBandPanelRowCount { get; set; } = 1;
    }

    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }
        public AdvBandedGridView(GridControl grid) : base(grid) { }
    }
}
