/*
 * Tests the city and neighbourhood lookup boxes. The city box talks to a ServidorTeste handler
 * that answers by exact request URL. The neighbourhood box opens its lookup through the Sistema's
 * ResolveForm event, which the test handles by supplying a form that closes as soon as it is
 * shown. The Sistema comes from a session string, and its server URL is set to the test server.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RENSATO.Tests.Comum;
using RENSATO.UI.Windows.Endereco;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.Windows.Endereco.Tests
{
    /// <summary>
    /// The lookup boxes: the city box against a server that knows two cities, the neighbourhood box
    /// with a small dialog standing where the neighbourhood lookup would be.
    /// </summary>
    public class EnderecoControlsTests : IDisposable
    {
        /// <summary>
        /// JSON bodies the server returns for city 5 and city 7, each with a nested UF object.
        /// </summary>
        private const string Campinas = "{\"IdCidade\":5,\"Descricao\":\"CAMPINAS\",\"UF\":{\"Uf\":\"SP\"},\"CodigoIBGE\":\"3509502\"}";
        private const string Santos = "{\"IdCidade\":7,\"Descricao\":\"SANTOS\",\"UF\":{\"Uf\":\"SP\"},\"CodigoIBGE\":\"3548500\"}";

        private readonly ServidorTeste _servidor;
        private readonly Sistema _sistema;

        public EnderecoControlsTests()
        {
            _servidor = new ServidorTeste(req =>
            {
                // Matching is exact, including the upper-case name: the test types "santos" and
                // expects the request to carry SANTOS.
                switch (req.Url)
                {
                    case "/Cidade/Recuperar/5": return Tuple.Create(200, Campinas);
                    case "/Cidade/LocalizarPorNome?nome=SANTOS": return Tuple.Create(200, Santos);
                    // A 200 with a literal null body means the name matched nothing.
                    case "/Cidade/LocalizarPorNome?nome=NENHUMA": return Tuple.Create(200, "null");
                }
                // Any other URL gets a 404, so an unexpected request shows up as a failed lookup.
                return Tuple.Create(404, "Cidade não encontrada");
            });
            _sistema = new Sistema("Teste|CLIENTE|16|Clinica|1|admin|1");
            _sistema.URLServidor = _servidor.Url;
        }

        public void Dispose()
        {
            _servidor.Dispose();
        }

        [Fact]
        public void CidadeCarregadaPeloIdEPeloNome()
        {
            var caixa = new TextBoxPesquisaCidadeControl();
            caixa.Iniciar(_sistema);
            int avisos = 0;
            caixa.ObjetoSelecionadoAlterado += (s, e) => avisos++;

            // Carregar returns true once the id lookup fills ObjetoSelecionado.
            Assert.True(caixa.Carregar(5));
            Assert.Equal("CAMPINAS", caixa.ObjetoSelecionado.Descricao);
            Assert.Equal("SP", caixa.ObjetoSelecionado.UF.Uf);
            Assert.Equal("CAMPINAS", caixa.TextoInformado);

            // Lower-case input is expected to be sent and shown upper-cased.
            caixa.SetarTexto("santos");
            Assert.Equal(7, caixa.ObjetoSelecionado.IdCidade);
            Assert.Equal("SANTOS", caixa.TextoInformado);

            // A name the server does not know leaves the city chosen before.
            caixa.SetarTexto("nenhuma");
            Assert.Equal(7, caixa.ObjetoSelecionado.IdCidade);
            // Two notifications: one for loading id 5 and one for SANTOS. The unmatched name
            // raises none.
            Assert.Equal(2, avisos);

            // All three lookups reach the server in order, including the unmatched one.
            Assert.Equal(new[] { "/Cidade/Recuperar/5", "/Cidade/LocalizarPorNome?nome=SANTOS", "/Cidade/LocalizarPorNome?nome=NENHUMA" },
                _servidor.Recebidos.ConvertAll(r => r.Url));
        }

        private class Consulta : Form
        {
            public Parametros pParametrosRetorno { get; set; }
            /// <summary>
            /// Closing inside OnShown makes the modal dialog return at once, so the test never
            /// waits on user input.
            /// </summary>
            protected override void OnShown(EventArgs e) { base.OnShown(e); Close(); }
        }

        [Fact]
        public void BairroEscolhidoNaConsultaOuCancelado()
        {
            var abertas = new List<string>();
            Parametros escolha = new Parametros();
            escolha.pAddItemDados("Bairro", "CENTRO");
            // Records which form is requested together with its Parametros/Retorna value, then
            // hands back the self-closing Consulta.
            _sistema.ResolveForm += (string nome, Parametros parametros, ref Form form) =>
            {
                abertas.Add(nome + " " + parametros.pGetItem("Parametros", "Retorna").Valor);
                // When escolha is null, the dialog returns the request's own parameters, so it
                // carries no chosen neighbourhood.
                form = new Consulta { pParametrosRetorno = escolha ?? parametros };
            };
            var caixa = new TextBoxPesquisaBairroControl();
            caixa.Iniciar(_sistema);

            // With a Bairro item in the returned parameters, Pesquisar is expected to report OK
            // and select CENTRO.
            Assert.Equal(DialogResult.OK, caixa.Pesquisar());
            Assert.Equal("CENTRO", caixa.ObjetoSelecionado.Descricao);

            escolha = null;
            // Without a choice the result is Cancel, and the earlier selection stays.
            Assert.Equal(DialogResult.Cancel, caixa.Pesquisar());
            Assert.Equal("CENTRO", caixa.ObjetoSelecionado.Descricao);
            // Both searches request the same form with Retorna set to True.
            Assert.Equal(new[] { "wcGmcCidade.frmBairroConsulta True", "wcGmcCidade.frmBairroConsulta True" }, abertas);
        }
    }
}
