/*
 * Checks Sistema and Parametros from ValreNia.Sistema: the session string parsed and rebuilt,
 * phonetic keys, check digits, parameter groups, and creation of SOAP proxies, screens and types
 * by name. The last test runs ResetProxy in a second AppDomain whose registry store is an empty
 * folder and reads the result back through domain data. TelaTeste and ServicoTeste exist only so
 * that CriarAssembly and CriarWebService have something to build.
 */
using System;
using System.IO;
using System.Web.Services.Protocols;
using Xunit;

namespace ValreNia.Sistema.Tests
{
    public class SistemaTests
    {
        [Fact]
        public void SessaoVaiEVoltaPelaString()
        {
            // The asserts read field 1 as the system, 2 as the client, 3 as the company id, 5 as
            // the user id and 7 as the session code.
            var sis = new Sistema("CymeRia|EVSATO|16|Evremex|1|admin|12345");

            Assert.Equal("CymeRia", sis.Sistema.Sistema);
            Assert.Equal("EVSATO", sis.Cliente.Nome);
            Assert.Equal(16, sis.Empresa.IdEmpresa);
            Assert.Equal(1, sis.Usuario.IdUsuario);
            Assert.Equal(12345, sis.Sistema.CodigoSessao);
            Assert.Equal("CymeRia|EVSATO|16|Evremex|1|admin|12345", sis.SessaoInfoGerar());
            // The database name joins system and client with a backslash.
            Assert.Equal(@"CymeRia\EVSATO", sis.NomeDatabase());
        }

        [Fact]
        public void PesquisaFoneticaJuntaGrafiasDoMesmoSom()
        {
            var sis = new Sistema();

            // "Phillippe" becomes "FILIPE": PH turns into F and the doubled L and P collapse.
            Assert.Equal("FILIPE", sis.PesquisaFonetica("Phillippe"));
            Assert.Equal(sis.PesquisaFonetica("Souza"), sis.PesquisaFonetica("Sousa"));
            Assert.Equal(sis.PesquisaFonetica("José"), sis.PesquisaFonetica("JOSE"));
            // Input with no letters has no key and throws the dedicated exception.
            Assert.Throws<PesquisaFoneticaInvalidaException>(() => sis.PesquisaFonetica("?!."));
        }

        [Fact]
        public void ValidaCpfECnpjPelosDigitos()
        {
            var sis = new Sistema();

            Assert.True(sis.ValidaCPF("529.982.247-25"));
            Assert.False(sis.ValidaCPF("529.982.247-24"));
            // Repeated digits are rejected even though the check-digit arithmetic gives 11 for
            // this number.
            Assert.False(sis.ValidaCPF("111.111.111-11"));
            Assert.True(sis.ValidaCnpj("11.222.333/0001-81"));
            Assert.False(sis.ValidaCnpj("11.222.333/0001-82"));
        }

        [Fact]
        public void ParametrosCriamGrupoNoPrimeiroItem()
        {
            var par = new Parametros();
            // No group is created beforehand: the first item added creates its group.
            par.pAddItemDados("IdClinica", 16);
            par.pAddItem("Sistema", "PathBin", "bin");

            Assert.Equal(16, par.pGetItemDados("IdClinica").Valor);
            Assert.Equal("bin", par["Sistema"]["PathBin"].Valor);
            Assert.Equal(0, par.pIndexOfKeyItem("Sistema", "PathBin"));
            // A second item with the same key throws instead of overwriting.
            Assert.Throws<ArgumentException>(() => par.pAddItemDados("IdClinica", 17));
            Assert.Equal("Grupo CHAVES não existe.", Assert.Throws<Exception>(() => par.pGetItemChaves("Id")).Message);

            var sis = new Sistema { URLServidor = "http://127.0.0.1:8080/" };
            sis.URLServidor = "http://127.0.0.1:9090/";
            // Setting URLServidor writes Sistema/UrlServidor, and a second assignment replaces the
            // value rather than failing as a duplicate item does.
            Assert.Equal("http://127.0.0.1:9090/", sis.Parametros.pGetItem("Sistema", "UrlServidor").Valor);
        }

        [Fact]
        public void CriarWebServiceApontaParaOServidor()
        {
            var sis = new Sistema { URLServidor = "http://127.0.0.1:8080/app" };

            var ws = (ServicoTeste)sis.CriarWebService(typeof(ServicoTeste));

            // The proxy's host and scheme are replaced by URLServidor, while the
            // Servicos/Cadastro.asmx path is kept after the app segment.
            Assert.Equal("http://127.0.0.1:8080/app/Servicos/Cadastro.asmx", ws.Url);
        }

