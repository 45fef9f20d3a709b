/*
 * Runs ActiveDirectoryAuthentication.Autenticar against the directory on LDAP_PORTA. A correct
 * bind returns success with the account name as the directory stores it. A wrong password lets the
 * directory's COM exception escape. A group the user is not in, an unmatched sAMAccountName and an
 * unreachable server come back as failed Results with fixed messages. An empty path or user throws
 * ArgumentException.
 */
using System;
using System.DirectoryServices;
using RENSATO.Infra.ActiveDirectory;
using Xunit;

namespace RENSATO.Infra.ActiveDirectory.Tests
{
    /// <summary>
    /// Signs in against the clinic's directory that ldap/iniciar.sh starts on 127.0.0.1 (port
    /// LDAP_PORTA, 3890 unless set), seeded from ldap/clinica.ldif.
    /// </summary>
    public class ActiveDirectoryAuthenticationTests
    {
        private static readonly string Porta = Environment.GetEnvironmentVariable("LDAP_PORTA") ?? "3890";
        /// <summary>
        /// Base DN of the seeded tree; every test except the unreachable-server one binds here.
        /// </summary>
        private static readonly string Path = "LDAP://127.0.0.1:" + Porta + "/dc=clinica,dc=local";

        [Fact]
        public void Autenticar_SenhaCerta_DevolveONomeDaContaComoODiretorioGuarda()
        {
            // The login is passed in capitals yet the value comes back in lower case, so the name
            // is read from the directory entry, not echoed from the input.
            var resultado = ActiveDirectoryAuthentication.Autenticar("MARIA.SOUZA", "Maria@2024", Path);

            Assert.True(resultado.IsSuccess, resultado.Error);
            Assert.Equal("maria.souza", resultado.Value);
        }

        [Fact]
        public void Autenticar_SenhaErrada_NaoEntra()
        {
            // OpenLDAP answers a wrong password with code 49 and no AD sub-code (", data 52e"),
            // so the code rethrows the directory's error instead of mapping it.
            var erro = Assert.Throws<DirectoryServicesCOMException>(
                () => ActiveDirectoryAuthentication.Autenticar("maria.souza", "Joao@2024", Path));

            // ExtendedError carries the directory's result code unchanged.
            Assert.Equal(49, erro.ExtendedError);
        }

        [Theory]
        [InlineData("maria.souza", "Maria@2024", "medicos", true)]
        [InlineData("joao.pereira", "Joao@2024", "Medicos", false)]
        public void Autenticar_ComGrupo_SoEntraQuemPertence(string usuario, string senha, string grupo, bool entra)
        {
            // Both accounts bind with their own correct password, so the outcome depends only on
            // group membership.
            var resultado = ActiveDirectoryAuthentication.Autenticar(usuario, senha, Path, grupo);

            Assert.Equal(entra, resultado.IsSuccess);
            if (entra)
                Assert.Equal(usuario, resultado.Value);
            else
                Assert.Equal(@"Usuário não pertencente ao grupo ""Medicos"".", resultado.Error);
        }

        [Fact]
        public void Autenticar_ContaSemSAMAccountNameIgualAoLogin_UsuarioNaoEncontrado()
        {
            // The bind by full DN succeeds, but no account's sAMAccountName is that DN.
            var resultado = ActiveDirectoryAuthentication.Autenticar(
                "cn=Joao Pereira,ou=Usuarios,dc=clinica,dc=local", "Joao@2024", Path);

            Assert.False(resultado.IsSuccess);
            Assert.Equal("Usuário não encontrado.", resultado.Error);
        }

        [Fact]
        public void Autenticar_SemServidorNoPath_PathNaoEncontrado()
        {
            // Port 1 has nothing listening. That case maps to the path-not-found message instead
            // of an exception.
            var resultado = ActiveDirectoryAuthentication.Autenticar("maria.souza", "Maria@2024", "LDAP://127.0.0.1:1/dc=clinica,dc=local");

            Assert.False(resultado.IsSuccess);
            Assert.Equal("Path do Active Directory informado não encontrado.", resultado.Error);
        }

        [Theory]
        [InlineData(true, "Domínio deve ser passado.")]
        [InlineData(false, "Usuário deve ser passado.")]
        public void Autenticar_SemPathOuSemUsuario_Lanca(bool semPath, string mensagem)
        {
            // Each case leaves only one argument empty, so the message shows which check fired.
            var erro = Assert.Throws<ArgumentException>(() => ActiveDirectoryAuthentication.Autenticar(
                semPath ? "maria.souza" : "", "Maria@2024", semPath ? "" : Path));

            Assert.Equal(mensagem, erro.Message);
        }
    }
}
