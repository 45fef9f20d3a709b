// Placeholder (GUIDE.md, "Screens that the first commit does not hold at all"): the patient search that
// usrSelecionaPaciente opens by name ("wcGmoPaciente.frmPacienteConsulta") is not in these sources.
using System.Drawing;
using System.Windows.Forms;
using ValreNia.Sistema;

namespace wcGmoPaciente
{
    public class frmPacienteConsulta : Form
    {
        public frmPacienteConsulta(Sistema pSistema, Parametros pParametros)
        {
            Text = "frmPacienteConsulta";
            ClientSize = new Size(420, 80);
            Controls.Add(new Label { Name = "lblAusente", Text = "frmPacienteConsulta: tela não incluída nestes fontes.", Location = new Point(12, 12), AutoSize = true });
        }
    }
}
