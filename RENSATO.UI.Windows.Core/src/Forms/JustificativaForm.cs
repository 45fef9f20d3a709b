/*
 * A modal prompt for free-text justification, built entirely in code. The OK button has no
 * DialogResult of its own. Its click handler rejects blank or whitespace-only text with a warning,
 * and only after that sets OK and closes the form. Cancel closes with Cancel without any check.
 * Callers read Justificativa after ShowDialog returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RENSATO.UI.Windows.Core.Mensagem;

namespace RENSATO.UI.Windows.Core.Forms
{
    /// <summary>
    /// Pede ao usuário uma justificativa: OK só com o texto preenchido, Cancelar desiste.
    /// </summary>
    public class JustificativaForm : Form
    {
        private readonly TextBox txtJustificativa;

        public JustificativaForm()
        {
            Text = "Justificativa";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(420, 200);

            var lbl = new Label { Text = "Informe a justificativa:", Location = new Point(12, 12), AutoSize = true };
            txtJustificativa = new TextBox
            {
                Name = "txtJustificativa",
                Multiline = true,
                ScrollBars = ScrollBars.Vertical,
                Location = new Point(12, 32),
                Size = new Size(396, 120)
            };
            var btnOk = new Button { Text = "OK", Location = new Point(246, 164), Size = new Size(78, 25) };
            var btnCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(330, 164), Size = new Size(78, 25) };
            btnOk.Click += delegate
            {
                // Whitespace-only text counts as empty, so "   " is rejected just like an empty
                // box, and the dialog stays open.
                if (string.IsNullOrWhiteSpace(txtJustificativa.Text))
                {
                    IPMessageBox.Show("Informe a justificativa para prosseguir.", IPMessageBoxIcon.Warning);
                    return;
                }
                DialogResult = DialogResult.OK;
                Close();
            };
            Controls.AddRange(new Control[] { lbl, txtJustificativa, btnOk, btnCancelar });
            // Escape triggers btnCancelar, and its DialogResult.Cancel closes the modal dialog
            // without validating anything.
            CancelButton = btnCancelar;
        }

        public string Justificativa
        {
            // The text is trimmed on every read, so "  motivo  " comes back as "motivo". The text
            // in the box itself is not changed.
            get { return txtJustificativa.Text.Trim(); }
        }
    }
}
