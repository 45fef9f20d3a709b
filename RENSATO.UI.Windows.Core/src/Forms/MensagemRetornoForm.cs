using System.Drawing;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.Core.Forms
{
    /// <summary>
    /// Tipo de uma linha da MensagemRetornoForm; dá a cor da linha.
    /// </summary>
    public enum TipoMensagem
    {
        Informacao,
        Sucesso,
        Alerta,
        Erro
    }

    /// <summary>
    /// Lista o retorno de um processo, uma linha por resultado, e é mostrada ao fim com ShowDialog.
    /// </summary>
    public class MensagemRetornoForm : Form
    {
        private readonly RichTextBox txtMensagens;

        public MensagemRetornoForm(string titulo)
        {
            Text = titulo;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(560, 360);
            txtMensagens = new RichTextBox { Name = "txtMensagens", Dock = DockStyle.Fill, ReadOnly = true };
            var btnFechar = new Button { Text = "Fechar", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(txtMensagens);
            Controls.Add(btnFechar);
            CancelButton = btnFechar;
        }

        public string Mensagens
        {
            get { return txtMensagens.Text; }
        }

        /// <summary>
        /// Inclui uma linha; recuada, ela fica sob a linha anterior como seu detalhe.
        /// </summary>
        public void IncluirLinha(string texto, bool recuada)
        {
            IncluirLinha(texto, TipoMensagem.Informacao, recuada);
        }

        public void IncluirLinha(string texto, TipoMensagem tipo, bool recuada)
        {
            txtMensagens.SelectionStart = txtMensagens.TextLength;
            txtMensagens.SelectionColor = ObterCor(tipo);
            txtMensagens.AppendText((recuada ? "    " : "") + texto + "\n");
        }

        private static Color ObterCor(TipoMensagem tipo)
        {
            switch (tipo)
            {
                case TipoMensagem.Sucesso:
                    return Color.DarkGreen;
                case TipoMensagem.Alerta:
                    return Color.DarkOrange;
                case TipoMensagem.Erro:
                    return Color.DarkRed;
                default:
                    return Color.Black;
            }
        }
    }
}
