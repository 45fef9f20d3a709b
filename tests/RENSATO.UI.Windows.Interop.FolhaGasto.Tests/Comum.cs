/*
 * Base class for these tests. Its constructor starts a ServidorTeste with the given responder and
 * writes the server URL under the registry key of the test system. Dispose removes that key tree
 * and closes the server. AoAbrir acts as the user on the first matching visible window, and the
 * two recursive searches find a control by type or a button by its text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using RENSATO.Tests.Comum;

namespace RENSATO.UI.Windows.Interop.FolhaGasto.Tests
{
    /// <summary>
    /// The station as the host's installer leaves it (the server URL in the registry), with the test's own server.
    /// </summary>
    public abstract class EstacaoTeste : IDisposable
    {
        protected const string SISTEMA = "TesteFolhaGasto";
        protected const string SESSAO = SISTEMA + "|CLIENTE|16|Clinica|1|admin|1";
        protected readonly ServidorTeste Servidor;

        protected EstacaoTeste(Func<ServidorTeste.Requisicao, Tuple<int, string>> responder)
        {
            Servidor = new ServidorTeste(responder);
            using (var chave = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\ValreNia\" + SISTEMA))
                chave.SetValue("UrlServidor", Servidor.Url);
        }

        public void Dispose()
        {
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\ValreNia\" + SISTEMA, false);
            Servidor.Dispose();
        }

        /// <summary>
        /// Acts as the user on the first open window that matches, from a timer that ticks inside the modal loop.
        /// </summary>
        protected static Timer AoAbrir(Func<Form, bool> janela, Action<Form> acao)
        {
            // Checks every 200 ms for a visible window that matches the predicate.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && janela(f));
                if (form == null) return;
                // Stopped before acting, so the action runs exactly once, even if it blocks or
                // pumps messages itself.
                timer.Stop();
                acao(form);
            };
            timer.Start();
            // Returned for a using block, whose Dispose also stops a timer that never matched.
            return timer;
        }

        protected static T Controle<T>(Control pai) where T : Control
        {
            // Searches depth-first in Controls order and returns the first match, or null when
            // there is none.
            foreach (Control filho in pai.Controls)
            {
                if (filho is T achado) return achado;
                T neto = Controle<T>(filho);
                if (neto != null) return neto;
            }
            return null;
        }

        protected static Button Botao(Control pai, string texto)
        {
            foreach (Control filho in pai.Controls)
            {
                // The text must match exactly.
                if (filho is Button b && b.Text == texto) return b;
                Button neto = Botao(filho, texto);
                if (neto != null) return neto;
            }
            return null;
        }
    }
}
