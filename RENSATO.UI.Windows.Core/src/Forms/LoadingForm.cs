/*
 * A small wait window that runs an operation synchronously on the calling thread. Its caption
 * comes from the TipoLoadingEnum given at construction. Show opens the window without a modal loop
 * and paints it immediately. It then runs the operation and hides the window in a finally block,
 * so the window never stays up after the operation returns or throws. PosicaoInicial is only an
 * alias for StartPosition, and Abrir reads it to decide whether to centre the window manually.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.Core.Forms
{
    /// <summary>
    /// Janela "Aguarde" mostrada enquanto uma operação roda: Show(operação) abre a janela, executa
    /// a operação e fecha a janela, devolvendo o resultado da operação (ou deixando passar a sua
    /// exceção).
    /// </summary>
    public class LoadingForm : Form
    {
        private readonly Label lblTexto;

        public LoadingForm()
            : this(TipoLoadingEnum.Normal)
        {
        }

        public LoadingForm(TipoLoadingEnum tipo)
        {
            Tipo = tipo;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(260, 70);
            PosicaoInicial = FormStartPosition.CenterScreen;
            lblTexto = new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = ObterTexto(tipo)
            };
            Controls.Add(lblTexto);
        }

        public TipoLoadingEnum Tipo { get; }

        /// <summary>
        /// Onde a janela aparece (CenterParent: sobre a janela ativa).
        /// </summary>
        public FormStartPosition PosicaoInicial
        {
            get { return StartPosition; }
            set { StartPosition = value; }
        }

        public T Show<T>(Func<T> operacao)
        {
            Abrir();
            try
            {
                return operacao();
            }
            finally
            {
                // The window is hidden rather than closed, so this method does not dispose it. The
                // caller owns the form and disposes it, as FormBase does with its using block.
                Hide();
            }
        }

        public void Show(Action operacao)
        {
            // The action is wrapped as a function returning null, so both overloads share the same
            // open, run and hide sequence. The null result is discarded.
            Show<object>(() =>
            {
                operacao();
                return null;
            });
        }

        private void Abrir()
        {
            Form dono = Form.ActiveForm;
            // A form shown without a modal loop does not centre itself on a parent, so its centre
            // over the active form is computed here and the position is switched to Manual. If no
            // form is active, or this form is the active one, the CenterParent setting is left as
            // it is.
            if (PosicaoInicial == FormStartPosition.CenterParent && dono != null && dono != this)
            {
                StartPosition = FormStartPosition.Manual;
                // For example, an active form at Left 100 with Width 800, and this form 300 wide,
                // gives 100 + (800 - 300) / 2 = 350. The vertical position is worked out the same
                // way.
                Location = new Point(dono.Left + (dono.Width - Width) / 2, dono.Top + (dono.Height - Height) / 2);
            }
            Show();
            // Refresh paints the label immediately, because the operation that follows blocks the
            // thread and the message loop gets no chance to paint.
            Refresh();
        }

        private static string ObterTexto(TipoLoadingEnum tipo)
        {
            // Processando and Progresso share one caption, and Dados and Carregando share another.
            // Normal and any value not listed get the generic caption.
            switch (tipo)
            {
                case TipoLoadingEnum.Processando:
                case TipoLoadingEnum.Progresso:
                    return "Processando...";
                case TipoLoadingEnum.Save:
                    return "Salvando...";
                case TipoLoadingEnum.ValidarDados:
                    return "Validando os dados...";
                case TipoLoadingEnum.Dados:
                case TipoLoadingEnum.Carregando:
                    return "Carregando os dados...";
                default:
                    return "Aguarde...";
            }
        }
    }
}
