/*
 * Checks a JWT's signature, issuer and audience, and optionally its lifetime. The outcome is
 * returned as a Result instead of an exception, and expiry is the only case given its own status
 * code.
 */
using RENSATO.Entities.Core.Wrappers;
using Microsoft.IdentityModel.Tokens;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Text;

namespace RENSATO.Core.Autenticacao
{
    public static class JwtValidator
    {
        public static Result ValidarToken(string token, string issuer, string audience, string secret, bool validateLifetime = true)
        {
            try
            {
                // ClockSkew of 10 seconds means a token that expired 5 seconds ago still passes,
                // while one that expired 15 seconds ago throws the expired exception.
                new JwtSecurityTokenHandler().ValidateToken(token, new TokenValidationParameters
                {
                    ValidateLifetime = validateLifetime,
                    ValidateIssuerSigningKey = true,
                    ValidateIssuer = true,
                    ValidateAudience = true,
                    ValidIssuer = issuer,
                    ValidAudience = audience,
                    IssuerSigningKey = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(secret)),
                    ClockSkew = new TimeSpan(0, 0, 10)
                }, out _);
            }
            catch (SecurityTokenExpiredException)
            {
                // Reached only when validateLifetime is true, because with it off, expiry is never
                // checked.
                return Result.FailWithStatusCode(String.Empty, "ExpiredToken");
            }
            catch (Exception)
            {
                // Every other failure, including a malformed token, bad signature or wrong issuer
                // or audience, collapses into a plain failure.
                return Result.Fail(String.Empty);
            }

            return Result.OK();
        }
    }
}
