/*
 * ArqEletronico and the wrapper's GerarArquivoTISS are tested against an in-process ServidorTeste
 * that answers by the lot number in the request body. The constructor writes registry keys under
 * HKLM so that the session string resolves to that server: the client key gets UrlServidor and
 * PathBin, and Clientes is written only if it was missing. Dispose removes what the tests added,
 * including the SEMPATH key one test creates, then stops the server and deletes the temporary
 * folder. Every test gets its own instance, so the server, the registry setup and the folder are
 * new each time.
 */
using System;
using System.IO;
using Microsoft.Win32;
using RENSATO.Tests.Comum;
using RENSATO.UI.Windows.Interop.ArquivoEletronico;
using InteropWrapper = RENSATO.UI.Windows.Interop.Wrapper.Interop;
using Xunit;

namespace IP.UI.Windows.Interop.ArquivoEletronico.Tests
{
    /// <summary>
    /// The lot's electronic file as a host asks for it: a short session, the server from this station's registry
    /// (HKLM\SOFTWARE\ValreNia\CymeRia\&lt;cliente&gt;), the file from ArquivoEletronico/GerarArquivoEletronico.
    /// </summary>
    public class ArqEletronicoTests : IDisposable
    {
        private const string CHAVE = @"SOFTWARE\ValreNia\CymeRia";
        private const string CLIENTE = "TESTEARQ";
        // cliente|fantasia|usuário|-|código da sessão|empresa
        private const string SESSAO = CLIENTE + "|Clinica|1|x|123|16";
        private readonly ServidorTeste _servidor;
        /// <summary>
        /// True only when this run wrote Clientes, so Dispose deletes that value only then and
        /// leaves a list that was already there.
        /// </summary>
        private readonly bool _criouClientes;
        private readonly string _pasta = Path.Combine(Path.GetTempPath(), "arq020-" + Guid.NewGuid().ToString("N"));

