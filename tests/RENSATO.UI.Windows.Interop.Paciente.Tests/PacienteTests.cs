/*
 * Drives the patient interop classes against a local ServidorTeste whose reply depends on the
 * request URL, and writes that server's URL into the registry key the classes read. Each test gets
 * its own server, registry value and temp folder from the constructor, and Dispose removes all
 * three, since xUnit builds a new instance for every test. TagReader is checked for the query it
 * sends and for walking the returned tags with Ler. EtiquetaPaciente is checked for fetching the
 * wristband text into a file, or flagging TemErro on a 404. InteropPaciente is checked for finding
 * IpInterop.exe through PathBin and for its arguments, and TagViewerControl for showing and
 * clearing tag labels.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Interop.Paciente;
using Microsoft.Win32;
using RENSATO.Tests.Comum;
using Xunit;

namespace RENSATO.UI.Windows.Interop.Paciente.Tests
{
    /// <summary>
    /// The station as the host's installer leaves it (the server URL in the registry), with the test's own server.
    /// </summary>
    public class PacienteTests : IDisposable
    {
        /// <summary>
        /// Shared by the registry subkey name and the first field of SESSAO, which keeps the two in
        /// step.
        /// </summary>
        private const string SISTEMA = "TestePaciente";
        private const string SESSAO = SISTEMA + "|CLIENTE|16|Clinica|1|admin|1";
        /// <summary>
        /// Two active tags in the JSON shape the server returns for patient 1; the first one's
        /// fields are checked one by one, and both Siglas show up as label texts in the viewer
        /// test.
        /// </summary>
        private const string TAGS = "[{\"Programa\":{\"Sigla\":\"ONC\",\"Nome\":\"Apoio Oncológico\",\"Cor\":\"#E67E22\"},\"DataInicio\":\"2024-03-10T00:00:00\",\"Motivo\":\"Tratamento\"}," +
                                    "{\"Programa\":{\"Sigla\":\"RQ\",\"Nome\":\"Prevenção de Quedas\",\"Cor\":\"#F1C40F\"},\"DataInicio\":\"2024-05-02T00:00:00\",\"Motivo\":\"Risco de queda\"}]";
        private readonly ServidorTeste _servidor;
        /// <summary>
        /// A fresh folder name per test instance; it is created in the constructor and deleted
        /// recursively in Dispose.
        /// </summary>
        private readonly string _pasta = Path.Combine(Path.GetTempPath(), "paciente-" + Guid.NewGuid().ToString("N"));

        public PacienteTests()
        {
            // Routes by URL substring, in order: patient 1's tag query gets TAGS, patient 1's
            // wristband gets a JSON string, any other wristband request gets a 404 with a message,
            // and everything else gets an empty array, including patient 2's tag query. The
            // generic wristband test comes after the patient 1 test because it would also match
            // patient 1.
            _servidor = new ServidorTeste(req => req.Url.Contains("IdPaciente=1&")
                ? Tuple.Create(200, TAGS)
                : req.Url.Contains("ObterPulseiraPacienteZpl/1") ? Tuple.Create(200, "\"^XA^FDJoao^FS^XZ\"")
                : req.Url.Contains("ObterPulseiraPacienteZpl/") ? Tuple.Create(404, "\"Paciente não encontrado\"") : Tuple.Create(200, "[]"));
            // CreateSubKey opens the key if it already exists, so a key left over from an earlier
            // run is overwritten instead of causing a failure.
            using (var chave = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\ValreNia\" + SISTEMA))
                chave.SetValue("UrlServidor", _servidor.Url);
            Directory.CreateDirectory(_pasta);
        }

        public void Dispose()
        {
            // The false argument keeps DeleteSubKeyTree from throwing when the key is already
            // gone.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\ValreNia\" + SISTEMA, false);
            _servidor.Dispose();
            Directory.Delete(_pasta, true);
        }

        [Fact]
        public void ConsultarBuscaAsTagsAtivasSemAgendaDeQuimioELerPercorreCadaUma()
        {
            var leitor = new TagReader();

            // The server answers patient 1 with a non-empty list, so Consultar reports success;
            // Ler must still be called to reach the first tag.
            Assert.True(leitor.Consultar(SESSAO, 1));

            // Recebidos[0] is the first request the server saw; the query also fixes SomenteAtivos
            // and the URL-escaped Processo filter.
            Assert.Equal("/ProgramaApoioPaciente/ListarPorFiltro?IdPaciente=1&SomenteAtivos=True&Processo=Agenda%20de%20Quimio", _servidor.Recebidos[0].Url);
            Assert.True(leitor.Ler());
            // DataInicio comes back as day/month/year text rather than in the ISO form the server
            // sent.
            Assert.Equal(new[] { "ONC", "Apoio Oncológico", "10/03/2024", "Tratamento", "#E67E22" }, new[] { leitor.Sigla, leitor.Nome, leitor.DataInicio, leitor.Motivo, leitor.Cor });
            Assert.True(leitor.Ler());
            Assert.Equal("RQ", leitor.Sigla);
            // Ler turns false once both tags are consumed.
            Assert.False(leitor.Ler());

            // Patient 2 falls through to the empty-array reply, so Consultar reports that nothing
            // was found.
            Assert.False(new TagReader().Consultar(SESSAO, 2));
        }

        [Fact]
        public void ConsultarDeNovoNoMesmoLeitorLeDesdeAPrimeiraTag()
        {
            var leitor = new TagReader();
            Assert.True(leitor.Consultar(SESSAO, 1));
            // Drains the reader, so the second Consultar starts from the end position.
            while (leitor.Ler()) { }

            // A second Consultar on the same reader resets its position: the next Ler returns the
            // first tag again.
            Assert.True(leitor.Consultar(SESSAO, 1));

            Assert.True(leitor.Ler());
            Assert.Equal("ONC", leitor.Sigla);
        }

        [Fact]
        public void PulseiraGravaOZplQuandoAChaveExisteEParaNoSpoolerDoWindows()
        {
            string atual = Environment.CurrentDirectory;
            // CurrentDirectory is process-wide, so it is restored in the finally; pointing it at
            // the test folder makes the relative file that touch creates land there.
            Environment.CurrentDirectory = _pasta;
            try
            {
                // Mono's File.Exists looks for a file of that literal name (made here by touch), while with MONO_IOMAP=all
                // the write goes to C:/Temp/.
                Process.Start("touch", "\"C:\\TEMP\\GERAR_ZPL_TEXTO.txt\"").WaitForExit();
                // Makes sure the folder the ZPL file is written into exists before the call.
                Directory.CreateDirectory("C:/Temp");
                var etiqueta = new EtiquetaPaciente();

                // The call writes the file first and then ends in DllNotFoundException at the
                // printer step; the asserts that follow check the work done before that point.
                Assert.Throws<DllNotFoundException>(() => etiqueta.ImprimirPulseiraPaciente(SESSAO, 1));

                Assert.Equal("/Paciente/ObterPulseiraPacienteZpl/1", _servidor.Recebidos[0].Url);
                // The file is named after the patient id and holds the server's reply without its
                // JSON quotes.
                Assert.Equal("^XA^FDJoao^FS^XZ", File.ReadAllText(@"C:\Temp\zpl_1.txt"));
            }
            finally
            {
                Environment.CurrentDirectory = atual;
            }
        }

        [Fact]
        public void PulseiraDePacienteQueOServidorNaoTemNaoVaiAImpressora()
        {
            var etiqueta = new EtiquetaPaciente();

            // On a 404 the call returns without throwing and sets TemErro instead.
            etiqueta.ImprimirPulseiraPaciente(SESSAO, 2);

            Assert.True(etiqueta.TemErro);
            // Single shows that the wristband lookup was the only request made.
            Assert.Equal("/Paciente/ObterPulseiraPacienteZpl/2", _servidor.Recebidos.Single().Url);
        }

        [Fact]
        public void ConsultarPacienteChamaIpInteropDoPathBinComOsParametros()
        {
            // A Sistema built from the same session; its PathBin parameter decides where
            // InteropPaciente looks for IpInterop.exe.
            var sistema = new ValreNia.Sistema.Sistema(SESSAO);
            sistema.Parametros.pAddItem("Sistema", "PathBin", _pasta + "-nada");
            // When the PathBin folder holds no IpInterop.exe, the constructor throws.
            Assert.Throws<Exception>(() => new InteropPaciente(sistema));

            string argumentos = Path.Combine(_pasta, "args.txt");
            // A shell script named IpInterop.exe that writes each argument it receives on its own
            // line to args.txt, so the line count equals the argument count.
            File.WriteAllText(Path.Combine(_pasta, "IpInterop.exe"), "#!/bin/sh\nprintf '%s\\n' \"$@\" > '" + argumentos + "'\n");
            Process.Start("chmod", "+x " + Path.Combine(_pasta, "IpInterop.exe")).WaitForExit();
            // PathBin becomes a semicolon list whose first folder lacks the program; the
            // constructor now succeeds, so it searches past the first entry.
            sistema.Parametros.pGetItem("Sistema", "PathBin").Valor = _pasta + "-nada;" + _pasta;

            new InteropPaciente(sistema).ConsultarPaciente("IpMemMap7", 1, "João Pedro", true);

            string[] linhas = File.ReadAllLines(argumentos);
            // A single line means all the data arrived as one argument of semicolon-separated
            // Nome|Valor pairs.
            Assert.Single(linhas);
            Assert.StartsWith("ConsultaPaciente;Sessao|" + SISTEMA + "|CLIENTE|16|", linhas[0]);
            // The true flag arrives as -1 in IntegraTerceiro, and the shared-memory name comes
            // last.
            Assert.EndsWith(";IdPaciente|1;Nome|João Pedro;IntegraTerceiro|-1;IdMemoriaCompartilhada|IpMemMap7", linhas[0]);
        }

        [Fact]
        public void TagViewerMostraAsSiglasELimpa()
        {
            using (var controle = new TagViewerControl())
            {
                // Before Iniciar, CarregarTags fails and leaves a message instead of throwing.
                Assert.False(controle.CarregarTags(1));
                Assert.Contains("não iniciado", controle.MensagemErro);

                Assert.True(controle.Iniciar(SESSAO, "Recepção"));
                Assert.True(controle.CarregarTags(1));
                // The labels under the control are the two Siglas, in the order the server
                // returned them.
                Assert.Equal(new[] { "ONC", "RQ" }, Etiquetas(controle));

                // LimparTags removes the labels, so the recursive search finds none.
                Assert.True(controle.LimparTags());
                Assert.Empty(Etiquetas(controle));
            }
        }

        private static string[] Etiquetas(Control pai)
        {
            // Walks all descendants depth-first, giving each label's text before the texts of
            // labels nested inside it, so panels at any depth are searched.
            return pai.Controls.Cast<Control>().SelectMany(c => (c is Label ? new[] { c.Text } : new string[0]).Concat(Etiquetas(c))).ToArray();
        }
    }
}
