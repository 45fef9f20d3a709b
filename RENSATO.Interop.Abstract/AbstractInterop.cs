using RENSATO.Infra.Estacao;
using ValreNia.Sistema;

namespace RENSATO.Interop.Abstract
{
    /// <summary>
    /// Base of the classes a host program creates and calls with its session text: builds the
    /// Sistema for that session and keeps the last error for the host to read.
    /// </summary>
    public abstract class AbstractInterop
    {
        public string MensagemErro { get; set; }

        /// <summary>
        /// Sistema for the session, pointed at the server set for its system and client in this
        /// workstation's registry.
        /// </summary>
        protected Sistema CriarSistema(string sessao)
        {
            Sistema sistema = new Sistema(sessao);
            sistema.URLServidor = Registro.VALRENIA.ObterUrlServidor(sistema.Sistema.Sistema, sistema.Cliente.Nome);

            return sistema;
        }
    }
}
