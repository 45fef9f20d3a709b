using System.Windows.Forms;
using ValreNia.Sistema;

namespace wcGmcRelatorios
{
    /// <summary>Tela que estes fontes não trazem (o filtro da agenda diária de frmFiltroGenerico): só o que o chamador usa.</summary>
    public class usrAgendaDiaria : DevExpress.XtraEditors.XtraUserControl
    {
        public string Titulo { get { return "usrAgendaDiaria"; } }

        public usrAgendaDiaria(Sistema pSis, Parametros pParametros)
        {
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "usrAgendaDiaria: tela não incluída nestes fontes." });
        }
    }
}
