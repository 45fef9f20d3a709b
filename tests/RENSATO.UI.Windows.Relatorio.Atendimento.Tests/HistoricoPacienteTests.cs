using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.UI.Windows.Relatorio.Atendimento.Report;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.Windows.Relatorio.Atendimento.Tests
{
    /// <summary>
    /// rptHistoricoPaciente built from a patient, as a caller builds it, against the stand-in server
    /// (127.0.0.1:8089, started by .ci/run) and its seed rows; the report is read as the text it exports.
    /// </summary>
    public class HistoricoPacienteTests
    {
        private static Sistema CriarSistema()
        {
            // pt-BR is set on the test thread so the dates and numbers in the exported text take
            // the day/month/year form that the assertions spell out.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            sis.Usuario.IdUsuario = 1;
            // The report reads its server address from UrlServidor, and PathBin points at the
            // test's own output folder.
            sis.Parametros.pAddItem("Sistema", "UrlServidor", "http://127.0.0.1:8089/");
            sis.Parametros.pAddItem("Sistema", "PathBin", AppDomain.CurrentDomain.BaseDirectory);
            // IdClinica goes into the data parameters rather than the Sistema section that
            // pAddItem fills.
            sis.Parametros.pAddItemDados("IdClinica", 16);
            return sis;
        }

        private static string Texto(rptHistoricoPaciente pRelatorio)
        {
            // GetTempFileName creates an empty file, which the export then overwrites; the file is
            // deleted once its text has been read.
            string arquivo = Path.GetTempFileName();
            pRelatorio.ExportToText(arquivo);
            string texto = File.ReadAllText(arquivo);
            File.Delete(arquivo);
            return texto;
        }

        [Fact]
        public void Paciente_ImprimeOsDadosUmaVezEOsAtendimentosNaoCancelados()
        {
            var rel = new rptHistoricoPaciente(CriarSistema(), new Paciente { IdPaciente = 1 });
            string texto = Texto(rel);

            Assert.True(rel.DadosCarregados);
            // The patient's block prints once, with its data, before the visits.
            Assert.Single(Regex.Matches(texto, "Código:").Cast<Match>());
            Assert.Contains("Endereço:   Rua da República, 512 - apto 301", texto);
            Assert.Contains("Convênio:   IPE Saúde   IPE Saúde Padrão", texto);
            // Built from a patient, the cancelled visit 2 is left out.
            Assert.Equal(new[] { "1", "3" }, Regex.Matches(texto, @"Atendimento N\. (\d+)").Cast<Match>().Select(m => m.Groups[1].Value).ToArray());
            // The \s+ between fields accepts whatever spaces and line breaks the text export puts
            // between the columns.
            Assert.Matches(@"Exames\s+>\s+10/03/2025 08:21:00\s+Ecocardiograma transtorácico\s+Dr\. Ricardo Menezes\s+Consultas\s+>\s+10/03/2025 07:52:00\s+Consulta de avaliação", texto);
        }

        [Fact]
        public void PacienteInexistente_MostraOErroENaoCarrega()
        {
            string mensagem = null;
            // This is the WinForms timer, so its Tick runs on this thread whenever a message loop
            // pumps, including the modal loop of the message box.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The form is matched by its type name, and only when visible, so that no window
                // is read before it is shown.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name == "IPMessageBoxForm");
                if (f == null) return;
                // The timer is stopped before the form is handled, so a later tick cannot read or
                // close it a second time.
                timer.Stop();
                // The text of every nested control is joined, because the message can sit in any
                // child control of the box.
                mensagem = string.Join(" ", Todos(f).Select(c => c.Text));
                f.Close();
            };
            timer.Start();

            var rel = new rptHistoricoPaciente(CriarSistema(), new Paciente { IdPaciente = 77 });

            Assert.False(rel.DadosCarregados);
            Assert.Contains("Não foi possível carregar o histórico do paciente", mensagem);
            // A report whose load failed can still be exported, and the export then holds no visit
            // at all.
            Assert.DoesNotContain("Atendimento N.", Texto(rel));
        }

        private static System.Collections.Generic.IEnumerable<Control> Todos(Control pRaiz)
        {
            // Walks depth first and yields each control before its children, so every level of
            // nesting is reached.
            foreach (Control c in pRaiz.Controls)
            {
                yield return c;
                foreach (Control f in Todos(c)) yield return f;
            }
        }
    }
}
