/*
 * Runs the column and data use cases against Excel and CSV mock files. The constructor reads both
 * mocks once and builds one repository per format through the factory. Each repository is shared
 * by that format's column and data interactors. The data tests first fetch columns, then check two
 * things: a request without columns reports errors, and a request with the fetched columns returns
 * rows.
 */
using RENSATO.Infra.Importador.TabelasPreco;
using RENSATO.Infra.Importador.TabelasPreco.Entities;
using RENSATO.Infra.Importador.TabelasPreco.UsesCases;
using RENSATO.Infra.Importador.TabelasPreco.UsesCases.Requests;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.IO;

namespace RENSATO.Infra.Importador.TabelasPrecosTests
{
    [TestClass]
    public class UnitTestUseCases
    {

        /// <summary>
        /// Interactors are paired per format, and both members of a pair wrap the same repository
        /// instance.
        /// </summary>
        private readonly ImportadorObterColunasInteractor _ObterColunasExcelInteractor;
        private readonly ImportadorObterDadosInteractor _ObterDadosExcelInteractor;
        private readonly ImportadorObterColunasInteractor _ObterColunasCsvInteractor;
        private readonly ImportadorObterDadosInteractor _ObterDadosCsvInteractor;

        public UnitTestUseCases()
        {
            var dirPath = Directory.GetCurrentDirectory();
            var excelPath = dirPath + "\\Mocks\\Mock_LPM_MEDICAMENTOS.xlsx";
            var csvPath = dirPath + "\\Mocks\\Mock_LPM_MEDICAMENTOS.CSV";
            // File.ReadAllBytes throws if a mock is absent, so construction fails and with it
            // every test in the class.
            var excelMock = File.ReadAllBytes(excelPath);
            var csvMock = File.ReadAllBytes(csvPath);
            // Each byte array is passed with its own format tag, so the factory receives matching
            // content and type.
            var repoExcel = FactoryImportadorTabelasPrecos.CriarGateway(TipoTabelaImportacaoPreco.EXCEL, excelMock);
            var repoCsv = FactoryImportadorTabelasPrecos.CriarGateway(TipoTabelaImportacaoPreco.CSV, csvMock);
            _ObterColunasExcelInteractor = new ImportadorObterColunasInteractor(repoExcel);
            _ObterDadosExcelInteractor = new ImportadorObterDadosInteractor(repoExcel);
            _ObterColunasCsvInteractor = new ImportadorObterColunasInteractor(repoCsv);
            _ObterDadosCsvInteractor = new ImportadorObterDadosInteractor(repoCsv);
        }

        [TestMethod]
        public void TestObterColunaComExcel()
        {
            // Header index 0 is requested, and success is judged only by a non-empty column list.
            Assert.IsTrue(_ObterColunasExcelInteractor.Handle(new TabelaImportacaoObterColunasRequest
            {
                IndiceCabecalho = 0
            }).Colunas.Count > 0, "Obtenção de colunas com sucesso.");
        }

        [TestMethod]
        public void TestObterDadosComExcel()
        {
            // Columns are fetched first because the second data request needs them as input.
            var responseColunas = _ObterColunasExcelInteractor.Handle(new TabelaImportacaoObterColunasRequest
            {
                IndiceCabecalho = 0
            });

            // With Colunas null, the response must carry errors, checked through
            // Erros.HasErrors().
            Assert.IsTrue(_ObterDadosExcelInteractor.Handle(new TabelaImportacaoObterDadosRequest
            {
                Colunas = null,
                IndiceCabecalho = 0
            }).Erros.HasErrors(),"Colunas devem ser informadas.");

            // Passing the columns just read, with the same header index, must produce at least one
            // row.
            Assert.IsTrue(_ObterDadosExcelInteractor.Handle(new TabelaImportacaoObterDadosRequest
            {
                Colunas = responseColunas.Colunas,
                IndiceCabecalho = 0
            }).Linhas.Count > 0,"Obter dados deve retornar linhas.");

        }




        [TestMethod]
        public void TestObterColunaComCsv()
        {
            // A header index of -1 must be reported through the response's Erros, not by an
            // exception, or the assertion never runs.
            Assert.IsTrue(_ObterColunasCsvInteractor.Handle(new TabelaImportacaoObterColunasRequest
            {
                IndiceCabecalho = -1
            }).Erros.HasErrors(), "Não permite informar indice negativo.");

            Assert.IsTrue(_ObterColunasExcelInteractor.Handle(new TabelaImportacaoObterColunasRequest
            {
                IndiceCabecalho = 0
            }).Colunas.Count > 0, "Obtenção de colunas com sucesso.");

        }

        [TestMethod]
        public void TestObterDadosComCsv()
        {
            // Repeats the Excel data test on the CSV mock, reusing the columns read at header
            // index 0.
            var responseColunas = _ObterColunasCsvInteractor.Handle(new TabelaImportacaoObterColunasRequest
            {
                IndiceCabecalho = 0
            });

            Assert.IsTrue(_ObterDadosCsvInteractor.Handle(new TabelaImportacaoObterDadosRequest
            {
                Colunas = null,
                IndiceCabecalho = 0
            }).Erros.HasErrors(), "Colunas devem ser informadas.");

            Assert.IsTrue(_ObterDadosCsvInteractor.Handle(new TabelaImportacaoObterDadosRequest
            {
                Colunas = responseColunas.Colunas,
                IndiceCabecalho = 0
            }).Linhas.Count > 0, "Obter dados deve retornar linhas.");

        }


        [TestMethod]
        public void TestObterAmostragem()
        {
        }

    }
}
