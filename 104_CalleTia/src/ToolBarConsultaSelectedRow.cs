using System;
using System.Data;

namespace CalleTia
{
    /// <summary>
    /// Argumento dos eventos da toolbar que agem sobre a linha selecionada no grid.
    /// </summary>
    public class ToolBarConsultaSelectedRow : EventArgs
    {
        private DataRow cSelectedRow;

        public ToolBarConsultaSelectedRow(DataRow pSelectedRow)
        {
            cSelectedRow = pSelectedRow;
        }

        public DataRow SelectedRow
        {
            get { return cSelectedRow; }
        }
    }
}
