// Placeholder for a screen these sources do not hold: the schedule form that
// UCEncaminhamentosPendentes opens by name ("wcGmcAgenda.frmGmoAgendaDetalhe") is not in these sources.
using System.Drawing;
using System.Windows.Forms;
using ValreNia.Sistema;

namespace wcGmcAgenda
{
    public class frmGmoAgendaDetalhe : Form
    {
        public frmGmoAgendaDetalhe(Sistema pSistema, Parametros pParametros)
        {
            Text = "frmGmoAgendaDetalhe";
            ClientSize = new Size(420, 80);
            Controls.Add(new Label { Name = "lblAusente", Text = "frmGmoAgendaDetalhe: tela não incluída nestes fontes.", Location = new Point(12, 12), AutoSize = true });
        }
    }
}
