/*
 * Every public Show overload ends in Exibir, which shows an IPMessageBoxForm modally and disposes
 * it when it closes. The overloads differ only in how they supply the title, the detail text and
 * the topmost flag. An exception becomes its full ToString, a missing title falls back to the
 * resource caption, and an IResult chooses between a success and an error message. The form lays
 * itself out in Posicionar and runs it again whenever the details box is toggled, so the window
 * grows or shrinks to fit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RENSATO.Entities.Core.Wrappers;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Core.Mensagem
{
    /// <summary>
    /// Caixa de mensagem do sistema: título, ícone, mensagem e, quando há, detalhes (texto do erro
    /// ou da exceção) que o usuário abre em "Ver Detalhes".
    /// </summary>
    public static class IPMessageBox
    {
        public static void Show(string message, IPMessageBoxIcon icon = IPMessageBoxIcon.Default, Exception ex = null)
        {
            // The details are the exception's full ToString, including its type and stack trace.
            // The details button therefore appears only when ex is not null.
            Exibir(null, message, icon, ex?.ToString(), false);
        }

        public static void Show(string message, IPMessageBoxIcon icon, string message2, bool sempreVisivel = false)
        {
            Exibir(null, message, icon, message2, sempreVisivel);
        }

        public static void Show(string windowTitle, string message, IPMessageBoxIcon icon = IPMessageBoxIcon.Default)
        {
            Exibir(windowTitle, message, icon, null, false);
        }

        public static void Show(string windowTitle, string message, IPMessageBoxIcon icon, string message2, bool sempreVisivel = false)
        {
            Exibir(windowTitle, message, icon, message2, sempreVisivel);
        }

        public static void Show(string windowTitle, string message, IPMessageBoxIcon icon, Exception ex)
        {
            Exibir(windowTitle, message, icon, ex?.ToString(), false);
        }

        public static void Show(string windowTitle, string message, IPMessageBoxIcon icon, Sistema sistema, Exception ex, bool sempreVisivel = false)
        {
            // The exception's own message is used only when the caller's message is null or empty.
            // The full exception still goes to the details.
            if (string.IsNullOrEmpty(message) && ex != null)
                message = ex.Message;
            Exibir(windowTitle, message, icon, ex?.ToString(), sempreVisivel);
        }

        /// <summary>
        /// Resultado de uma operação: a falha mostra o seu erro, o sucesso uma confirmação.
        /// </summary>
        public static void Show(IResult result)
        {
            // result must not be null, because IsSuccess is read directly. On failure the
            // StatusCode becomes the detail text, so the details button shows whenever it is not
            // empty.
            if (result.IsSuccess)
                Exibir(null, "Processo concluído com sucesso.", IPMessageBoxIcon.Success, null, false);
            else
                Exibir(null, result.Error, IPMessageBoxIcon.Error, result.StatusCode, false);
        }

        private static void Exibir(string titulo, string mensagem, IPMessageBoxIcon icone, string detalhes, bool sempreVisivel)
        {
            // A null title takes Resources.MessageBox.Caption. The using block disposes the form
            // once ShowDialog returns, whatever way the form was closed.
            using (var form = new IPMessageBoxForm(titulo ?? Resources.MessageBox.Caption, mensagem, icone, detalhes))
            {
                // Only the overloads that accept sempreVisivel can make the box topmost. All the
                // others pass false.
                form.TopMost = sempreVisivel;
                form.ShowDialog();
            }
        }
    }

    /// <summary>
    /// Janela da IPMessageBox.
    /// </summary>
    public class IPMessageBoxForm : Form
    {
        private readonly Label lblMensagem;
        private readonly TextBox txtDetalhes;
        private readonly Button btnOk;
        private readonly Button btnDetalhes;

        public IPMessageBoxForm(string titulo, string mensagem, IPMessageBoxIcon icone, string detalhes)
        {
            Text = titulo;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(440, 150);

            var picIcone = new PictureBox
            {
                Image = ObterIcone(icone).ToBitmap(),
                Location = new Point(16, 16),
                Size = new Size(32, 32)
            };
            lblMensagem = new Label
            {
                Name = "lblMensagem",
                Text = mensagem,
                Location = new Point(60, 16),
                MaximumSize = new Size(360, 0),
                AutoSize = true
            };
            btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Size = new Size(80, 25) };
            // The details button exists in every case but is visible only when there is detail
            // text. The text box starts hidden either way.
            btnDetalhes = new Button { Text = "Ver Detalhes", Size = new Size(100, 25), Visible = !string.IsNullOrEmpty(detalhes) };
            txtDetalhes = new TextBox
            {
                Name = "txtDetalhes",
                Text = detalhes,
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Vertical,
                Visible = false
            };
            // Toggling the details runs the layout again, so the buttons move below or above the
            // box and the client area resizes.
            btnDetalhes.Click += delegate
            {
                txtDetalhes.Visible = !txtDetalhes.Visible;
                Posicionar();
            };
            Controls.AddRange(new Control[] { picIcone, lblMensagem, btnOk, btnDetalhes, txtDetalhes });
            // Enter and Escape both map to OK, so the dialog has only one outcome.
            AcceptButton = btnOk;
            CancelButton = btnOk;
            Posicionar();
        }

        /// <summary>
        /// Texto mostrado na mensagem.
        /// </summary>
        public string Mensagem
        {
            get { return lblMensagem.Text; }
        }

        private void Posicionar()
        {
            // The buttons sit 16 pixels below the label but never above 56, which keeps them clear
            // of the 32-pixel icon drawn at 16. The label wraps at the 360-pixel MaximumSize, so
            // long messages push the buttons down. For example, a label at 16 with a preferred
            // height of 30 gives max(56, 62) = 62. With details shown, the box then spans 62 to
            // 182, the buttons move to 194, and the client height becomes 194 + 37 = 231, which is
            // a 25-pixel button plus a 12-pixel margin.
            int topo = Math.Max(56, lblMensagem.Top + lblMensagem.PreferredHeight + 16);
            if (txtDetalhes.Visible)
            {
                txtDetalhes.SetBounds(16, topo, 408, 120);
                topo = txtDetalhes.Bottom + 12;
            }
            btnDetalhes.Location = new Point(16, topo);
            btnOk.Location = new Point(344, topo);
            ClientSize = new Size(440, topo + 37);
        }

        /// <summary>
        /// Warning, Exclamation and Attention share the system warning icon, and Success uses the
        /// shield icon. Default, and any value not listed, shows the information icon.
        /// </summary>
        private static Icon ObterIcone(IPMessageBoxIcon icone)
        {
            switch (icone)
            {
                case IPMessageBoxIcon.Error:
                    return SystemIcons.Error;
                case IPMessageBoxIcon.Warning:
                case IPMessageBoxIcon.Exclamation:
                case IPMessageBoxIcon.Attention:
                    return SystemIcons.Warning;
                case IPMessageBoxIcon.Success:
                    return SystemIcons.Shield;
                default:
                    return SystemIcons.Information;
            }
        }
    }
}
