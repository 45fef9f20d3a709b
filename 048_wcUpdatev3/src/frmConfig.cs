/*
 * Shows a checklist of systems, each with a nested list of clients, fetched from the
 * wsClientInstall service for the client list passed on the command line. Every system and client
 * starts selected. The grid's master-detail events supply each system's Clientes array as its
 * single detail level. Two check-box handlers keep parent and child in step: checking a system
 * sets all its listed clients, checking a client selects its system, and clearing the last checked
 * client clears the system.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace wcUpdate.v3
{
    public partial class frmConfig : Form
    {
        /// <summary>
        /// The text after the first '=' of the second argument, e.g. "/Clientes=A,B" gives "A,B".
        /// Without an '=', IndexOf returns -1 and the whole argument is kept.
        /// </summary>
        private readonly string cClientes;
        /// <summary>
        /// Filled in frmConfig_Shown. Its Sistemas array is the grid's data source, so check-box
        /// edits change these objects directly.
        /// </summary>
        private wsClientInstall.ValreNiaInstall cConfig;

        #region Construtor
        public frmConfig(string[] args)
        {
            InitializeComponent();

            // Exactly two arguments are required, and only the second is read.
            if (args.Length != 2)
                throw new Exception("Parâmetros não informados ou incorretamente informados. Parâmetros: /Config e /Clientes=Cliente1,Cliente2.");

            this.cClientes = args[1].Substring(args[1].IndexOf("=") + 1);
        }
        #endregion

        #region Private Events
        /// <summary>
        /// Runs after the form is first displayed. GetConfig blocks the UI thread until it returns,
        /// and only then is the progress panel hidden.
        /// </summary>
        private void frmConfig_Shown(object sender, EventArgs e)
        {
            wsClientInstall.ClientInstall lClientInstall = new wsClientInstall.ClientInstall();
            this.cConfig = lClientInstall.GetConfig(this.cClientes);
            foreach (wsClientInstall.SistemaInstall lSistema in this.cConfig.Sistemas)
            {
                lSistema.Selected = true;
                foreach (wsClientInstall.ClienteInstall lCliente in lSistema.Clientes)
                {
                    lCliente.Selected = true;
                }
            }
            this.gridSistemas.DataSource = this.cConfig.Sistemas;
            this.ExpandAllRows(this.gridViewSistemas);
            this.progressPanel.Visible = false;
        }
        #endregion

        #region Events
        /// <summary>
        /// Wraps the row's Clientes property in a BindingSource, so the detail grid edits the same
        /// ClienteInstall objects held in cConfig.
        /// </summary>
        private void gridViewSistemas_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            wsClientInstall.SistemaInstall lSistemaInstall = (wsClientInstall.SistemaInstall)gridViewSistemas.GetRow(e.RowHandle);
            e.ChildList = new BindingSource(lSistemaInstall, "Clientes");
        }

        private void gridViewSistemas_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "Clientes";
        }

        /// <summary>
        /// Every system row exposes exactly one relation, which the handler above names "Clientes".
        /// </summary>
        private void gridViewSistemas_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        private void gridViewSistemas_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            wsClientInstall.SistemaInstall lSistemaInstall = (wsClientInstall.SistemaInstall)gridViewSistemas.GetRow(e.RowHandle);
            // A system with a zero-length Clientes array is treated as having no detail rows.
            e.IsEmpty = lSistemaInstall.Clientes.Length == 0;
        }

        /// <summary>
        /// BeginUpdate and EndUpdate batch the expansions into one update. The finally block ends
        /// the update even if an expansion throws.
        /// </summary>
        public void ExpandAllRows(GridView View)
        {
            View.BeginUpdate();
            try
            {
                int dataRowCount = View.DataRowCount;
                for (int i = 0; i < dataRowCount; i++)
                {
                    View.SetMasterRowExpanded(i, true);
                }
            }
            finally
            {
                View.EndUpdate();
            }
        }

        private void repositoryItemCheckEditSistemas_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit lCheckEdit = sender as DevExpress.XtraEditors.CheckEdit;
            // The detail view of the focused system row for relation 0. It is null when that row
            // has no open detail, and then the clients are left unchanged.
            GridView lClientesView = this.gridViewSistemas.GetDetailView(this.gridViewSistemas.FocusedRowHandle, 0) as GridView;
            if (lClientesView == null)
                return;
            for (int i = 0; i < lClientesView.RowCount; i++)
            {
                lClientesView.SetRowCellValue(i, "Selected", lCheckEdit.Checked);
            }
        }

        private void repositoryItemCheckEditClientes_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit lCheckEdit = sender as DevExpress.XtraEditors.CheckEdit;
            // The focused view is taken to be the clients detail grid being edited. Its
            // SourceRowHandle points back to the parent system row.
            GridView lClientesView = (GridView)this.gridSistemas.FocusedView;
            if (lCheckEdit.Checked)
            {
                this.gridViewSistemas.SetRowCellValue(lClientesView.SourceRowHandle, "Selected", lCheckEdit.Checked);
            }
            else
            {
                // Subtracting one treats the cell being cleared as still counted. With 2 counted,
                // 2−1 = 1 and the system stays checked; with 1 counted, the result is 0 and the
                // system is cleared.
                int lClientesQtdSelecionados = lClientes_QtdChecked(lClientesView) - 1;
                if (lClientesQtdSelecionados == 0)
                {
                    this.gridViewSistemas.SetRowCellValue(lClientesView.SourceRowHandle, "Selected", lCheckEdit.Checked);
                }
            }
        }
        #endregion

        #region Private Methods
        private int lClientes_QtdChecked(GridView pClientesView)
        {
            int lQtdSelected = 0;

            for (int i = 0; i < pClientesView.DataRowCount; i++)
            {
                // The cast expects every row's Selected value to be a bool.
                bool lIsSelected = (bool)pClientesView.GetRowCellValue(i, "Selected");
                if (lIsSelected == true)
                {
                    lQtdSelected++;
                }
            }
            return lQtdSelected;
        }
        #endregion
    }
}
