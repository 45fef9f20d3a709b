// Stand-in for System.DirectoryServices.DirectoryEntry: a node of the directory named by an
// "LDAP://host[:porta]/dn" path, bound with the given user's credentials.
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace System.DirectoryServices
{
    public class DirectoryEntry : IDisposable
    {
        private const int PORTA_LDAP = 389;
        private const int LDAP_CREDENCIAIS_INVALIDAS = 49;

        private readonly string cHost;
        private readonly int cPorta = PORTA_LDAP;
        private readonly string cUsuario;
        private readonly string cSenha;
        private LdapConexao cConexao;

        public DirectoryEntry(string path, string username, string password)
        {
            Path = path;
            cUsuario = username;
            cSenha = password;

            string resto = path.StartsWith("LDAP://", StringComparison.OrdinalIgnoreCase) ? path.Substring(7) : path;
            int barra = resto.IndexOf('/');
            string servidor = barra >= 0 ? resto.Substring(0, barra) : resto;
            DistinguishedName = barra >= 0 ? resto.Substring(barra + 1) : string.Empty;

            int doisPontos = servidor.LastIndexOf(':');
            if (doisPontos > 0)
            {
                cHost = servidor.Substring(0, doisPontos);
                cPorta = int.Parse(servidor.Substring(doisPontos + 1));
            }
            else
            {
                cHost = servidor;
            }
        }

        public string Path { get; }

        internal string DistinguishedName { get; }

        /// <summary>Binds with the entry's credentials (on first use) and gives the bound entry.</summary>
        public object NativeObject
        {
            get
            {
                ObterConexao();
                return this;
            }
        }

        /// <summary>
        /// The open, bound connection. A name without '=' is an account name, as ADSI takes it:
        /// the directory is asked which entry holds that sAMAccountName and the bind uses its DN.
        /// </summary>
        internal LdapConexao ObterConexao()
        {
            if (cConexao != null)
            {
                return cConexao;
            }

            LdapConexao conexao;
            try
            {
                conexao = new LdapConexao(cHost, cPorta);
            }
            catch (SocketException)
            {
                // What ADSI on the clinic's (pt-BR) Windows reports when no directory answers.
                throw new COMException("O servidor não está operacional.", unchecked((int)0x8007203A));
            }

            try
            {
                if (!string.IsNullOrEmpty(cUsuario))
                {
                    string dn = cUsuario;
                    if (cUsuario.IndexOf('=') < 0)
                    {
                        var contas = conexao.Pesquisar(DistinguishedName, "(sAMAccountName=" + LdapConexao.EscaparValor(cUsuario) + ")", new string[0], 1);
                        if (contas.Count == 0)
                        {
                            // No entry holds that account: the directory signs in no one it does not hold.
                            throw new DirectoryServicesCOMException(LDAP_CREDENCIAIS_INVALIDAS, string.Empty);
                        }
                        dn = contas[0].Dn;
                    }
                    conexao.Bind(dn, cSenha ?? string.Empty);
                }
            }
            catch
            {
                conexao.Dispose();
                throw;
            }

            cConexao = conexao;
            return cConexao;
        }

        public void Dispose()
        {
            cConexao?.Dispose();
            cConexao = null;
        }
    }
}
