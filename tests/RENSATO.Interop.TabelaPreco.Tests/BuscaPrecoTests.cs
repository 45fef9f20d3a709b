/*
 * Drives BuscaPreco.Carregar against a local ServidorTeste whose URL is written to the registry
 * key for the session's system. The fake server echoes the posted Preco with result fields filled
 * in, or answers 500 for item 9999. Each test instance creates its own server and key, and Dispose
 * removes both.
 */
using System;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using RENSATO.Interop.TabelaPreco;
using RENSATO.Tests.Comum;
using Xunit;

namespace RENSATO.Interop.TabelaPreco.Tests
{
    /// <summary>
    /// BuscaPreco as a host calls it: a session string, the server URL from this station's registry.
    /// </summary>
    public class BuscaPrecoTests : IDisposable
    {
        private const string SISTEMA = "TesteBuscaPreco";
        /// <summary>
        /// The first field of the pipe-separated session is the system name, the same name used for
        /// the registry key below.
        /// </summary>
        private const string SESSAO = SISTEMA + "|CLIENTE|16|Clinica|1|admin|1";
        private readonly ServidorTeste _servidor;

        public BuscaPrecoTests()
        {
            // The server fills the result fields into the posted Preco, or refuses an unknown item.
            _servidor = new ServidorTeste(req =>
            {
                // Anything other than a POST to BuscaPreco/BuscarPreco gets a 404.
                if (req.Metodo != "POST" || req.Url != "/BuscaPreco/BuscarPreco")
                    return Tuple.Create(404, "Ação não encontrada");
                var preco = JObject.Parse(req.Corpo);
                if ((int)preco["IdInsumo"] == 9999)
                    return Tuple.Create(500, "Preço não encontrado para o insumo 9999");
                // The posted object is returned with its result fields set, so the ids sent are
                // echoed back too.
                preco["Valor"] = 12.35m;
                preco["ValorVolume"] = 24.70m;
                preco["DescricaoTabela"] = "Simpro RS";
                preco["Origem"] = "SIMPRO";
                preco["Mensagens"] = new JArray("Convênio sem tabela de volume");
                return Tuple.Create(200, preco.ToString());
            });
            // Writing under HKEY_LOCAL_MACHINE needs administrator rights.
            using (var chave = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\ValreNia\" + SISTEMA))
                chave.SetValue("UrlServidor", _servidor.Url);
        }

        public void Dispose()
        {
            // false: no exception if the key is already gone.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\ValreNia\" + SISTEMA, false);
            _servidor.Dispose();
        }

        [Fact]
        public void CarregarEnviaOsIdsELeOPrecoDevolvido()
        {
            var busca = new BuscaPreco();
            // Arguments in order: item 1001, convênio 5, clinic 16, 0, Brasindice version 1047,
            // Simpro version "2025.01".
            busca.Carregar(SESSAO, 1001, 5, 16, 0, 1047, "2025.01");

            // Recebidos[0] is the body of the first, and only, request.
            var enviado = JObject.Parse(_servidor.Recebidos[0].Corpo);
            Assert.Equal(1001, (int)enviado["IdInsumo"]);
            Assert.Equal(5, (int)enviado["IdConvenio"]);
            Assert.Equal(16, (int)enviado["IdClinica"]);
            Assert.Equal(1047, (int)enviado["VersaoBrasindice"]);
            Assert.Equal("2025.01", (string)enviado["VersaoSimpro"]);

            Assert.False(busca.isErro, busca.MensagemErro);
            Assert.Equal(12.35m, busca.Valor);
            // VlTotal comes from the server's ValorVolume of 24.70.
            Assert.Equal(24.70m, busca.VlTotal);
            Assert.Equal("Simpro RS", busca.DescricaoTabela);
            Assert.Equal("SIMPRO", busca.Origem);
            // A non-empty Mensagens list sets isErroConfiguracao and puts its text in
            // MensagemConfiguracao, while isErro stays false.
            Assert.True(busca.isErroConfiguracao);
            Assert.Equal("Convênio sem tabela de volume", busca.MensagemConfiguracao);
        }

        [Fact]
        public void ErroDoServidorFicaEmMensagemErro()
        {
            var busca = new BuscaPreco();
            busca.Carregar(SESSAO, 9999, 5, 16, 0, 0, "");

            // A 500 answer does not throw: it sets isErro and the server's text, and Valor stays
            // 0.
            Assert.True(busca.isErro);
            Assert.Contains("Preço não encontrado para o insumo 9999", busca.MensagemErro);
            Assert.Equal(0m, busca.Valor);
        }
    }
}
