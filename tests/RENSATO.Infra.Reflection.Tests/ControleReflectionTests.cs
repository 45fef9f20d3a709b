/*
 * Exercises ControleReflection.Instancia.Criar, which finds an assembly under the PathBin set in a
 * Sistema and creates the named type. The Tela classes declared below give each constructor shape
 * a marker in Construtor, so a test can see which constructor Criar picked. Missing files, types
 * and usable constructors are checked against the exact messages thrown. The outer Exception
 * carries the message for a missing file, and the inner exception carries it for a missing type or
 * constructor.
 */
using System;
using System.IO;
using System.Reflection;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.Infra.Reflection.Tests
{
    public class ControleReflectionTests
    {
        // The root bin/ where every project builds (tests/<X>.Tests/bin/ -> ../../../bin).
        private static readonly string cPastaBinRaiz = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "bin"));

        /// <summary>
        /// Fills in the system, client and the "Sistema"/"PathBin" parameter that Criar uses to
        /// find assemblies.
        /// </summary>
        private static Sistema CriarSistema(string pathBin)
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "CymeRia";
            sis.Cliente.Nome = "EVSATO";
            sis.Parametros.pAddItem("Sistema", "PathBin", pathBin);
            return sis;
        }

        [Fact]
        public void CriarCarregaClasseDeOutroProjetoNoPathBin()
        {
            var sis = CriarSistema(cPastaBinRaiz);

            object parametro = ControleReflection.Instancia.Criar(sis, null, "RENSATO.Core.dll", "RENSATO.Core.Http.HttpParameter");

            Assert.Equal("RENSATO.Core.Http.HttpParameter", parametro.GetType().FullName);
            // The type must come from the copy under the root bin, not from any copy next to the
            // tests.
            Assert.Equal(Path.Combine(cPastaBinRaiz, "RENSATO.Core.dll"), parametro.GetType().Assembly.Location);
            // A later load by simple name of an assembly that only the PathBin holds goes through
            // the AssemblyResolve handler.
            Assembly estoque = Assembly.Load("garvoDex.Estoque");
            Assert.Equal(Path.Combine(cPastaBinRaiz, "garvoDex.Estoque.dll"), estoque.Location);
        }

        [Fact]
        public void CriarTentaOsConstrutoresDoMaisCompletoAoVazio()
        {
            // PathBin is this test assembly's own output folder, so the Tela classes here can be
            // found by file name.
            var sis = CriarSistema(AppDomain.CurrentDomain.BaseDirectory);
            var par = new Parametros();
            string dll = "RENSATO.Infra.Reflection.Tests.dll";

            // TelaCompleta has every shape, and the (Sistema, Parametros) one wins.
            Assert.Equal("Sistema,Parametros", Construtor(ControleReflection.Instancia.Criar(sis, par, dll, typeof(TelaCompleta).FullName)));
            // Without a two-argument constructor, (Parametros) is chosen ahead of (Sistema).
            Assert.Equal("Parametros", Construtor(ControleReflection.Instancia.Criar(sis, par, dll, typeof(TelaParametros).FullName)));
            // TelaSistema falls back to (Sistema).
            Assert.Equal("Sistema", Construtor(ControleReflection.Instancia.Criar(sis, par, dll, typeof(TelaSistema).FullName)));
            // TelaVazia has only the implicit parameterless constructor, whose marker is "".
            Assert.Equal("", Construtor(ControleReflection.Instancia.Criar(sis, par, dll, typeof(TelaVazia).FullName)));
            // With a T other than Parametros the constructors looked for take that T.
            Assert.Equal("Sistema,String", Construtor(ControleReflection.Instancia.Criar(sis, "x", dll, typeof(TelaCompleta).FullName)));
        }

        [Fact]
        public void CriarFalhaSemArquivoTipoOuConstrutor()
        {
            var sis = CriarSistema(cPastaBinRaiz);

            // A missing file fails with a plain Exception whose message names the file and the
            // PathBin searched.
            var erro = Assert.Throws<Exception>(() => ControleReflection.Instancia.Criar(sis, null, "NaoExiste.dll", "NaoExiste.Tipo"));
            Assert.Equal(string.Format("Arquivo não encontrado nas pastas do PathBin. Arquivo = NaoExiste.dll, PathBin = {0}", cPastaBinRaiz), erro.Message);

            erro = Assert.Throws<Exception>(() => ControleReflection.Instancia.Criar(sis, null, "RENSATO.Core.dll", "RENSATO.Core.Http.NaoExiste"));
            // For a missing type the text is on the inner exception.
            Assert.Equal("O tipo indicado não existe no assembly. Tipo = RENSATO.Core.Http.NaoExiste", erro.InnerException.Message);

            var sisTestes = CriarSistema(AppDomain.CurrentDomain.BaseDirectory);
            // TelaSemConstrutor has only an (int) constructor, which matches none of the shapes
            // tried.
            erro = Assert.Throws<Exception>(() => ControleReflection.Instancia.Criar(sisTestes, null, "RENSATO.Infra.Reflection.Tests.dll", typeof(TelaSemConstrutor).FullName));
            Assert.Equal("Nenhum construtor foi localizado para o tipo informado. Tipo = " + typeof(TelaSemConstrutor).FullName, erro.InnerException.Message);
        }

        private static string Construtor(object tela)
        {
            // Reads the public Construtor field of whatever type Criar returned.
            return (string)tela.GetType().GetField("Construtor").GetValue(tela);
        }
    }

    /// <summary>
    /// Five constructors, each writing its parameter list into Construtor, so the test can tell
    /// which one Criar chose.
    /// </summary>
    public class TelaCompleta
    {
        public string Construtor;
        public TelaCompleta(Sistema pSis, Parametros pParametros) { Construtor = "Sistema,Parametros"; }
        public TelaCompleta(Sistema pSis, string pTexto) { Construtor = "Sistema,String"; }
        public TelaCompleta(Parametros pParametros) { Construtor = "Parametros"; }
        public TelaCompleta(Sistema pSis) { Construtor = "Sistema"; }
        public TelaCompleta() { Construtor = ""; }
    }

    /// <summary>
    /// Has no two-argument constructor, so it tests which single-argument constructor is preferred.
    /// </summary>
    public class TelaParametros
    {
        public string Construtor;
        public TelaParametros(Parametros pParametros) { Construtor = "Parametros"; }
        public TelaParametros(Sistema pSis) { Construtor = "Sistema"; }
        public TelaParametros() { Construtor = ""; }
    }

    /// <summary>
    /// Offers only the Sistema and parameterless shapes.
    /// </summary>
    public class TelaSistema
    {
        public string Construtor;
        public TelaSistema(Sistema pSis) { Construtor = "Sistema"; }
        public TelaSistema() { Construtor = ""; }
    }

    /// <summary>
    /// Declares no constructor at all, so only the compiler's parameterless one exists.
    /// </summary>
    public class TelaVazia
    {
        public string Construtor = "";
    }

    /// <summary>
    /// Its only constructor takes an int, which Criar never supplies.
    /// </summary>
    public class TelaSemConstrutor
    {
        public TelaSemConstrutor(int pId) { }
    }
}
