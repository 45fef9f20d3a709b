/*
 * Turns a JWT string into a Sistema. JwtValidator first checks the token against the stored
 * issuer, audience, secret and lifetime flag. Only if that succeeds is the token decoded again to
 * read its claims. ObterSistema maps the five claims that JwtGenerator writes into the Usuario,
 * Empresa, Cliente and SistemaInfo parts. Failures carry an empty message, and an expired token
 * keeps the ExpiredToken status code so callers can tell it apart from other rejections.
 */
using RENSATO.Core.Autenticacao.Constants;
using RENSATO.Core.Autenticacao.Interfaces;
using RENSATO.Entities.Core.Wrappers;
using ValreNia.Sistema;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;
using Microsoft.IdentityModel.Tokens;

namespace RENSATO.Core.Autenticacao
{
    public class JwtAuthenticator : ITokenAuthenticator
    {
        private readonly string _issuer;
        private readonly string _audience;
        private readonly string _secret;

        /// <summary>
        /// Only ValidateLifetime is used, and it is forwarded to the validator on every call.
        /// </summary>
        private readonly AutheticationOptions _options;

        public JwtAuthenticator(string issuer, string audience, string secret, AutheticationOptions options)
        {
            _issuer = issuer;
            _audience = audience;
            _secret = secret;

            _options = options;
        }

        public Result<Sistema> AutenticarToken(string token)
        {
            var retornoValidacao = JwtValidator.ValidarToken(token, _issuer, _audience, _secret, _options.ValidateLifetime);
            if (retornoValidacao.IsSuccess)
            {
                // Claims are read only after validation, because ReadJwtToken decodes the token
                // without checking its signature.
                var jwtToken = new JwtSecurityTokenHandler().ReadJwtToken(token);
                if (jwtToken is null)
                    return Result.Fail<Sistema>(System.String.Empty);

                return Result.OK(ObterSistema(jwtToken));
            }

            // The validator's status is rewrapped as a Result<Sistema>, because the untyped Result
            // from JwtValidator cannot be returned directly.
            if (retornoValidacao.StatusCode == "ExpiredToken")
                return Result.FailWithStatusCode<Sistema>(System.String.Empty, "ExpiredToken");

            // Any other validation failure, such as a wrong signature, issuer or audience, or a
            // malformed token.
            return Result.Fail<Sistema>(System.String.Empty);
        }

        private Sistema ObterSistema(JwtSecurityToken jwtToken)
        {
            return new Sistema()
            {
                Usuario = new Usuario()
                {
                    IdUsuario = GetUserIdFromClaims(jwtToken),
                    Login = GetUserNameFromClaims(jwtToken)
                },
                Empresa = new Empresa()
                {
                    IdEmpresa = GetIdEmpresaFromClaims(jwtToken),
                },
                Cliente = new Cliente()
                {
                    Nome = GetNomeClienteFromClaims(jwtToken),
                },
                Sistema = new SistemaInfo()
                {
                    Sistema = GetTipoSistemaFromClaims(jwtToken),
                }
            };
        }

        private string GetTipoSistemaFromClaims(JwtSecurityToken jwtToken)
        {
            // If a claim type appears more than once, FirstOrDefault takes the first occurrence.
            return jwtToken.Claims.FirstOrDefault(x => x.Type == CustomClaimTypes.TIPO_SISTEMA).Value;
        }

        private string GetNomeClienteFromClaims(JwtSecurityToken jwtToken)
        {
            return jwtToken.Claims.FirstOrDefault(x => x.Type == CustomClaimTypes.NOME_CLIENTE).Value;
        }

        private int GetIdEmpresaFromClaims(JwtSecurityToken jwtToken)
        {
            // The generator writes the id with ToString, so a claim value of "7" parses back to 7.
            return int.Parse(jwtToken.Claims.FirstOrDefault(x => x.Type == CustomClaimTypes.ID_EMPRESA).Value);
        }

        private string GetUserNameFromClaims(JwtSecurityToken jwtToken)
        {
            return jwtToken.Claims.FirstOrDefault(x => x.Type == ClaimTypes.Name).Value;
        }

        private int GetUserIdFromClaims(JwtSecurityToken jwtToken)
        {
            return int.Parse(jwtToken.Claims.FirstOrDefault(x => x.Type == ClaimTypes.NameIdentifier).Value);
        }
    }
}
