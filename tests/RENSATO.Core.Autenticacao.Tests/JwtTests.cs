/*
 * Tests JWT round trips. JwtGenerator signs a token from a Sistema with issuer, audience, lifetime
 * and secret, and JwtValidator checks it. JwtAuthenticator validates it and rebuilds the Sistema
 * from its claims. The tests cover the claims carried back and a secret with non-ASCII characters.
 * They also cover a wrong secret, audience or issuer, and expiry on either side of the validator's
 * clock skew. StatusCode stays null for a bad signature, audience or issuer, and is ExpiredToken
 * for an expired token.
 */
using RENSATO.Entities.Core.Wrappers;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.Core.Autenticacao.Tests
{
    public class JwtTests
    {
        /// <summary>
        /// Issuer and audience must match between generation and validation; a change to either
        /// makes the token fail.
        /// </summary>
        private const string cIssuer = "CymeRia";
        private const string cAudience = "EVSATO";
        // HS256 needs a key of at least 256 bits.
        private const string cSegredo = "segredo-de-teste-com-mais-de-32-bytes";

        private static Sistema CriarSistema()
        {
            var sis = new Sistema();
            sis.Usuario.IdUsuario = 7;
            sis.Usuario.Login = "admin";
            sis.Empresa.IdEmpresa = 16;
            sis.Cliente.Nome = "EVSATO";
            sis.Sistema.Sistema = "CymeRia";
            return sis;
        }

        /// <summary>
        /// The defaults match the generator's settings, so each test overrides only the one value
        /// it wants wrong.
        /// </summary>
        private static JwtAuthenticator CriarAutenticador(string audience = cAudience, string segredo = cSegredo, bool validarValidade = true)
        {
            return new JwtAuthenticator(cIssuer, audience, segredo, new AutheticationOptions(validarValidade));
        }

        [Fact]
        public void TokenGeradoAutenticaDeVoltaOSistema()
        {
            string token = JwtGenerator.GerarToken(CriarSistema(), cIssuer, cAudience, 30, cSegredo);

            Assert.True(JwtValidator.ValidarToken(token, cIssuer, cAudience, cSegredo).IsSuccess);
            Result<Sistema> resultado = CriarAutenticador().AutenticarToken(token);

            Assert.True(resultado.IsSuccess);
            // User id, login, company, client and system all survive the round trip, so the token
            // carries each of them.
            Assert.Equal(7, resultado.Value.Usuario.IdUsuario);
            Assert.Equal("admin", resultado.Value.Usuario.Login);
            Assert.Equal(16, resultado.Value.Empresa.IdEmpresa);
            Assert.Equal("EVSATO", resultado.Value.Cliente.Nome);
            Assert.Equal("CymeRia", resultado.Value.Sistema.Sistema);
        }

        [Fact]
        public void SegredoComAcentoValidaOTokenQueGerou()
        {
            // The secret holds non-ASCII characters, so generator and validator must turn it into
            // the same key bytes.
            const string segredo = "segredo-de-configuração-com-acentuação";
            string token = JwtGenerator.GerarToken(CriarSistema(), cIssuer, cAudience, 30, segredo);

            Assert.True(JwtValidator.ValidarToken(token, cIssuer, cAudience, segredo).IsSuccess);
        }

        [Fact]
        public void TokenComSegredoOuAudienceErradosFalhaSemCodigo()
        {
            string token = JwtGenerator.GerarToken(CriarSistema(), cIssuer, cAudience, 30, cSegredo);

            // The wrong secret is still 35 bytes, over the 32 that HS256 needs, so the failure
            // comes from the signature and not from the key length.
            Result<Sistema> segredoErrado = CriarAutenticador(segredo: "outro-segredo-de-teste-com-32-bytes").AutenticarToken(token);
            Result<Sistema> audienceErrada = CriarAutenticador(audience: "OUTRO").AutenticarToken(token);
            Result emissorErrado = JwtValidator.ValidarToken(token, "Outro", cAudience, cSegredo);

            Assert.False(segredoErrado.IsSuccess);
            Assert.Null(segredoErrado.StatusCode);
            Assert.False(audienceErrada.IsSuccess);
            Assert.Null(audienceErrada.StatusCode);
            Assert.False(emissorErrado.IsSuccess);
            Assert.Null(emissorErrado.StatusCode);
        }

        [Fact]
        public void TokenVencidoAlemDaToleranciaFalhaComExpiredToken()
        {
            // Expired 60 s ago: past the validator's 10 s clock skew.
            string vencido = JwtGenerator.GerarToken(CriarSistema(), cIssuer, cAudience, -1, cSegredo);
            // Expired 3 s ago: still inside the clock skew.
            string naTolerancia = JwtGenerator.GerarToken(CriarSistema(), cIssuer, cAudience, -0.05, cSegredo);

            // The lifetime argument counts minutes. The validator alone and the authenticator both
            // report the same ExpiredToken code.
            Assert.Equal("ExpiredToken", JwtValidator.ValidarToken(vencido, cIssuer, cAudience, cSegredo).StatusCode);
            Result<Sistema> resultado = CriarAutenticador().AutenticarToken(vencido);
            Assert.False(resultado.IsSuccess);
            Assert.Equal("ExpiredToken", resultado.StatusCode);
            Assert.True(CriarAutenticador().AutenticarToken(naTolerancia).IsSuccess);
            // With the lifetime check turned off the expired token is accepted.
            Assert.Equal("admin", CriarAutenticador(validarValidade: false).AutenticarToken(vencido).Value.Usuario.Login);
        }
    }
}
