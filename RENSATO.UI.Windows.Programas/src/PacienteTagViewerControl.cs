/*
 * Shows a patient's active support-program tags as coloured labels in a scrolling flow panel, each
 * with a tooltip giving the program name, start date and reason. Iniciar must be called first to
 * store the Sistema and the process code. ObterTags then loads the programs through
 * PacienteTagLoader, blocking the calling thread until they arrive. It clears the old labels and
 * adds one bold, white-on-colour label per program. LimparTagsPaciente disposes every label, so it
 * can also be called on its own to empty the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RENSATO.Entities.Gemed.Base.DTO;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.UI.Windows.Programas.Loader;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Programas
{
    /// <summary>
    /// Mostra as tags ativas de um paciente: a sigla de cada programa de apoio na cor do programa, com o
    /// nome, o início e o motivo na dica.
    /// </summary>
    public class PacienteTagViewerControl : UserControl
    {
        private readonly FlowLayoutPanel pnlTags = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private readonly ToolTip ttTag = new ToolTip();
        private Sistema _sistema;
        private string _processo;

        public PacienteTagViewerControl()
        {
            this.Controls.Add(pnlTags);
        }

        public void Iniciar(Sistema sistema, string processo)
        {
            _sistema = sistema;
            _processo = processo;
        }

        public void ObterTags(int idPaciente)
        {
            // Without Iniciar the loader would be built with a null Sistema, so the call fails
            // here first.
            if (_sistema == null)
                throw new InvalidOperationException("Controle de tags não iniciado.");

            var lLoader = new PacienteTagLoader(_sistema, new TagFiltroDTO { IdPaciente = idPaciente, SomenteAtivos = true });
            lLoader.DefinirTagProcesso(_processo);
            // GetResult blocks this thread until the load ends; ConfigureAwait(false) lets the
            // loader's continuations run without needing the UI thread that is waiting here.
            var lProgramas = lLoader.ObterDadosAsync().ConfigureAwait(false).GetAwaiter().GetResult();

            LimparTagsPaciente();
            foreach (ProgramaApoioPaciente lPrograma in lProgramas)
            {
                var lTag = new Label
                {
                    Text = lPrograma.Programa.Sigla,
                    AutoSize = true,
                    Padding = new Padding(6, 3, 6, 3),
                    Margin = new Padding(3),
                    Font = new Font(this.Font, FontStyle.Bold),
                    BackColor = ObterCor(lPrograma.Programa.Cor),
                    ForeColor = Color.White
                };
                ttTag.SetToolTip(lTag, string.Format("{0}\r\nInício: {1:dd/MM/yyyy}\r\n{2}", lPrograma.Programa.Nome, lPrograma.DataInicio, lPrograma.Motivo));
                pnlTags.Controls.Add(lTag);
            }
        }

        public void LimparTagsPaciente()
        {
            // Disposing a child removes it from the panel's Controls, so index 0 is always the
            // next label and the loop ends when the panel is empty; the tooltip is cleared first
            // so ttTag drops its entry for the label.
            while (pnlTags.Controls.Count > 0)
            {
                Control lTag = pnlTags.Controls[0];
                ttTag.SetToolTip(lTag, null);
                lTag.Dispose();
            }
        }

        private static Color ObterCor(string cor)
        {
            try
            {
                // A null or empty colour gives gray, and so does one that ColorTranslator.FromHtml
                // rejects by throwing; "#1E90FF" or a named colour such as "Red" is parsed.
                return string.IsNullOrEmpty(cor) ? Color.Gray : ColorTranslator.FromHtml(cor);
            }
            catch (Exception)
            {
                return Color.Gray;
            }
        }
    }
}
