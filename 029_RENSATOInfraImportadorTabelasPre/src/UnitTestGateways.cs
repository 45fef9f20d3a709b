/*
 * Loads an Excel mock file, builds a repository for it through the factory, and checks that
 * reading columns with header index 0 yields at least one column.
 */
using RENSATO.Infra.Importador.TabelasPreco;
using RENSATO.Infra.Importador.TabelasPreco.Entities;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.IO;

namespace RENSATO.Infra.Importador.TabelasPrecosTests
{
    [TestClass]
    public class UnitTestGateways
    {

        private IImportadorTabelaPrecoRepository<TabelaImportacaoPrecos> _ExcelRepository { get; set; }

        public UnitTestGateways()
        {
            // The path is built from the working directory with backslash separators, so the Mocks
            // folder must sit beside the test output.
            var excelMock = File.ReadAllBytes(Directory.GetCurrentDirectory() + "\\Mocks\\Mock_LPM_MEDICAMENTOS.xlsx");
            _ExcelRepository = FactoryImportadorTabelasPrecos.CriarGateway(TipoTabelaImportacaoPreco.EXCEL, excelMock);
        }

        [TestMethod]
        public void TestExcelTabelaObterColunasRepository()
        {
            _ExcelRepository.ObterColunas(0).Match
                    (x => { }, cols => Assert.IsTrue(cols.Count > 0, "Retornado colunas para excel."));

        }


    }
}
