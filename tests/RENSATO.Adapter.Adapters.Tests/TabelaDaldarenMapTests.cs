using System;
using System.IO;
using Xunit;

namespace RENSATO.Adapter.Adapters.Tests
{
    /// <summary>
    /// TabelaDaldarenMap.Map up to Pasta.LerPlanilha: the workbook itself is read by the OLE DB
    /// provider, which Mono lacks, so these stop before a connection is made.
    /// </summary>
    public class TabelaDaldarenMapTests : IDisposable
    {
        private readonly string _pasta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly string _excel;
        private readonly string _mapa;

        public TabelaDaldarenMapTests()
        {
            Directory.CreateDirectory(_pasta);
            _excel = Path.Combine(_pasta, "tabela.xlsx");
            _mapa = Path.Combine(_pasta, "mapa.xml");
            File.WriteAllText(_excel, string.Empty);
        }

        public void Dispose()
        {
            Directory.Delete(_pasta, true);
        }

        [Fact]
        public void MapLeCadaPlanilhaDoXmlPelaPasta()
        {
            // The sheet named by the map reaches Pasta.LerPlanilha, which refuses it before opening the workbook.
            File.WriteAllText(_mapa, "<mapeamento><planilha><NomePlanilha>Insumos]</NomePlanilha>"
                + "<filtros><Tipo>MAT</Tipo></filtros><Codigo>Codigo</Codigo><Preco>Preco</Preco></planilha></mapeamento>");

            var erro = Assert.Throws<ArgumentException>(() => TabelaDaldarenMap.Map(_excel, _mapa));
            Assert.Equal("nomePlanilha", erro.ParamName);
            Assert.Contains("Insumos]", erro.Message);
        }

        [Fact]
        public void MapRecusaMapeamentoInexistente()
        {
            var erro = Assert.Throws<ArgumentException>(() => TabelaDaldarenMap.Map(_excel, _mapa));
            Assert.Contains("XML de mapeamento", erro.Message);
        }
    }
}
