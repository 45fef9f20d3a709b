/*
 * Builds a signed JWT from a Sistema. It carries five claims: user id and login, company id,
 * client name and system type. The token is signed with HS256 using the UTF-8 bytes of the secret.
 * JwtAuthenticator reads the same claims back, so both sides must use the same issuer, audience
 * and secret.
 */
using RENSATO.Core.Autenticacao.Constants;
using ValreNia.Sistema;
using Microsoft.IdentityModel.Tokens;
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text;

namespace RENSATO.Core.Autenticacao
{
    public static class JwtGenerator
    {
        public static string GerarToken(Sistema sistema, string issuer, string audience, double expirationMinutes, string secret)
        {
            var tokenHandler = new JwtSecurityTokenHandler();

            // The arguments are issuer, audience, claims, notBefore and expires. A null notBefore
            // adds no nbf claim, and an expirationMinutes of 30 sets expiry 30 minutes after
            // creation.
            var jwt = new JwtSecurityToken
            (
                issuer,
                audience,
                CriarClaims(sistema),
                null,
                DateTime.Now.Add(TimeSpan.FromMinutes(expirationMinutes)),
                ObterSigningCredentias(secret)
            );

            return tokenHandler.WriteToken(jwt);
        }

        private static SigningCredentials ObterSigningCredentias(string segredo)
        {
            return new SigningCredentials(ObterChaveSimetrica(segredo), "HS256");
        }

        private static IEnumerable<Claim> CriarClaims(Sistema sistema)
        {
            return new List<Claim>()
            {
                new Claim(ClaimTypes.NameIdentifier, sistema.Usuario.IdUsuario.ToString()),
                new Claim(ClaimTypes.Name, sistema.Usuario.Login),
                new Claim(CustomClaimTypes.ID_EMPRESA, sistema.Empresa.IdEmpresa.ToString()),
                new Claim(CustomClaimTypes.NOME_CLIENTE, sistema.Cliente.Nome),
                new Claim(CustomClaimTypes.TIPO_SISTEMA, sistema.Sistema.Sistema)
            };
        }

        /// <summary>
        /// The key bytes come from UTF-8, as in the validator.
        /// </summary>
        private static SymmetricSecurityKey ObterChaveSimetrica(string segredo)
        {
            return new SymmetricSecurityKey(Encoding.UTF8.GetBytes(segredo));
        }
    }
}
