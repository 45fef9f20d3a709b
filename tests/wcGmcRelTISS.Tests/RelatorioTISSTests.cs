using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValreNia.Sistema;
using wcGmcRelTISS.Dados;
using Xunit;

namespace wcGmcRelTISS.Tests
{
    /// <summary>
    /// The TISS guides of 083 against the stand-in server (127.0.0.1:8089, started by .ci/run) and its seed rows:
    /// autorização 11 (convênio TISS 3.02.02, the old layout), 12 (Unimed 4.01.00), 13 (a consultation, IPE 4.01.00),
    /// 14 (a convênio without TISS version). The modal windows (preview, message) are read and closed by a timer
    /// running inside their modal loop.
    /// </summary>
    public class RelatorioTISSTests
    {
        /// <summary>
        /// The default URL is the seeded server; Gerar_IdNaoPositivo passes one where nothing
        /// listens.
        /// </summary>
        private static Sistema CriarSistema(string pUrlServidor = "http://127.0.0.1:8089/")
        {
            // The expected strings depend on this culture for number and date formatting; it is
            // set on the calling thread, which is also the one that renders the report.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            sis.Empresa.IdEmpresa = 16;
            sis.Usuario.IdUsuario = 1;
            sis.Parametros.pAddItem("Sistema", "UrlServidor", pUrlServidor);
            return sis;
        }

