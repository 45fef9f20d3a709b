/*
 * Wraps a user name and password in a DTO, serializes it to JSON, sends it through a request
 * helper bound to the injected Sistema, and reports the outcome as a bool.
 */
using ValreNia.Sistema;
using RENSATO.Core.JSON;
using RENSATO.Entities.Seguranca.DTO;
using RENSATO.Core.Http;

namespace ClientesWeb
{
    public class ClienteWebUsuario
    {
        private readonly Sistema sistema;

        public ClienteWebUsuario(Sistema sistema) => 
            this.sistema = sistema ?? throw new System.ArgumentNullException(nameof(sistema));

        public bool AtualizarSenhaHash(string usuario, string senha)
        {
            var lbDTO = new AtualizarHashDTO{
                Usuario = usuario,
                Senha = senha
            };
            var lbDTOjson = JSONUtil.Serialize(lbDTO);
            var lbDTORetorno = HttpClientTask.CreateRequestSeguranca(sistema, "Usuario", "AtualizarSenhaHashIPv3", HttpMethod.GET, lbDTOjson);
            
            // An error flag on the response makes this return false; the response content is not
            // read.
            return !lbDTORetorno.HasError;
        }
    }
}
