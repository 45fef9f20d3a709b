/*
 * Runs ConsultaTabelaVersao against a local HTTP server. The server's base URL is written under
 * the registry key named after the test system, which is also the first field of the session
 * string. The server answers only the four URLs in its switch and returns 404 for anything else.
 * Each test loads with CarregarAsc, CarregarDesc or CarregarVigente and checks MensagemErro on
 * failure. It then walks the result with Ler, reading Codigo and Datainicio after each true
 * return.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using RENSATO.Interop.TabelaPreco;
using RENSATO.Tests.Comum;
using Xunit;

namespace RENSATO.Interop.TabelaPreco.Tests
{
    /// <summary>
    /// ConsultaTabelaVersao as a host calls it: company 16 -> clinic 16 -> its Simpro table in
    /// region 2 -> the versions of that region; the clinic has no Brasindice table.
    /// </summary>
    public class ConsultaTabelaVersaoTests : IDisposable
    {
        private const string SISTEMA = "TesteTabelaVersao";
        /// <summary>
        /// Fields are separated by '|'; the 16 is the company id that appears in the first URL the
        /// consulta calls.
        /// </summary>
        private const string SESSAO = SISTEMA + "|CLIENTE|16|Clinica|1|admin|1";
        private readonly ServidorTeste _servidor;

        public ConsultaTabelaVersaoTests()
        {
            // Matching is on the raw URL including the query string, so any change in parameter
            // order or spelling gets the 404 branch.
            _servidor = new ServidorTeste(req =>
            {
                switch (req.Url)
                {
                    case "/Clinica/RecuperarPorEmpresa/16":
                        return Tuple.Create(200, "16");
                    case "/TabelaPreco/RecuperarPorTipoEClinica?idClinica=16&tipo=S":
                        // Clinic 16's table of type S lies in region 2, which the version query
                        // then carries as idRegiao. The empty list for type B is the unconfigured
                        // case.
                        return Tuple.Create(200, "[{\"RegiaoId\":2}]");
                    case "/TabelaPreco/RecuperarPorTipoEClinica?idClinica=16&tipo=B":
                        return Tuple.Create(200, "[]");
                    case "/api/faturamento/TabelaVersao/ObterPorTipoERegiao?tipo=1&idRegiao=2":
                        // The versions come back out of date order, so each expected order below
                        // must come from the consulta's own sorting.
                        return Tuple.Create(200, "[" +
                            "{\"Codigo\":\"SIMPRO 2024.07\",\"DataInicioVigencia\":\"2024-07-01T00:00:00\"}," +
                            "{\"Codigo\":\"SIMPRO 2024.01\",\"DataInicioVigencia\":\"2024-01-05T00:00:00\"}," +
                            "{\"Codigo\":\"SIMPRO 2025.01\",\"DataInicioVigencia\":\"2025-01-10T00:00:00\"}]");
                    default:
                        return Tuple.Create(404, "Ação não encontrada");
                }
            });
            using (var chave = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\ValreNia\" + SISTEMA))
                chave.SetValue("UrlServidor", _servidor.Url);
        }

        public void Dispose()
        {
            // Passing false keeps teardown from throwing if the key is already gone.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\ValreNia\" + SISTEMA, false);
            _servidor.Dispose();
        }

        /// <summary>
        /// Consumes the cursor: calls Ler until it returns false, formatting each row as code,
        /// space, start date.
        /// </summary>
        private static List<string> LerTodos(ConsultaTabelaVersao consulta)
        {
            var codigos = new List<string>();
            while (consulta.Ler())
                codigos.Add(consulta.Codigo + " " + consulta.Datainicio.ToString("yyyy-MM-dd"));
            return codigos;
        }

        [Fact]
        public void CarregarAscFazAsTresChamadasELeDaMaisAntiga()
        {
            var consulta = new ConsultaTabelaVersao();

            Assert.True(consulta.CarregarAsc(SESSAO, "S"), consulta.MensagemErro);

            // The server must see exactly these three GETs in this order; type "S" turns up as
            // tipo=1 in the version query.
            Assert.Equal(new[]
            {
                "GET /Clinica/RecuperarPorEmpresa/16",
                "GET /TabelaPreco/RecuperarPorTipoEClinica?idClinica=16&tipo=S",
                "GET /api/faturamento/TabelaVersao/ObterPorTipoERegiao?tipo=1&idRegiao=2"
            }, _servidor.Recebidos.ConvertAll(r => r.Metodo + " " + r.Url));
            // Ascending order runs by start date, oldest first, whatever order the server used.
            Assert.Equal(new[] { "SIMPRO 2024.01 2024-01-05", "SIMPRO 2024.07 2024-07-01", "SIMPRO 2025.01 2025-01-10" },
                LerTodos(consulta));
            // Once past the end, further calls to Ler keep returning false.
            Assert.False(consulta.Ler());
        }

        [Fact]
        public void DescLeDaMaisNovaEVigenteSoAsIniciadasAteAData()
        {
            var desc = new ConsultaTabelaVersao();
            Assert.True(desc.CarregarDesc(SESSAO, "S"), desc.MensagemErro);
            Assert.Equal(new[] { "SIMPRO 2025.01 2025-01-10", "SIMPRO 2024.07 2024-07-01", "SIMPRO 2024.01 2024-01-05" },
                LerTodos(desc));

            // A version starting on the date itself is already in force.
            var vigente = new ConsultaTabelaVersao();
            Assert.True(vigente.CarregarVigente(SESSAO, "S", new DateTime(2025, 1, 10)), vigente.MensagemErro);
            // All three versions start on or before the given day and come newest first, the same
            // order as CarregarDesc.
            Assert.Equal(new[] { "SIMPRO 2025.01 2025-01-10", "SIMPRO 2024.07 2024-07-01", "SIMPRO 2024.01 2024-01-05" }, LerTodos(vigente));
        }

        [Fact]
        public void CarregarDeNovoNoMesmoObjetoLeDesdeAPrimeira()
        {
            var consulta = new ConsultaTabelaVersao();
            Assert.True(consulta.CarregarDesc(SESSAO, "S"), consulta.MensagemErro);
            LerTodos(consulta);

            // The date is one day before the newest version starts, so that version drops out.
            // Reloading the same object also restarts reading at the first row, even though the
            // earlier result was read to the end.
            Assert.True(consulta.CarregarVigente(SESSAO, "S", new DateTime(2025, 1, 9)), consulta.MensagemErro);
            Assert.Equal(new[] { "SIMPRO 2024.07 2024-07-01", "SIMPRO 2024.01 2024-01-05" }, LerTodos(consulta));
        }

        [Fact]
        public void TipoDesconhecidoOuTabelaNaoConfiguradaDaoErro()
        {
            var desconhecido = new ConsultaTabelaVersao();
            Assert.False(desconhecido.CarregarDesc(SESSAO, "X"));
            Assert.Contains("Tipo não reconhecido. Tipo: X", desconhecido.MensagemErro);
            // An unknown type is rejected before any HTTP request is made.
            Assert.Empty(_servidor.Recebidos);

            var semTabela = new ConsultaTabelaVersao();
            // The type B table query returns an empty list, so the load fails with a message and
            // leaves nothing to read.
            Assert.False(semTabela.CarregarVigente(SESSAO, "B", new DateTime(2025, 1, 31)));
            Assert.Contains("não está configurada", semTabela.MensagemErro);
            Assert.False(semTabela.Ler());
        }
    }
}
