/*
 * Tests RecebimentoParticular the way a host calls it: setter methods fill entries, authorizations
 * and other fields, then a call with a session string sends them. The server URL is written to a
 * local-machine registry key named after the session's system and removed in Dispose, so the tests
 * need write access to that hive. ServidorTeste answers 200 "true" except when the body mentions
 * entry 299, which gets a 400 with a message.
 */
using System;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using RENSATO.Tests.Comum;
using Xunit;

namespace RENSATO.UI.Windows.Interop.ContaPaciente.Tests
{
    /// <summary>
    /// RecebimentoParticular as a host calls it: entries and authorizations added, then a session string;
    /// the server URL from this station's registry.
    /// </summary>
    public class RecebimentoParticularTests : IDisposable
    {
        private const string SISTEMA = "TesteRecebimentoParticular";
        /// <summary>
        /// The session starts with the same name used for the registry key, which is how the object
        /// is expected to find the server URL.
        /// </summary>
        private const string SESSAO = SISTEMA + "|CLIENTE|16|Clinica|1|admin|1";
        private readonly ServidorTeste _servidor;

        public RecebimentoParticularTests()
        {
            // The server refuses an unknown entry as the application server does: 400 with its message.
            _servidor = new ServidorTeste(req =>
                req.Corpo.Contains("\"IdFluxo\":299")
                    ? Tuple.Create(400, "Lançamento 299 não encontrado.")
                    : Tuple.Create(200, "true"));
            // CreateSubKey opens the key if it already exists, so a leftover key from an earlier
            // run is reused.
            using (var chave = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\ValreNia\" + SISTEMA))
                chave.SetValue("UrlServidor", _servidor.Url);
        }

        public void Dispose()
        {
            // The false argument keeps Dispose from throwing when the key is already gone.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\ValreNia\" + SISTEMA, false);
            _servidor.Dispose();
        }

        [Fact]
        public void GravarRecebimentoEnviaLancamentosEAutorizacoesSemJustificativa()
        {
            var recebimento = new RecebimentoParticular();
            // The justification is set but is expected to be left out by GravarRecebimento
            // (asserted below).
            recebimento.Justificativa("não vai");
            recebimento.AdicionarFluxo(203, 150m);
            recebimento.AdicionarAutorizacao(13, 150m, true);

            Assert.True(recebimento.GravarRecebimento(SESSAO));

            Assert.Equal("/ContasReceber/TratarRecebimentoParticularAutorizacaoFluxo", _servidor.Recebidos[0].Url);
            var corpo = JObject.Parse(_servidor.Recebidos[0].Corpo);
            // Entries go in a Fluxos array of IdFluxo and Valor; authorizations go in Autorizacoes
            // with Id and Pago.
            Assert.Equal(203, (int)corpo["Fluxos"][0]["IdFluxo"]);
            Assert.Equal(150m, (decimal)corpo["Fluxos"][0]["Valor"]);
            Assert.Equal(13, (int)corpo["Autorizacoes"][0]["Id"]);
            Assert.True((bool)corpo["Autorizacoes"][0]["Pago"]);
            Assert.Null(corpo["Justificativa"]);
        }

        [Fact]
        public void GravarRecebimentoJustificativaEnviaClinicaContaEJustificativa()
        {
            var recebimento = new RecebimentoParticular();
            recebimento.IdClinica(16);
            recebimento.IdCFluxo(2);
            recebimento.Justificativa("Pago em espécie");
            recebimento.AdicionarFluxo(202, 80m);
            recebimento.AdicionarAutorizacao(12, 80m, false);

            Assert.True(recebimento.GravarRecebimentoJustificativa(SESSAO));

            Assert.Equal("/ContasReceber/ReceberParticularComJustificativa", _servidor.Recebidos[0].Url);
            var corpo = JObject.Parse(_servidor.Recebidos[0].Corpo);
            // The justification variant wraps the clinic and account ids in nested objects.
            Assert.Equal(16, (int)corpo["Clinica"]["IdClinica"]);
            Assert.Equal(2, (int)corpo["ContaFluxo"]["Id"]);
            Assert.Equal("Pago em espécie", (string)corpo["Justificativa"]);
            Assert.Equal(202, (int)corpo["Fluxos"][0]["IdFluxo"]);
        }

        [Fact]
        public void DeletarPorFluxoRecusadoDeixaAMensagemDoServidor()
        {
            var recebimento = new RecebimentoParticular();

            Assert.True(recebimento.DeletarPorFluxo(SESSAO, 201));
            Assert.Equal("/AutorizacaoFluxo/DeletarPorFluxo", _servidor.Recebidos[0].Url);
            Assert.Equal(201, (int)JObject.Parse(_servidor.Recebidos[0].Corpo)["IdFluxo"]);

            // A 400 makes the call return false and leaves the server's body in MensagemErro.
            Assert.False(recebimento.DeletarPorFluxo(SESSAO, 299));
            Assert.Equal("Lançamento 299 não encontrado.", recebimento.MensagemErro);
        }
    }
}
