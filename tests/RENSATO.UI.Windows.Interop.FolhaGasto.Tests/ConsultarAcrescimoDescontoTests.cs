/*
 * Tests the surcharge and discount percentage lookup. The server handler reads IdConvenio from the
 * posted JSON: insurer 9 gets a Success false envelope with an error text, and any other gets
 * percentage 15 with origin code 2. One test checks the filter sent with a stock unit and the
 * mapped result; the other checks that a business failure lands in MensagemErro.
 */
using System;
using Newtonsoft.Json.Linq;
using Xunit;

namespace RENSATO.UI.Windows.Interop.FolhaGasto.Tests
{
    public class ConsultarAcrescimoDescontoTests : EstacaoTeste
    {
        public ConsultarAcrescimoDescontoTests() : base(req =>
            (int)JObject.Parse(req.Corpo)["IdConvenio"] == 9
                ? Tuple.Create(200, "{\"Success\":false,\"Data\":null,\"Error\":\"Nenhum percentual para o convênio 9.\"}")
                : Tuple.Create(200, "{\"Success\":true,\"Data\":{\"Percentual\":15.0,\"Origem\":2}}"))
        {
        }

        [Fact]
        public void ComUnidadeEstoqueDevolvePercentualEOrigemPeloCodigo()
        {
            var consulta = new ConsultarAcrescimoDesconto();

            // The arguments are insumo 1001, clinic 16, insurer 5 and stock unit 3; insurer 5 is
            // not 9, so the call succeeds.
            Assert.True(consulta.ConsultarComUnidadeEstoque(SESSAO, 1001, 16, 5, 3));

            Assert.Equal("/BuscaPreco/ObterPercentuaisAcrescimoDesconto", Servidor.Recebidos[0].Url);
            var filtro = JObject.Parse(Servidor.Recebidos[0].Corpo);
            Assert.Equal(1001, (int)filtro["IdInsumo"]);
            Assert.Equal(3, (int)filtro["IdUnidadeEstoque"]);
            Assert.Equal(15.0m, consulta.Percentual);
            // The numeric origin 2 in the reply is expected to come back as the code "U".
            Assert.Equal("U", consulta.Origem);
        }

        [Fact]
        public void FalhaDeNegocioDoServidorFicaEmMensagemErro()
        {
            var consulta = new ConsultarAcrescimoDesconto();

            Assert.False(consulta.ConsultarSemUnidadeEstoque(SESSAO, 1002, 16, 9));

            Assert.Equal("Nenhum percentual para o convênio 9.", consulta.MensagemErro);
            // Without a stock unit, IdUnidadeEstoque is still sent, as an explicit JSON null.
            Assert.Equal(JTokenType.Null, JObject.Parse(Servidor.Recebidos[0].Corpo)["IdUnidadeEstoque"].Type);
        }
    }
}
