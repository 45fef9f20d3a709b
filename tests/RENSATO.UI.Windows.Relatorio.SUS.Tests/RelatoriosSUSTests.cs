/*
 * Checks the printed SUS reports: each test calls Imprimir with a patient id, and Janelas captures
 * every window that call opens. It records each window's title and inner texts, then closes it.
 * The APAC and the ambulatory-care form must each open one preview with the seed patient's data,
 * and an unknown id must open only a warning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RENSATO.UI.Windows.Relatorio.SUS.Report;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.Windows.Relatorio.SUS.Tests
{
    /// <summary>
    /// The SUS reports' Imprimir against the stand-in server (127.0.0.1:8089, started by .ci/run) and its seed rows:
    /// the windows each call opens (the preview, a message) are read and closed as they show.
    /// </summary>
    public class RelatoriosSUSTests
    {
        private static Sistema CriarSistema()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            sis.Usuario.IdUsuario = 1;
            sis.Parametros.pAddItem("Sistema", "UrlServidor", "http://127.0.0.1:8089/");
            sis.Parametros.pAddItem("Sistema", "PathBin", AppDomain.CurrentDomain.BaseDirectory);
            sis.Parametros.pAddItemDados("IdClinica", 16);
            return sis;
        }

        /// <summary>Runs the call and returns the text of each window it opened, in order (the title, then the texts inside).</summary>
        private static List<string> Janelas(Action pChamada)
        {
            var textos = new List<string>();
            var timer = new Timer { Interval = 100 };
            // Every visible form is captured, modal or not; the list is copied first because
            // closing a form removes it from OpenForms.
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible).ToList())
                {
                    textos.Add(f.Text + " | " + string.Join(" ", Todos(f).Select(c => c.Text)));
                    f.Close();
                }
            };
            timer.Start();
            // The timer ticks inside the modal loop of each window the call shows, and closing the
            // window lets the call return.
            pChamada();
            // Stopped once the call returns, so a window still open afterwards is not captured.
            timer.Stop();
            return textos;
        }

        private static IEnumerable<Control> Todos(Control pRaiz)
        {
            foreach (Control c in pRaiz.Controls)
            {
                yield return c;
                foreach (Control f in Todos(c)) yield return f;
            }
        }

        [Fact]
        public void Apac_MostraAAutorizacaoEMarcaOSexoDoPaciente()
        {
            var janelas = Janelas(() => new ApacSUSReport(CriarSistema()).Imprimir(1));

            // Single fails if the call opened no window or more than one.
            string previa = Assert.Single(janelas);
            Assert.Contains("Visualizar Impressão", previa);
            Assert.Contains("4323100012345", previa);
            Assert.Contains("João Pedro Almeida", previa);
            Assert.Contains("0304020168", previa);
            Assert.Contains("21/03/1958", previa);
            // Patient 1 is a man: only the male mark is printed.
            Assert.Contains("MASC.   X   FEM.", previa);
            Assert.DoesNotContain("FEM.   X", previa);
        }

        [Fact]
        public void Ficha_MostraAUnidadeEOPaciente()
        {
            var janelas = Janelas(() => new FichaDeAtendimentoAmbulatorialSUSReport(CriarSistema()).Imprimir(1));

            string previa = Assert.Single(janelas);
            Assert.Contains("Clínica Santa Helena", previa);
            Assert.Contains("João Pedro Almeida", previa);
            // The ficha prints the birth date without zero padding, unlike the APAC above.
            Assert.Contains("21/3/1958", previa);
        }

        [Fact]
        public void Ficha_PacienteInexistente_AvisaENaoAbreAPrevia()
        {
            // 777 is an id that no seed patient has.
            var janelas = Janelas(() => new FichaDeAtendimentoAmbulatorialSUSReport(CriarSistema()).Imprimir(777));

            string aviso = Assert.Single(janelas);
            Assert.Contains("Não há dados para apresentar.", aviso);
            // Confirms the single window is the warning and not a preview.
            Assert.DoesNotContain("Visualizar Impressão", aviso);
        }
    }
}
