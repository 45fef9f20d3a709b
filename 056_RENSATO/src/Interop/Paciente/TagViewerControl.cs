/*
 * Wraps the docked inner tag viewer behind methods that return true on success and false on any
 * exception, keeping the exception text in MensagemErro instead of throwing. Iniciar builds a
 * Sistema from the session string, sets its server URL and passes it, with the process name, to
 * the inner control that CarregarTags and LimparTags then use.
 */
using RENSATO.UI.Windows;
using ValreNia.Sistema;
using System;
using System.Windows.Forms;
using RENSATO.UI.Windows.Programas;
using RENSATO.Infra.Estacao;

namespace Interop.Paciente
{
    public partial class TagViewerControl : UserControl
    {
        /// <summary>
        /// Holds the full exception text, including the stack trace, from the last failed call;
        /// successful calls never clear it, so read it only after a false return.
        /// </summary>
        public string MensagemErro { get; private set; }

        public TagViewerControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Inicialização do componente de tag
        /// </summary>
        /// <param name="sessao">Sessão do gemed</param>
        /// <param name="processo">Processo do tags</param>
        public bool Iniciar(string sessao, string processo)
        {
            try
            {
                var sistema = new Sistema(sessao);
                // The server URL is looked up from the system and client names before the inner
                // control receives the Sistema.
                sistema.URLServidor = Registro.VALRENIA.ObterUrlServidor(sistema.Sistema.Sistema, sistema.Cliente.Nome);
                
                this.pacienteTagViewerControl1.Iniciar(sistema, processo);

                return true;
            }
            catch (Exception ex)
            {
                this.MensagemErro = ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Exibe as tags ativas do paciente no controle
        /// </summary>
        public bool CarregarTags(int idPaciente)
        {
            try
            {
                // Any exception from the inner lookup, such as an unknown patient id, becomes a
                // false return with the message kept.
                this.pacienteTagViewerControl1.ObterTags(idPaciente);
                
                return true;
            }
            catch (Exception ex)
            {
                this.MensagemErro = ex.ToString();

                return false;
            }
        }

        public bool LimparTags()
        {
            try
            {
                this.pacienteTagViewerControl1.LimparTagsPaciente();

                return true;
            }
            catch (Exception ex)
            {
                this.MensagemErro = ex.ToString();

                return false;
            }
        }
    }
}
