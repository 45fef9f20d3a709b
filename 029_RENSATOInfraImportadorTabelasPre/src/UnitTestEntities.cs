/*
 * Checks that a price-table cell built with zero row and column indices and a null value equals a
 * default-constructed cell.
 */
using RENSATO.Infra.Importador.TabelasPreco.Entities;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace RENSATO.Infra.Importador.TabelasPrecosTests
{
    [TestClass]
    public class UnitTestEntities
    {
        [TestMethod]
        public void TestTabelaPrecoCelula()
        {

            // The assertion uses ==, so it passes only if the type's == compares field values
            // rather than references.
            var _celula_TestEquals = new TabelaPrecoCelula
            {
                IndiceColuna = 0,
                IndiceLinha = 0,
                Valor = null
            };

            // arrange & act & assert
            Assert.IsTrue(_celula_TestEquals == new TabelaPrecoCelula(),
                "Celulas com todos valores devem ser consideradas iguais.");

        }
    }
}
