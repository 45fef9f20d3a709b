/*
 * Hosts one image-capture control that fills the form: a webcam control when the system name
 * equals a fixed value, otherwise a general capture control. Both receive the same system object.
 */
using ValreNia.Sistema;
using RENSATO.UI.Windows.Core.CapturaImagem.Control;
using RENSATO.UI.Windows.Core.Mensagem;

namespace RENSATO.UI.Windows.Core.CapturaImagem
{
    public partial class FormCapturaImagem : Inherited.Form
    {
        private System.Windows.Forms.Control _usr = null;

        public FormCapturaImagem(Sistema sistema)
        {
            InitializeComponent();
            // Plain string equality, so the match is exact and case-sensitive.
            if (sistema.Sistema.Sistema == "CymeRia")
            {
                _usr = new WebCamControl(sistema) {Dock = System.Windows.Forms.DockStyle.Fill};
            }
            else
            {
                _usr = new CapturaImagemControl(sistema) {Dock = System.Windows.Forms.DockStyle.Fill};
            }
            Controls.Add(_usr);
        }

        private void FormCapturaImagem_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Disposes the hosted control as the form closes and clears the field.
            _usr.Dispose();
            _usr = null;
        }        
    }
}
