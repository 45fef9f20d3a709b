/*
 * Holds whether token lifetime is validated, defaulting to true, for JwtAuthenticator.
 */
namespace RENSATO.Core.Autenticacao
{
    public class AutheticationOptions
    {
        public bool ValidateLifetime { get; }

        public AutheticationOptions(bool validateLifetime = true)
        {
            ValidateLifetime = validateLifetime;
        }
    }
}
