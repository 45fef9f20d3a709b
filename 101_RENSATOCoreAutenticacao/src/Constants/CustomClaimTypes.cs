/*
 * Claim type names that JwtGenerator writes and JwtAuthenticator reads back.
 */
namespace RENSATO.Core.Autenticacao.Constants
{
    public static class CustomClaimTypes
    {
        public const string ID_EMPRESA = "empresaId";

        public const string NOME_CLIENTE = "nomeCliente";

        public const string TIPO_SISTEMA = "tipoSistema";
    }
}
