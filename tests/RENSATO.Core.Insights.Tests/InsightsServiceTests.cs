/*
 * Tests InsightsService against an in-memory telemetry channel set on the active
 * TelemetryConfiguration, so sent items can be counted and inspected. The ChaveDefinida fixture
 * sets a key and the channel once per class, before any test uses the service. Each test then
 * clears the captured items and checks the single item produced. The no-key case runs in a
 * separate AppDomain, where static state starts fresh, so the service there reads the empty key
 * set inside it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.ApplicationInsights.DataContracts;
using Microsoft.ApplicationInsights.Extensibility;
using Xunit;

namespace RENSATO.Core.Insights.Tests
{
    /// <summary>
    /// Chave definida e canal trocado antes do primeiro uso do InsightsService, que lê a chave uma vez.
    /// </summary>
    public class ChaveDefinida
    {
        /// <summary>
        /// Shared with the tests through the fixture. Each test clears it in its constructor, so
        /// items from earlier tests do not count.
        /// </summary>
        public readonly CanalMemoria Canal = new CanalMemoria();

        public ChaveDefinida()
        {
            // Both settings go on TelemetryConfiguration.Active, the configuration the service
            // sends through.
            TelemetryConfiguration.Active.InstrumentationKey = "00000000-0000-0000-0000-000000000035";
            TelemetryConfiguration.Active.TelemetryChannel = Canal;
        }
    }

    public class InsightsServiceComChaveTests : IClassFixture<ChaveDefinida>
    {
        private readonly CanalMemoria canal;

        public InsightsServiceComChaveTests(ChaveDefinida chave)
        {
            canal = chave.Canal;
            // The fixture lives for the whole class, so the channel is emptied before each test.
            canal.Itens.Clear();
        }

        [Fact]
        public void TrackEventEntregaNomePropriedadesMetricasESessao()
        {
            InsightsService.TrackEvent("AbrirAgenda", "sessao-1",
                new Dictionary<string, string> { { "Clinica", "Centro" } },
                new Dictionary<string, double> { { "Pacientes", 12 } });

            // Each call must send exactly one item of the right type; Assert.Single fails on zero
            // items or several.
            var evento = Assert.IsType<EventTelemetry>(Assert.Single(canal.Itens));
            Assert.Equal("AbrirAgenda", evento.Name);
            Assert.Equal("Centro", evento.Properties["Clinica"]);
            Assert.Equal(12, evento.Metrics["Pacientes"]);
            // The session argument ends up as the session id in the telemetry context.
            Assert.Equal("sessao-1", evento.Context.Session.Id);
        }

        [Fact]
        public void TrackRequestEntregaUrlDuracaoEOperacao()
        {
            InsightsService.TrackRequest(new RequestTrack
            {
                Id = "op-7",
                SessionId = "sessao-2",
                Name = "Paciente\\Recuperar",
                Url = "http://127.0.0.1:8080/Paciente/Recuperar",
                Duration = TimeSpan.FromMilliseconds(250)
            });

            var requisicao = Assert.IsType<RequestTelemetry>(Assert.Single(canal.Itens));
            // The string Url is parsed into a Uri, and Id and Name become the operation id and
            // name.
            Assert.Equal(new Uri("http://127.0.0.1:8080/Paciente/Recuperar"), requisicao.Url);
            Assert.Equal(TimeSpan.FromMilliseconds(250), requisicao.Duration);
            Assert.Equal("op-7", requisicao.Context.Operation.Id);
            Assert.Equal("Paciente\\Recuperar", requisicao.Context.Operation.Name);
            Assert.Equal("sessao-2", requisicao.Context.Session.Id);
        }

        [Fact]
        public void TrackExceptionEntregaAExcecao()
        {
            var erro = new InvalidOperationException("falha na API");

            InsightsService.TrackException(erro);

            var excecao = Assert.IsType<ExceptionTelemetry>(Assert.Single(canal.Itens));
            Assert.Same(erro, excecao.Exception);
        }
    }

    /// <summary>
    /// Sem chave nada se envia. Roda num AppDomain próprio, porque o InsightsService guarda a chave
    /// lida no primeiro uso e o outro grupo de testes a define.
    /// </summary>
    public class InsightsServiceSemChaveTests
    {
        /// <summary>
        /// MarshalByRefObject lets the test call this object by proxy across the AppDomain
        /// boundary, so its code runs against the new domain's static state.
        /// </summary>
        public class Sonda : MarshalByRefObject
        {
            public int EnviarSemChave()
            {
                var canal = new CanalMemoria();
                // An empty key is set in the new domain before any service call, so the service's
                // first read sees it.
                TelemetryConfiguration.Active.InstrumentationKey = "";
                TelemetryConfiguration.Active.TelemetryChannel = canal;

                InsightsService.TrackEvent("AbrirAgenda", "sessao-1");
                InsightsService.TrackRequest(new RequestTrack { Id = "op-1", Name = "Paciente\\Recuperar", Url = "http://127.0.0.1:8080/Paciente/Recuperar" });
                InsightsService.TrackException(new InvalidOperationException("falha na API"));

                // Only the count, an int, crosses back to the calling domain.
                return canal.Itens.Count;
            }
        }

        [Fact]
        public void SemChaveNadaEEnviado()
        {
            var atual = AppDomain.CurrentDomain.SetupInformation;
            // The new domain uses the same base folder and config file, so it loads the same
            // assemblies and settings.
            var dominio = AppDomain.CreateDomain("SemChave", null, new AppDomainSetup
            {
                ApplicationBase = atual.ApplicationBase,
                ConfigurationFile = atual.ConfigurationFile
            });
            try
            {
                var sonda = (Sonda)dominio.CreateInstanceAndUnwrap(typeof(Sonda).Assembly.FullName, typeof(Sonda).FullName);

                Assert.Equal(0, sonda.EnviarSemChave());
            }
            finally
            {
                // Unloading in finally discards the domain and its static state even when the
                // assertion fails.
                AppDomain.Unload(dominio);
            }
        }
    }
}
