/*
 * Shows rows in a DevExpress grid grouped by a column and passes the clicked row's self link href
 * to a caller-supplied callback. The caller supplies the column list and callback through the
 * constructor or AtualizarComponente, then calls SetDataSource. Every data source change rebuilds
 * the columns from the stored list, so that list must be set first. Rows are read dynamically, so
 * each row object must expose _links.self.href.
 */
using DevExpress.XtraGrid.Columns;
using RENSATO.UI.Windows.Core.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace RENSATO.UI.Windows.Core.Dinamico.Controls
{
    public partial class IPLinkedListControl : UserControlBase
    {
        #region Propriedaes

        private List<GridColumn> _Colunas { get; set; }
        private Action<string> _ClickLinha { get; set; }

        #endregion

        #region Construtor

        public IPLinkedListControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Convenience form that builds the designer layout and then applies the columns and
        /// callback in one step.
        /// </summary>
        public IPLinkedListControl(List<GridColumn> colunas, Action<string> clickLinha) : this()
        {
            AtualizarComponente(colunas, clickLinha);
        }

        #endregion

        #region Metodos Publico

        public DevExpress.XtraGrid.GridControl ObterGridControl() => gcList;

        public void AtualizarComponente(List<GridColumn> colunas, Action<string> clickLinha)
        {
            _ClickLinha = clickLinha;
            _Colunas = colunas;
            AtualizarColunas();
        }

        public void SetDataSource(List<object> list)
        {
            gcList.BeginUpdate();
            gcList.DataSource = list;
            gcList.EndUpdate();
            gcList.Refresh();
            // The columns are re-applied after the data is bound, so the grid shows exactly the
            // stored column set for the new source.
            AtualizarColunas();
        }

        private void AtualizarColunas()
        {
            gcList.BeginUpdate();
            // The view's columns are replaced wholesale, including the designer's grouped column,
            // unless that column object is in the supplied list.
            gvViewList.Columns.Clear();
            gvViewList.Columns.AddRange(_Colunas.ToArray());
            gcList.EndUpdate();
            gcList.Refresh();
        }

        #endregion

        #region Eventos

        private void gvViewList_RowClick(object sender, RowClickEventArgs e)
        {
            // The row is read as dynamic, so a row lacking _links.self.href fails only when it is
            // clicked. The null check skips handles that return no data row.
            dynamic viewInfo = gvViewList.GetRow(e.RowHandle);

            if (viewInfo != null)
            {
                if(_ClickLinha != null)
                    _ClickLinha(Convert.ToString(viewInfo._links.self.href));
            }
        }

        #endregion
    }
}
