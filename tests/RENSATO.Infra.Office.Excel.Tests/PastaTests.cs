/*
 * Tests Pasta without opening an OLE DB connection. Reflection reads its private connection
 * string, its resource text and its private MontarFiltro, and the expected query is formatted from
 * these. The tests also check that names which could close a bracketed identifier, and files that
 * do not exist, are refused with ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Xunit;

namespace RENSATO.Infra.Office.Excel.Tests
{
    /// <summary>
    /// Pasta up to the OLE DB provider, which Mono's System.Data lacks ("OleDb is not implemented."):
    /// the connection string and the query text LerPlanilha hands to the provider.
    /// </summary>
    public class PastaTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own path.
        /// </summary>
        private readonly string _arquivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");

        public PastaTests()
        {
            // An empty file is enough for Pasta's constructor to find the path; no test reads its
            // content.
            File.WriteAllText(_arquivo, string.Empty);
        }

        public void Dispose()
        {
            // Runs after each test and removes that test's file.
            File.Delete(_arquivo);
        }

        /// <summary>
        /// Reads a non-public static property of the resource class by reflection.
        /// </summary>
        private static string Recurso(string nome)
        {
            return (string)typeof(Pasta).Assembly.GetType("RENSATO.Infra.Office.Excel.Resources.ExcelResource")
                .GetProperty(nome, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        /// <summary>
        /// Invoked by reflection, so any exception MontarFiltro throws arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static string MontarFiltro(Dictionary<string, string> filtros)
        {
            return (string)typeof(Pasta).GetMethod("MontarFiltro", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { filtros });
        }

        [Fact]
        public void LerPlanilhaConsultaAPlanilhaComOsFiltrosComoParametros()
        {
            using (var pasta = new Pasta(_arquivo))
            {
                var conexao = (string)typeof(Pasta).GetField("_connectionStringExcel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pasta);
                // The file path becomes the Data Source of the ACE 12 provider, and HDR=YES makes
                // the first sheet row the column names.
                Assert.StartsWith("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + _arquivo + ";", conexao);
                Assert.Contains("HDR=YES", conexao);
            }

            // As LerPlanilha builds it: the sheet name as Planilhas() reports it, one "?" per filter, in order.
            var filtros = new Dictionary<string, string> { { "Tipo", "MAT" }, { "[Codigo]", "7001" } };
            // "Tipo" gains brackets and "[Codigo]" keeps its own. The filters are joined with AND
            // in dictionary order, each with a "?" placeholder.
            Assert.Equal("SELECT * FROM [Insumos$] WHERE [Tipo] = ? AND [Codigo] = ?",
                string.Format(Recurso("SelectPlanilha"), "Insumos$", MontarFiltro(filtros)));
            // With no filters, nothing follows the table name but the template's trailing space.
            Assert.Equal("SELECT * FROM [Insumos$] ", string.Format(Recurso("SelectPlanilha"), "Insumos$", MontarFiltro(null)));
        }

        [Fact]
        public void NomesQueFechariamOsColchetesEArquivoInexistenteSaoRecusados()
        {
            // A path with no file behind it is refused in the constructor.
            Assert.Throws<ArgumentException>(() => new Pasta(_arquivo + ".nao"));
            using (var pasta = new Pasta(_arquivo))
            {
                // A "]" in the sheet name is rejected, and ParamName names the argument at fault.
                Assert.Equal("nomePlanilha", Assert.Throws<ArgumentException>(() => pasta.LerPlanilha("Insumos]", null)).ParamName);
            }
            // "[Tipo]]" carries an extra closing bracket inside the brackets.
            var erro = Assert.Throws<TargetInvocationException>(() => MontarFiltro(new Dictionary<string, string> { { "[Tipo]]", "MAT" } }));
            Assert.Equal("paresFiltros", Assert.IsType<ArgumentException>(erro.InnerException).ParamName);
        }
    }
}
