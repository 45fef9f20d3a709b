/*
 * Shows a screen's title as bold white text on a steel-blue band, and Titulo reads and writes the
 * label directly.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.Core.Controls
{
    /// <summary>
    /// Faixa de título de uma tela.
    /// </summary>
    public class IPTitleControl : UserControl
    {
        private readonly Label lblTitulo;

        public IPTitleControl()
        {
            lblTitulo = new Label
            {
                Name = "lblTitulo",
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleLeft,
                Font = new Font(SystemFonts.DefaultFont.FontFamily, 10f, FontStyle.Bold),
                ForeColor = Color.White
            };
            BackColor = Color.SteelBlue;
            Controls.Add(lblTitulo);
        }

        public string Titulo
        {
            get { return lblTitulo.Text; }
            set { lblTitulo.Text = value; }
        }
    }
}
