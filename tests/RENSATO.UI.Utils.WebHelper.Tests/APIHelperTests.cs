/*
 * Exercises the generic APIHelper against a ServidorTeste that knows only patient 7 and accepts
 * inserting "Rui Lima". The URLs the server receives show how each call maps to a controller and
 * action, and how the status filter becomes a query string. Server errors become exceptions from
 * Get and Post, and a failed result from GetAsync.
 */
using System;
using RENSATO.Core.Http;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.Tests.Comum;
using RENSATO.UI.Utils.WebHelper.Base;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.Utils.WebHelper.Tests
{
    /// <summary>
    /// The name of the type, Paciente, is what the helper uses as the controller in the URL.
    /// </summary>
    public class Paciente
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }

    /// <summary>
    /// The helpers against a server that knows patient 7 and refuses anything else.
    /// </summary>
    public class APIHelperTests : IDisposable
    {
        private readonly ServidorTeste _servidor;
        private readonly Sistema _sistema;

        public APIHelperTests()
        {
            _servidor = new ServidorTeste(req =>
            {
                // Patient 7 is found both by path id and by the id query parameter.
                if (req.Url == "/Paciente/Recuperar/7" || req.Url == "/Paciente/Recuperar?id=7")
                    return Tuple.Create(200, "{\"Id\":7,\"Nome\":\"Ana Souza\"}");
                if (req.Url.StartsWith("/Paciente/RecuperarLista"))
                    return Tuple.Create(200, "[{\"Id\":7,\"Nome\":\"Ana Souza\"}]");
                // Inserting succeeds with an empty 200 only when the posted JSON carries the name
                // "Rui Lima".
                if (req.Url == "/Paciente/Inserir" && req.Corpo.Contains("\"Nome\":\"Rui Lima\""))
                    return Tuple.Create(200, "");
                return Tuple.Create(404, "Paciente não encontrado");
            });
            _sistema = new Sistema("Teste|CLIENTE|16|Clinica|1|admin|1");
            // The server URL is set directly on the Sistema, so no registry key is involved.
            _sistema.URLServidor = _servidor.Url;
        }

        public void Dispose()
        {
            _servidor.Dispose();
        }

        [Fact]
        public void GetEPostUsamAControllerDoTipo()
        {
            Assert.Equal("Ana Souza", APIHelper<Paciente>.Get(_sistema, 7).Nome);
            // Ativos sends Status=A and returns the one-patient list.
            Assert.Single(APIHelper<Paciente>.Get(_sistema, CRUDBaseFiltroStatus.Ativos));
            // The results are not checked; only the URLs these calls produce are.
            APIHelper<Paciente>.Get(_sistema, CRUDBaseFiltroStatus.Inativos);
            APIHelper<Paciente>.Get(_sistema, CRUDBaseFiltroStatus.Todos);
            // Post maps to the Inserir action.
            APIHelper<Paciente>.Post(_sistema, new Paciente { Nome = "Rui Lima" });

            Assert.Equal(new[]
            {
                "GET /Paciente/Recuperar/7",
                "GET /Paciente/RecuperarLista?Status=A",
                "GET /Paciente/RecuperarLista?Status=I",
                "GET /Paciente/RecuperarLista",
                "POST /Paciente/Inserir"
            }, _servidor.Recebidos.ConvertAll(r => r.Metodo + " " + r.Url));
        }

        [Fact]
        public void ErroDoServidorViraExcecaoComAcaoEController()
        {
            // Id 99 gets a 404, which becomes an Exception naming the action and controller,
            // followed by the server's text.
            var get = Assert.Throws<Exception>(() => APIHelper<Paciente>.Get(_sistema, 99));
            Assert.Equal("Ocorreu um erro na chamada Recuperar da controller Paciente. Erro: Paciente não encontrado", get.Message);

            // The name "Outro" does not match, so Inserir also gets the 404.
            var post = Assert.Throws<Exception>(() => APIHelper<Paciente>.Post(_sistema, new Paciente { Nome = "Outro" }));
            Assert.Equal("Ocorreu um erro na chamada Inserir da controller Paciente. Erro: Paciente não encontrado", post.Message);
        }

        [Fact]
        public void GetAsyncDevolveOValorOuAFalha()
        {
            // HttpParameter sends the id as the query "?id=7".
            var ok = APIHelper.GetAsync<Paciente>(_sistema, "Paciente", "Recuperar", new HttpParameter().Add("id", 7)).Result;
            Assert.True(ok.IsSuccess);
            Assert.Equal("Ana Souza", ok.Value.Nome);

            var falha = APIHelper.GetAsync<Paciente>(_sistema, "Paciente", "Recuperar", new HttpParameter().Add("id", 99)).Result;
            Assert.True(falha.IsFailure);
            // The failure carries the server's body as Error instead of throwing.
            Assert.Equal("Paciente não encontrado", falha.Error);
        }
    }
}