        [Fact]
        public void CriarAssemblyCarregaDoPathBin()
        {
            string lPasta = AppDomain.CurrentDomain.BaseDirectory;
            var sis = new Sistema();
            // PathBin lists folders separated by semicolons. The first one does not exist, so the
            // test's base directory is where the assembly is found.
            sis.Parametros.pAddItem("Sistema", "PathBin", Path.Combine(lPasta, "nada") + ";" + lPasta);
            var par = new Parametros();
            par.pAddItemDados("Id", 7);

            object tela = sis.CriarAssembly("ValreNia.Sistema.Tests.TelaTeste", par);
            object telaSemParametros = sis.CriarAssembly("ValreNia.Sistema.Tests.TelaTeste");
            object args = sis.CriarType("syroTo", "syroTo.UpdatingEventArgs",
                new[] { typeof(string), typeof(string), typeof(int), typeof(int), typeof(string) },
                new object[] { "ATUALIZAR", "CymeRia", 1, 2, "ok" });

            Assert.Same(sis, tela.GetType().GetField("Sis").GetValue(tela));
            Assert.Same(par, tela.GetType().GetField("Par").GetValue(tela));
            Assert.Equal("CymeRia", args.GetType().GetProperty("Sistema").GetValue(args));
            // Without a Parametros argument the screen receives null.
            Assert.Null(telaSemParametros.GetType().GetField("Par").GetValue(telaSemParametros));
            var erro = Assert.Throws<Exception>(() => sis.CriarAssembly("NaoExiste.Tela"));
            // "NaoExiste.Tela" is looked up as NaoExiste.dll, the part before the last dot.
            Assert.Contains("NaoExiste.dll", erro.InnerException.Message);
            // A two-part name of a class inside a namespace is found by its full name; this one
            // then fails only at the (Sistema, Parametros) constructor it lacks.
            erro = Assert.Throws<Exception>(() => sis.CriarAssembly("syroTo.UpdatingEventArgs"));
            // The message names the failing step, which shows the type was found and only its
            // constructor failed.
            Assert.Contains("passo 'Activator.CreateInstance", erro.InnerException.Message);
        }

        [Fact]
        public void ResetProxySemAChaveDoRegistroFicaSemProxy()
        {
            // A station without HKLM\Software\ValreNia: a second domain reads an empty registry store of its own
            // (Mono's MONO_REGISTRY_PATH); this domain's store is fixed first.
            Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software")?.Close();
            string lVazio = Path.Combine(Path.GetTempPath(), "reg086-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(lVazio);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", lVazio);
            // The new domain reuses this domain's setup, so it loads the same assemblies but sees
            // the empty registry folder.
            AppDomain lEstacao = AppDomain.CreateDomain("EstacaoSemChave", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // DoCallBack runs a static method inside the other domain, and the boolean comes
                // back through domain data.
                lEstacao.DoCallBack(ResetarProxy);
                Assert.False((bool)lEstacao.GetData("HasProxy"));
            }
            finally
            {
                // Unloading and cleanup run in finally, so the variable and folder are reset even
                // when the assertion fails.
                AppDomain.Unload(lEstacao);
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", null);
                Directory.Delete(lVazio, true);
            }
        }

        private static void ResetarProxy()
        {
            var sis = new Sistema();
            sis.Parametros.pAddItem("Sistema", "ProxyAddress", "proxy.exemplo");
            sis.Parametros.pAddItem("Sistema", "ProxyPort", "3128");
            // Even with ProxyAddress and ProxyPort set, a machine without the registry key ends
            // with HasProxy false.
            sis.ResetProxy();
            AppDomain.CurrentDomain.SetData("HasProxy", sis.HasProxy);
        }
    }

    /// <summary>A screen as CriarAssembly creates it: constructor (Sistema, Parametros).</summary>
    public class TelaTeste
    {
        public Sistema Sis;
        public Parametros Par;

        /// <summary>
        /// This is the (Sistema, Parametros) constructor that CriarAssembly looks for.
        /// </summary>
        public TelaTeste(Sistema pSis, Parametros pParametros)
        {
            Sis = pSis;
            Par = pParametros;
        }
    }

    /// <summary>A SOAP proxy whose generated URL points elsewhere.</summary>
    [System.Web.Services.WebServiceBinding(Name = "CadastroSoap", Namespace = "http://tempuri.org/")]
    public class ServicoTeste : SoapHttpClientProtocol
    {
        public ServicoTeste()
        {
            // This generated address must be replaced when CriarWebService points the proxy at the
            // server.
            Url = "https://servidor.example/Servicos/Cadastro.asmx";
        }
    }
}
