/*
 * Runs the price-table importer's column and data use cases over mock LPM files through gateways
 * built by FactoryImportadorTabelasPrecos. The same assertions run for the Excel and CSV readers.
 * Columns are read first, and the chosen subset is then passed back to fetch the rows. Read
 * failures are checked to arrive in the response's Erros rather than as exceptions.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using RENSATO.Infra.Importador.TabelasPreco;
using RENSATO.Infra.Importador.TabelasPreco.Entities;
using RENSATO.Infra.Importador.TabelasPreco.UsesCases;
using RENSATO.Infra.Importador.TabelasPreco.UsesCases.Requests;
using System.IO;
using System.Linq;

namespace RENSATO.Infra.Importador.TabelasPreco.Tests
{
    [TestClass]
    public class ImportadorTabelasPrecoTest
    {
        /// <summary>
        /// Reads the whole mock file from the Mocks folder under the working directory and hands
        /// its bytes to the gateway for the given type.
        /// </summary>
        private static IImportadorTabelaPrecoRepository<TabelaImportacaoPrecos> Gateway(TipoTabelaImportacaoPreco tipo, string arquivo) =>
            FactoryImportadorTabelasPrecos.CriarGateway(tipo, File.ReadAllBytes(Path.Combine(Directory.GetCurrentDirectory(), "Mocks", arquivo)));

        // Each row's cells must sit under the header they belong to, accents and a quoted ';' kept.
        [DataTestMethod]
        [DataRow(TipoTabelaImportacaoPreco.EXCEL, "Mock_LPM_MEDICAMENTOS.xlsx")]
        [DataRow(TipoTabelaImportacaoPreco.CSV, "Mock_LPM_MEDICAMENTOS.CSV")]
        public void LinhasFicamSobSuasColunas(TipoTabelaImportacaoPreco tipo, string arquivo)
        {
            var gateway = Gateway(tipo, arquivo);
            // IndiceCabecalho 0 means the header is the table's first row.
            var colunas = new ImportadorObterColunasInteractor(gateway).Handle(new TabelaImportacaoObterColunasRequest { IndiceCabecalho = 0 }).Colunas;
            // Single throws if the header is missing or appears twice, so the accented name must
            // survive reading.
            var descricao = colunas.Single(c => c.Valor == "DESCRIÇÃO");

            var linhas = new ImportadorObterDadosInteractor(gateway).Handle(new TabelaImportacaoObterDadosRequest
            {
                Colunas = colunas.Where(c => c.Valor == "DESCRIÇÃO" || c.Valor == "LABORATÓRIO").ToList(),
                IndiceCabecalho = 0
            }).Linhas;

            // Three data rows come back; the header row is not counted.
            Assert.AreEqual(3, linhas.Count);
            // The cell is found by the header's column index rather than by position. The expected
            // text keeps a ';' that, in the CSV, was quoted and so must not split the field.
            Assert.AreEqual("AMOXICILINA 500MG; CÁPSULA", linhas[2].Single(c => c.IndiceColuna == descricao.IndiceColuna).Valor);
            // Index 1 is expected to hold the LABORATÓRIO value, the second of the two requested
            // columns.
            Assert.AreEqual("LAB MODELO", linhas[2][1].Valor);
        }

        // A header row past the end of the table, and a file that is not a workbook, come back as errors.
        [TestMethod]
        public void ErrosDeLeituraVoltamComoErros()
        {
            // The mock has a header plus three rows (indices 0 to 3), so header index 4 has no
            // row.
            var cabecalhoAusente = new ImportadorObterColunasInteractor(Gateway(TipoTabelaImportacaoPreco.CSV, "Mock_LPM_MEDICAMENTOS.CSV"))
                .Handle(new TabelaImportacaoObterColunasRequest { IndiceCabecalho = 4 });
            // CSV bytes handed to the EXCEL gateway must fail as an unreadable workbook.
            var arquivoInvalido = new ImportadorObterColunasInteractor(Gateway(TipoTabelaImportacaoPreco.EXCEL, "Mock_LPM_MEDICAMENTOS.CSV"))
                .Handle(new TabelaImportacaoObterColunasRequest { IndiceCabecalho = 0 });

            Assert.IsTrue(cabecalhoAusente.Erros.HasErrors());
            Assert.IsTrue(arquivoInvalido.Erros.HasErrors());
        }
    }
}
