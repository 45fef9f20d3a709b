/*
 * Calls the report data services directly and awaits their result objects, against a server
 * expected at a fixed loopback address with seeded rows. Each test builds a Sistema with
 * clinic-side settings, calls one service and checks IsSuccess, Value and Error. The last test
 * uses a port where nothing listens, to show that connection failures come back as failed results.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using RENSATO.Entities.Gemed.Relatorio.DTO;
using RENSATO.UI.Windows.Domain.Relatorios;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.Windows.Domain.Relatorios.Tests
{
    /// <summary>
    /// The report data services as a screen awaits them, against the stand-in server (127.0.0.1:8089,
    /// started by .ci/run) and its seed rows.
    /// </summary>
    public class DataServicesTests
    {
        /// <summary>
        /// The optional URL lets the offline test point the same setup at an unused port.
        /// </summary>
        private static Sistema CriarSistema(string pUrl = "http://127.0.0.1:8089/")
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            // A user id is set here, unlike the CRUD tests; these services run with it present.
            sis.Usuario.IdUsuario = 1;
            sis.Parametros.pAddItem("Sistema", "UrlServidor", pUrl);
            return sis;
        }

        [Fact]
        public async Task CurvaABC_DevolveOsMedicamentosDoPeriodoPorValorComAClasse()
        {
            var filtro = new FiltroRelatorioABCMedicamentosDTO { IdClinica = 16, IdUnidadeEstoque = 1, DataInicial = new DateTime(2025, 3, 1), DataFinal = new DateTime(2025, 3, 31) };

            var resultado = await ABCMedicamentosDataService.ObterDadosRelatorioCurvaABCMedicamentos(CriarSistema(), filtro);

            // Passing Error as the assertion message surfaces the server's text when the call
            // fails.
            Assert.True(resultado.IsSuccess, resultado.Error);
            // The expected order is by total value, highest first, each item with its class
            // letter; the first item totals 15600.
            Assert.Equal(new[] { "Trastuzumabe 440 mg A", "Paclitaxel 300 mg B", "Ondansetrona 8 mg B", "Soro fisiológico 0,9% 250 ml C", "Dexametasona 4 mg C" },
                resultado.Value.Select(i => i.Medicamento + " " + i.Classe).ToArray());
            Assert.Equal(15600m, resultado.Value[0].ValorTotal);
        }

        [Fact]
        public async Task PacientesPorMedicoEConvenio_FiltraPelaClassificacao()
        {
            var filtro = new FiltroRelatorioPacientePorMedicoConvenioDTO { IdClinica = 16, DataInicial = new DateTime(2025, 3, 1), DataFinal = new DateTime(2025, 4, 30), IdAgendaClassificacao = 3 };

            var resultado = await PacientePorMedicoEConvenioDataService.ObterDadosRelatorioPacientePorMedicoConvenio(CriarSistema(), filtro);

            Assert.True(resultado.IsSuccess, resultado.Error);
            // Classification 3 narrows a two-month period to a single row.
            var linha = Assert.Single(resultado.Value);
            Assert.Equal("Dr. Ricardo Menezes | Unimed Porto Alegre | Ana Cristina Rocha | 1", string.Join(" | ", linha.Profissional, linha.Convenio, linha.Paciente, linha.Quantidade));
        }

        [Fact]
        public async Task ListasDoFiltro_MedicosAtivosEConveniosDaClinica()
        {
            var medicos = await PacientePorMedicoEConvenioDataService.ObterListaProfissionaisPorStatusCategoria(CriarSistema(), 16);
            var convenios = await PacientePorMedicoEConvenioDataService.ObterListaConveniosPorClinica(CriarSistema(), 16);
            // Clinic 999 has no linked insurers; the test expects an empty successful list rather
            // than a failure.
            var semVinculo = await PacientePorMedicoEConvenioDataService.ObterListaConveniosPorClinica(CriarSistema(), 999);

            Assert.Equal(new[] { "Dr. Ricardo Menezes", "Dra. Fernanda Rocha" }, medicos.Value.Select(p => p.Nome).ToArray());
            // Linked to clinic 16 (ConvenioClinica): IPE and Unimed, active, and the private one (inactive) since trazerParticular is sent; each by its name.
            Assert.Equal(new[] { "5 IPE Saúde", "7 Unimed Porto Alegre", "9 Particular" }, convenios.Value.Select(c => c.IdConvenio + " " + c.Descricao).ToArray());
            Assert.Empty(semVinculo.Value);
        }

        [Fact]
        public async Task ServidorForaDoAr_VoltaComoFalhaENaoComoExcecao()
        {
            // The port is reserved and released at once, so the calls below hit a port with
            // nothing listening.
            var porta = new TcpListener(IPAddress.Loopback, 0);
            porta.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)porta.LocalEndpoint).Port + "/";
            porta.Stop();

            var clinicas = await PacientePorMedicoEConvenioDataService.ObterListaClinicasAtiva(CriarSistema(url));
            var unidades = await ABCMedicamentosDataService.ObterListaUnidadesEstoqueAtivas(CriarSistema(url), 16);

            // A failure carries a non-empty Error and a null Value, and no exception escapes the
            // await.
            Assert.True(clinicas.IsFailure);
            Assert.False(string.IsNullOrEmpty(clinicas.Error));
            Assert.Null(clinicas.Value);
            // The stock-unit service is expected to fail in the same way.
            Assert.True(unidades.IsFailure);
        }
    }
}