        /// <summary>Runs the call and returns the title and text of the first modal window it opens (preview or message), closing it.</summary>
        private static string TextoDaJanela(Action pChamada)
        {
            // Stays null when no modal window opens before the call returns, which
            // GerarOutrasDespesas_SemOutrasDespesas relies on.
            string texto = null;
            // A Forms timer fires through the message loop of the thread that started it, so it
            // can only tick while the call pumps messages, as a modal loop does.
            using (var timer = new Timer { Interval = 150 })
            {
                timer.Tick += (s, e) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Modal);
                    // Nothing modal is visible yet, so the next tick tries again.
                    if (f == null) return;
                    // Stopping before Close keeps this timer from grabbing any later window.
                    timer.Stop();
                    texto = f.Text + Environment.NewLine + Texto(f);
                    // Closing the window ends its modal loop, so pChamada can return.
                    f.Close();
                };
                timer.Start();
                pChamada();
            }
            return texto;
        }

        private static string Texto(Form f)
        {
            // The preview shows the report in txtConteudo; a message box's text is in its labels.
            Control[] conteudo = f.Controls.Find("txtConteudo", true);
            return conteudo.Length > 0 ? conteudo[0].Text : string.Join(" ", Todos(f).Select(c => c.Text).Where(t => t.Length > 0));
        }

        private static IEnumerable<Control> Todos(Control pRaiz)
        {
            // Pre-order walk: each control is yielded before its own children, down to any depth.
            foreach (Control c in pRaiz.Controls)
            {
                yield return c;
                foreach (Control f in Todos(c)) yield return f;
            }
        }

        [Fact]
        public void Gerar_Versao30202_VisualizaAGuiaComOAcrescimoEmLinhaPropriaEOsTotais()
        {
            string texto = TextoDaJanela(() => RelatorioTISS.Gerar(CriarSistema(), 11, true));

            Assert.Contains("11 - Nome: João Pedro Almeida", texto);
            Assert.Contains("[imagem 8x4]", texto);
            // The surcharge leaves the first session's line (385 - 35) for a line of its own.
            Assert.Contains("05/11/2026   08:00   12:00   22   20104030   Sessão de quimioterapia endovenosa   1   Endovenosa   1   100,00   350,00   350,00", texto);
            Assert.Contains("20104031   Acréscimo de horário especial   1   Endovenosa   1   100,00   35,00   35,00", texto);
            Assert.Contains("58 - Total procedimentos R$: 735,00", texto);
            Assert.Contains("64 - Total geral da guia R$: 1.318,50", texto);
        }

        [Fact]
        public void Gerar_Versao40100_VisualizaAGuiaSPSADTComOsTotaisPorOrigem()
        {
            string texto = TextoDaJanela(() => RelatorioTISS.Gerar(CriarSistema(), 12, true));

            Assert.Contains("10 - Nome: Ana Beatriz Souza", texto);
            Assert.Contains("12/11/2026   14:00   15:00   22   20104294   Hormonioterapia oral - acompanhamento   3", texto);
            // Procedures plus medications give the grand total: 270,00 + 37,50 = 307,50.
            Assert.Contains("59 - Total de procedimentos R$: 270,00", texto);
            Assert.Contains("63 - Total de medicamentos R$: 37,50", texto);
            Assert.Contains("66 - Total geral R$: 307,50", texto);
        }

        [Fact]
        public void Gerar_Versao40201_UsaAGuiaSPSADTV30201()
        {
            string texto = TextoDaJanela(() => RelatorioTISS.Gerar(CriarSistema(), 15, true));

            // TextoDaJanela puts the window title first, so the layout name chosen for this
            // version shows at the start.
            Assert.StartsWith("Visualizar Impressão - GuiaSPSADT_V30201", texto);
            Assert.Contains("66 - Total geral R$: 338,00", texto);
        }

        [Fact]
        public void Gerar_ConvenioSemVersaoTISS_SoAvisa()
        {
            string texto = TextoDaJanela(() => RelatorioTISS.Gerar(CriarSistema(), 14, true));
            // No preview opens here; the text comes from a message box through the labels branch
            // of Texto.
            Assert.Contains("ATENÇÃO: Versão TISS para impressão não informada ou não encontrada.", texto);
        }

        [Fact]
        public void Gerar_IdNaoPositivo_RecusaAntesDeChamarOServidor()
        {
            // Nothing listens there: a request would fail, not throw ArgumentException.
            var sis = CriarSistema("http://127.0.0.1:9/");
            // Each entry point rejects a non-positive id on its own; the unreachable URL means
            // only a check made before any request can produce this exception.
            Assert.Throws<ArgumentException>(() => RelatorioTISS.Gerar(sis, 0, true));
            Assert.Throws<ArgumentException>(() => RelatorioTISS.GerarOutrasDespesas(sis, -1, true));
            // The first id is valid here, so the rejection comes from the second argument being 0.
            Assert.Throws<ArgumentException>(() => RelatorioTISS.GerarCabecalho(sis, 11, 0, true));
        }

        [Fact]
        public void GerarCabecalho_ImprimeOCabecalhoComLinhasEmBrancoESemTotais()
        {
            string texto = TextoDaJanela(() => RelatorioTISS.GerarCabecalho(CriarSistema(), 11, 112, true));

            Assert.Contains("35 - Profissional executante: Dr. Ricardo Menezes", texto);
            Assert.DoesNotContain("Sessão de quimioterapia", texto);
            // The prefix "R$: 1" rules out the full guide's total, which starts with that digit.
            Assert.DoesNotContain("Total geral da guia R$: 1", texto);
        }

        [Fact]
        public void GerarOutrasDespesas_ListaOsItensPorCategoriaETotaliza()
        {
            string texto = TextoDaJanela(() => RelatorioTISS.GerarOutrasDespesas(CriarSistema(), 11, true));

            // The line's value is quantity times unit price: 2,00 × 180,50 = 361,00.
            Assert.Contains("1   2   05/11/2026   08:00   12:00   20   90001001   2,00   0,00   180,50   361,00", texto);
            Assert.Contains("5   4   19/11/2026   08:00   12:30   18   60001011   1,00   0,00   20,00   20,00", texto);
            // The last figure is the sum of the category totals before it: 541,50 + 42,00 + 95,00
            // = 678,50.
            Assert.Contains("0,00   541,50   42,00   95,00   0,00   0,00   678,50", texto);
        }

        [Fact]
        public void GerarOutrasDespesas_SemOutrasDespesas_NaoMostraNada()
        {
            string texto = TextoDaJanela(() => RelatorioTISS.GerarOutrasDespesas(CriarSistema(), 13, true));
            // Null means the call returned without opening any modal window.
            Assert.Null(texto);
        }

        [Fact]
        public void GerarGuiaTISSConsulta_MostraAGuiaDeConsulta()
        {
            // This call returns while its window is still open, so no timer is used; Single below
            // fails if more than one form is visible.
            RelatorioTISS.GerarGuiaTISSConsulta(CriarSistema(), 13);
            Form f = Application.OpenForms.Cast<Form>().Single(x => x.Visible);
            string texto = Texto(f);
            f.Close();

            Assert.Contains("GUIA DE CONSULTA", texto);
            Assert.Contains("7 - Nome: João Pedro Almeida", texto);
            Assert.Contains("21 - Código do procedimento: 10101012", texto);
            Assert.Contains("22 - Valor do procedimento R$: 150,00", texto);
        }
    }
}
