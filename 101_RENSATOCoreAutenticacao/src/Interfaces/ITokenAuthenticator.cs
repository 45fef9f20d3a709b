/*
 * Contract for turning a token string into a Result-wrapped Sistema.
 */
using RENSATO.Entities.Core.Wrappers;
using ValreNia.Sistema;

namespace RENSATO.Core.Autenticacao.Interfaces
{
    public interface ITokenAuthenticator
    {
        Result<Sistema> AutenticarToken(string token);
    }
}
