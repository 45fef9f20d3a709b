/*
 * Drives InteropUserControl in the order its COM host uses: set Sessao (with IdChClinica), then
 * call CarregarUserControl with a screen name. A HostInteropTeste answers every HTTP request with
 * an empty JSON array. The tests cover docking by name, an unknown name, and modal display in a
 * GenericForm that a timer closes. They also cover how a screen's events reach a value under the
 * current user's registry key and a file in TEMP, and how close validation is passed on to the
 * held screen. The registry key, the file and TEMP are restored in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using RENSATO.Interop.Interfaces;
using RENSATO.UI.Windows.PEP.Base;
using RENSATO.UI.Windows.Relatorio.Dinamico.Controls;
using Xunit;

namespace wcGmoInteropWrapper.Tests
{
    /// <summary>InteropUserControl as its COM host drives it: Sessao, then CarregarUserControl(nome); results back through the registry and TEMP.</summary>
    public class InteropUserControlTests
    {
        /// <summary>A screen the host docks that hands its result back (ChamarInterop, onGravar) and vetoes closing.</summary>
        private class TelaComResultado : UserControl, IValidacaoFechamento
        {
            /// <summary>
            /// The wrapper copies Parametros from this event into the registry value.
            /// </summary>
            public event EventHandler<InteropEventArgs> ChamarInterop;
            public event EventHandler onGravar;
            public bool PodeFechar;

            public void Entregar(string pParametros) => ChamarInterop?.Invoke(this, new InteropEventArgs { Parametros = pParametros });
            public void Gravar() => onGravar?.Invoke(this, EventArgs.Empty);
            /// <summary>
            /// Starts false, so the held screen vetoes closing until a test sets PodeFechar.
            /// </summary>
            public bool ValidarFechamento() => PodeFechar;
        }

        private static InteropUserControl CriarComSessao()
        {
            // Every test starts from a wrapper that already has a session, as the host sets one
            // before any load.
            return new InteropUserControl { Sessao = HostInteropTeste.SESSAO, IdChClinica = 16 };
        }

        [Fact]
        public void CarregarUserControlDocaATelaPeloNomeDoCase()
        {
            // A 200 response with "[]" is enough for the report list screen to load with no rows.
            using (new HostInteropTeste((u, c) => Tuple.Create(200, "application/json", "[]")))
            {
                using (var interop = CriarComSessao())
                {
                    interop.CarregarUserControl("IP.UI.Windows.Relatorio.Dinamico.Controls.ListaRelatoriosDinamicosControl");

                    Assert.True(interop.UserControlCarregado);
                    // Single asserts that exactly one child was docked.
                    var tela = Assert.IsType<ListaRelatoriosDinamicosControl>(interop.Controls.Cast<Control>().Single());
                    Assert.Equal(DockStyle.Fill, tela.Dock);
                }

                // A name the switch does not hold: the error names it, nothing is docked.
                using (var interop = CriarComSessao())
                {
                    var erro = Assert.Throws<Exception>(() => interop.CarregarUserControl("IP.UI.Windows.NaoExiste"));
                    // Contains allows extra text around the name; the second argument prints the
                    // real message on failure.
                    Assert.True(erro.Message.Contains("O seguinte user control não foi encontrado: IP.UI.Windows.NaoExiste"), erro.Message);
                    Assert.False(interop.UserControlCarregado);
                }
            }
        }

        [Fact]
        public void MostrarEmFormNaoVoltaATelaQueOFormularioJaFechou()
        {
            // Each GenericForm seen, with the type name of the screen it hosts, recorded once.
            var abertas = new Dictionary<Form, string>();
            using (new HostInteropTeste((u, c) => Tuple.Create(200, "application/json", "[]")))
            using (var interop = CriarComSessao())
            using (var timer = new Timer { Interval = 100 })
            {
                // The user closes each modal screen the wrapper opens, and any message box.
                timer.Tick += delegate
                {
                    // ToList takes a copy first because Close changes OpenForms during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    {
                        if (form is GenericForm && !abertas.ContainsKey(form))
                            abertas.Add(form, form.Controls.OfType<UserControl>().Single().GetType().Name);
                        form.Close();
                    }
                };
                timer.Start();
                // With MostrarEmForm set, the screen opens modally, and the call returns only
                // after the timer closes the form.
                interop.MostrarEmForm = true;

                interop.CarregarUserControl("IP.UI.Windows.Relatorio.Dinamico.Controls.ListaRelatoriosDinamicosControl");
                // The host sets the session again and asks for a name the switch accepts without loading a screen.
                interop.Sessao = HostInteropTeste.SESSAO;
                interop.CarregarUserControl("IP.UI.Windows.Relatorio.MedicamentoControlado");

                // Only one form ever opened: the second name loads nothing, and the closed screen
                // is not shown again.
                Assert.Equal(new[] { "ListaRelatoriosDinamicosControl" }, abertas.Values);
                // Once the form has closed, the wrapper reports nothing loaded.
                Assert.False(interop.UserControlCarregado);
            }
        }

        [Fact]
        public void ResultadoDaTelaChegaAoRegistroEAoArquivoTemporarioEFechamentoEValidado()
        {
            string gescom = @"Software\CYVATRA\" + HostInteropTeste.CLIENTE + @"\Gescom";
            // The file name matches the registry value name that the screen's result is read from.
            string arquivo = Path.Combine(Path.GetTempPath(), "Interop123.txt");
            string tempAntes = Environment.GetEnvironmentVariable("TEMP");
            // TEMP is pinned to the folder that arquivo is built from, so the wrapper writes where
            // the test reads.
            Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            // Creates the Gescom key ahead of time so OpenSubKey below finds it; Dispose releases
            // the handle at once.
            Registry.CurrentUser.CreateSubKey(gescom).Dispose();
            try
            {
                using (new HostInteropTeste((u, c) => Tuple.Create(200, "application/json", "[]")))
                using (var interop = CriarComSessao())
                {
                    // With no screen held yet, closing is allowed.
                    Assert.True(interop.ValidarFechamento());

                    // usrGmoRelatorios keeps the screen the wrapper already holds, as a second call of the host does.
                    var tela = new TelaComResultado();
                    // Reflection sets the private field cControl, so this breaks if that field is
                    // renamed.
                    typeof(InteropUserControl).GetField("cControl", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(interop, tela);
                    interop.CarregarUserControl("usrGmoRelatorios");

                    // The string reaches the registry unchanged, pipes included.
                    tela.Entregar("IdPaciente=7|IdAgenda=3");
                    using (var chave = Registry.CurrentUser.OpenSubKey(gescom))
                        Assert.Equal("IdPaciente=7|IdAgenda=3", chave.GetValue("Interop123"));

                    tela.Gravar();
                    // The file holds a fixed screen name and "Gravado" joined by a pipe, not
                    // tela's own type.
                    Assert.Equal("IP.UI.Windows.RecursoGlosa.usrLoreRecursoGlosa|Gravado", File.ReadAllText(arquivo));

                    // Close validation now goes to tela, whose PodeFechar is still false.
                    Assert.False(interop.ValidarFechamento());
                    tela.PodeFechar = true;
                    Assert.True(interop.ValidarFechamento());
                }
            }
            finally
            {
                // Removes the whole client subtree, not only Gescom; false means no exception if
                // it is already gone.
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\CYVATRA\" + HostInteropTeste.CLIENTE, false);
                File.Delete(arquivo);
                Environment.SetEnvironmentVariable("TEMP", tempAntes);
            }
        }
    }
}
