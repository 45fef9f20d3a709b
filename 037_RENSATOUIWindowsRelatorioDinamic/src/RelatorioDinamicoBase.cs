/*
 * Exposes the report's object data source as a list of rows and carries a system context; the
 * constructor builds the designer bands.
 */
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;

namespace RENSATO.UI.Windows.Relatorio.Dinamico
{
    public partial class RelatorioDinamicoBase : DevExpress.XtraReports.UI.XtraReport
    {
        public List<object> FonteDeDados {
            get
            {
                // Gives null whenever the data source holds anything other than a List<object>.
                return this.objectDataSource1.DataSource as List<object>;
            }
            set
            {
                objectDataSource1.DataSource = value;
            }
        }

        public ValreNia.Sistema.Sistema Sistema { get; set; }

        public RelatorioDinamicoBase()
        {
            InitializeComponent();
        }
    }
}
