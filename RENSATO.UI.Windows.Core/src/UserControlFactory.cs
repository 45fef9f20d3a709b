using System.Windows.Forms;

namespace RENSATO.UI.Windows.Core
{
    /// <summary>
    /// Como a UserControlFactory mostra um controle: título e posição da janela.
    /// </summary>
    public class UserControlSettings
    {
        public UserControlSettings(string titulo)
        {
            Titulo = titulo;
            StartPosition = FormStartPosition.CenterParent;
        }

        public string Titulo { get; set; }

        public FormStartPosition StartPosition { get; set; }
    }

    /// <summary>
    /// Mostra um controle numa janela modal do seu tamanho.
    /// </summary>
    public static class UserControlFactory
    {
        public static DialogResult ShowDialog(Control controle, UserControlSettings settings)
        {
            using (var form = new Form())
            {
                form.Text = settings.Titulo;
                form.StartPosition = settings.StartPosition;
                form.ClientSize = controle.Size;
                controle.Dock = DockStyle.Fill;
                form.Controls.Add(controle);
                DialogResult resultado = form.ShowDialog(Form.ActiveForm);
                form.Controls.Remove(controle);
                return resultado;
            }
        }
    }
}
