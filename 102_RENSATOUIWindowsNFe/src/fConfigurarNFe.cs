using System.Windows.Forms;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.NFe
{
    /// <summary>The program's window: it hosts usrConfigurarNFe and closes when the control asks to (FecharFormEvent).</summary>
    public class fConfigurarNFe : Form
    {
        public fConfigurarNFe(Sistema sistema, Parametros parametros)
        {
            Text = "Configuração de NF-e";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new System.Drawing.Size(620, 615);
            var configurar = new usrConfigurarNFe(sistema, parametros ?? new Parametros()) { Dock = DockStyle.Fill };
            configurar.FecharFormEvent += (s, e) => Close();
            Controls.Add(configurar);
        }
    }
}