        public ArqEletronicoTests()
        {
            // Lot 7 is valid, lot 8 fails validation, anything else is a server failure.
            _servidor = new ServidorTeste(req =>
            {
                // Any request other than a POST to the generation route gets 404, so a wrong route
                // fails the test instead of looking like a lot's answer.
                if (req.Metodo != "POST" || req.Url != "/ArquivoEletronico/GerarArquivoEletronico")
                    return Tuple.Create(404, "Ação não encontrada");
                if (req.Corpo == "7")
                    return Tuple.Create(200, "{\"NomeArquivo\":\"lote7.xml\",\"XML\":\"<lote>7</lote>\",\"Erros\":null}");
                if (req.Corpo == "8")
                    return Tuple.Create(200, "{\"NomeArquivo\":null,\"XML\":null,\"Erros\":\"Lote 8: falta a matrícula\"}");
                return Tuple.Create(500, "Falha no servidor");
            });
            using (var chave = Registry.LocalMachine.CreateSubKey(CHAVE))
            {
                _criouClientes = chave.GetValue("Clientes") == null;
                if (_criouClientes)
                    chave.SetValue("Clientes", CLIENTE);
            }
            using (var chave = Registry.LocalMachine.CreateSubKey(CHAVE + @"\" + CLIENTE))
            {
                chave.SetValue("UrlServidor", _servidor.Url);
                chave.SetValue("PathBin", AppDomain.CurrentDomain.BaseDirectory);
            }
            Directory.CreateDirectory(_pasta);
        }

        public void Dispose()
        {
            // With false as the second argument, DeleteSubKeyTree does not throw when the key is
            // missing, as the SEMPATH key is in most tests.
            Registry.LocalMachine.DeleteSubKeyTree(CHAVE + @"\" + CLIENTE, false);
            Registry.LocalMachine.DeleteSubKeyTree(CHAVE + @"\" + CLIENTE + "SEMPATH", false);
            if (_criouClientes)
                using (var chave = Registry.LocalMachine.OpenSubKey(CHAVE, true))
                    chave?.DeleteValue("Clientes", false);
            _servidor.Dispose();
            Directory.Delete(_pasta, true);
        }

        [Fact]
        public void GerarArquivoPedeOLoteEGravarArquivoEscreveOXML()
        {
            var arquivo = new ArqEletronico();
            arquivo.GerarArquivo(SESSAO, 7);

            // The lot goes to the server as the bare number in text, with no JSON wrapping.
            Assert.Equal("7", _servidor.Recebidos[0].Corpo);
            Assert.True(arquivo.IsValid());
            Assert.Equal("lote7.xml", arquivo.NomeArquivo());

            // A folder gets the file's name appended; a path that already names the file is used as it is.
            arquivo.GravarArquivo(_pasta);
            Assert.Equal("<lote>7</lote>", File.ReadAllText(Path.Combine(_pasta, "lote7.xml")));
            string lCompleto = Path.Combine(_pasta, "copia-lote7.xml");
            arquivo.GravarArquivo(lCompleto);
            Assert.Equal("<lote>7</lote>", File.ReadAllText(lCompleto));
        }

        [Fact]
        public void GerarArquivoTISSDoWrapperDevolveOXMLOuOsErros()
        {
            // The output folder is passed with exactly one trailing separator, however
            // BaseDirectory ends.
            string lPasta = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var interop = new InteropWrapper();

            // The wrapper returns "XML|" plus the XML for a valid lot and "Errors|" plus the
            // server's error text for one that fails validation.
            Assert.Equal("XML|<lote>7</lote>", interop.GerarArquivoTISS(lPasta, SESSAO, 7));
            Assert.Equal("Errors|Lote 8: falta a matrícula", interop.GerarArquivoTISS(lPasta, SESSAO, 8));
        }

        [Fact]
        public void GerarArquivoTISSDeixaUmAssemblyAusenteSerProcuradoComoDeCostume()
        {
            string lPasta = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // This call runs first, so whatever the wrapper sets up for loading is already in
            // place when the missing assembly is requested below.
            Assert.Equal("XML|<lote>7</lote>", new InteropWrapper().GerarArquivoTISS(lPasta, SESSAO, 7));

            // An optional assembly that the folder does not hold is reported as not found, as without the wrapper.
            Assert.Throws<FileNotFoundException>(() => System.Reflection.Assembly.Load("ArquivoEletronico.Opcional"));
        }

        [Fact]
        public void GerarArquivoTISSLeOErroEOXMLDaInstanciaQueGerouOArquivo()
        {
            // A target that keeps the generated file in an instance field, as a class ordinarily does.
            string lPasta = Path.Combine(_pasta, "alvo") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(lPasta);
            // The assembly compiled here has the file and type names the wrapper loads from the
            // given folder, and its XML() returns what GerarArquivo stored in the same instance.
            // The expected "XML|<lote>5</lote>" therefore comes back only if one instance serves
            // the whole call; a new instance would report no file.
            var lOpcoes = new System.CodeDom.Compiler.CompilerParameters { OutputAssembly = lPasta + "IP.UI.Windows.Interop.ArquivoEletronico.dll" };
            var lCompilado = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(lOpcoes, @"namespace RENSATO.UI.Windows.Interop.ArquivoEletronico {
                public class ArqEletronico { string _xml;
                    public void GerarArquivo(string sessao, int idLote) { _xml = ""<lote>"" + idLote + ""</lote>""; }
                    public bool HasErrors() { return _xml == null; }
                    public string Errors() { return ""nenhum arquivo gerado""; }
                    public string XML() { return _xml; } } }");
            Assert.False(lCompilado.Errors.HasErrors);

            Assert.Equal("XML|<lote>5</lote>", new InteropWrapper().GerarArquivoTISS(lPasta, SESSAO, 5));
        }

        [Fact]
        public void FalhaDoServidorViraExcecaoComASuaMensagem()
        {
            // A 500 reply turns its body into the exception message; the wrapper wraps it again,
            // adding its step number before the server's text.
            var ex = Assert.Throws<Exception>(() => new ArqEletronico().GerarArquivo(SESSAO, 9));
            Assert.Equal("Falha no servidor", ex.Message);

            string lPasta = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var exWrapper = Assert.Throws<Exception>(() => new InteropWrapper().GerarArquivoTISS(lPasta, SESSAO, 9));
            Assert.StartsWith("Erro ao gerar arquivo TISS. Passo = 2.", exWrapper.Message);
            Assert.Contains("Falha no servidor", exWrapper.Message);
        }

        [Fact]
        public void ClienteSemPathBinNoRegistroNaoMontaOSistema()
        {
            // This client key has UrlServidor but no PathBin.
            using (var chave = Registry.LocalMachine.CreateSubKey(CHAVE + @"\" + CLIENTE + "SEMPATH"))
                chave.SetValue("UrlServidor", _servidor.Url);

            var ex = Assert.Throws<Exception>(() => SysConfig.ConfiguraSistema("CymeRia|" + CLIENTE + "SEMPATH|16|Clinica|1|InteropUser|123"));
            Assert.StartsWith("Erro no lMontaParametrosSistema. Passo: 110", ex.Message);
            Assert.Contains("PathBin", ex.Message);
            // No request reached the server, so setup fails while the parameters are being built,
            // before any call is made.
            Assert.Empty(_servidor.Recebidos);
        }
    }
}
