/*
 * Checks ClienteWebUsuario.AtualizarSenhaHash. It sends the user and password as a JSON object,
 * escaped into the last URL segment of a GET request. It returns true only when the server answers
 * 200 with true. The local server decodes that segment and accepts only the user admin; for anyone
 * else it answers 404, which the client turns into false.
 */
using System;
using ClientesWeb;
using RENSATO.Tests.Comum;
using ValreNia.Sistema;
using Xunit;

namespace ClientesWeb.Tests
{
    public class ClienteWebUsuarioTests
    {
        [Fact]
        public void AtualizarSenhaHashEnviaODTOEDizSeOServidorAceitou()
        {
            // The security API knows only the user "admin".
            using (var servidor = new ServidorTeste(req =>
            {
                const string PREFIXO = "/api/seguranca/Usuario/AtualizarSenhaHashIPv3/";
                if (req.Metodo != "GET" || !req.Url.StartsWith(PREFIXO))
                    return Tuple.Create(404, "Ação não encontrada");
                return Uri.UnescapeDataString(req.Url.Substring(PREFIXO.Length)).Contains("\"Usuario\":\"admin\"")
                    ? Tuple.Create(200, "true")
                    : Tuple.Create(404, "Usuário não encontrado");
            }))
            {
                // Of this Sistema only the server address matters here, and the next line
                // overwrites it with the local server's Url.
                var sistema = new Sistema("Teste|CLIENTE|16|Clinica|1|admin|1");
                sistema.URLServidor = servidor.Url;
                var cliente = new ClienteWebUsuario(sistema);

                Assert.True(cliente.AtualizarSenhaHash("admin", "n0va$enha"));
                Assert.Equal("{\"Usuario\":\"admin\",\"Senha\":\"n0va$enha\"}",
                    Uri.UnescapeDataString(servidor.Recebidos[0].Url.Substring(servidor.Recebidos[0].Url.LastIndexOf('/') + 1)));

                Assert.False(cliente.AtualizarSenhaHash("ninguem", "x"));
            }
        }
    }
}
