// Placeholder for the screen these sources do not hold, which frmCadAutorizacao opens by name;
// built into wcGmcPaciente.dll (../wcGmcPaciente/), the assembly the name "wcGmcPaciente.frmAgendasPaciente" loads.
using System.Windows.Forms;

namespace wcGmcPaciente
{
    public class frmAgendasPaciente : Form
    {
        public frmAgendasPaciente(ValreNia.Sistema.Sistema pSis, ValreNia.Sistema.Parametros pParametros)
        {
            Text = "frmAgendasPaciente";
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "frmAgendasPaciente: tela não incluída nestes fontes." });
        }
    }
}
