/*
 * Checks that requesting a product invoice sends a GET with the invoice id in the path and returns
 * true on 200, and that on a 404 it returns false and puts the response body in MensagemErro.
 */
using System;
using Xunit;

namespace RENSATO.UI.Windows.Interop.FolhaGasto.Tests
{
    public class SolicitacaoNotaFiscalProdutoTests : EstacaoTeste
    {
        /// <summary>
        /// URLs ending in /301 succeed; any other URL gets a 404 whose body is the refusal text, so
        /// invoice 399 is turned down.
        /// </summary>
        public SolicitacaoNotaFiscalProdutoTests() : base(req =>
            req.Url.EndsWith("/301") ? Tuple.Create(200, "{\"IdFatura\":301}") : Tuple.Create(404, "Fatura 399 não encontrada."))
        {
        }

        [Fact]
        public void SolicitaPelaFaturaEDeixaARecusaEmMensagemErro()
        {
            var solicitacao = new SolicitacaoNotaFiscalProduto();

            Assert.True(solicitacao.Solicitar(SESSAO, 301));
            Assert.Equal("GET", Servidor.Recebidos[0].Metodo);
            Assert.Equal("/Fatura/SolicitarNotaFiscalProdutos/301", Servidor.Recebidos[0].Url);

            Assert.False(solicitacao.Solicitar(SESSAO, 399));
            Assert.Equal("Fatura 399 não encontrada.", solicitacao.MensagemErro);
        }
    }
}
