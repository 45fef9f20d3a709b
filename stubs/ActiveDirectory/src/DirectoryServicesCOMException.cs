// Stand-in for System.DirectoryServices.DirectoryServicesCOMException: the error a directory
// operation ends with. ExtendedErrorMessage is the server's own diagnostic text, as ADSI gives it.
using System.Runtime.InteropServices;

namespace System.DirectoryServices
{
    public class DirectoryServicesCOMException : COMException
    {
        private const int LDAP_CREDENCIAIS_INVALIDAS = 49;

        internal DirectoryServicesCOMException(int codigoLdap, string mensagemServidor)
            : base(codigoLdap == LDAP_CREDENCIAIS_INVALIDAS
                    ? "Nome de usuário ou senha incorretos."
                    : "O servidor de diretório recusou a operação (código LDAP " + codigoLdap + ").",
                   codigoLdap == LDAP_CREDENCIAIS_INVALIDAS ? unchecked((int)0x8007052E) : unchecked((int)0x80072000) + codigoLdap)
        {
            ExtendedError = codigoLdap;
            ExtendedErrorMessage = mensagemServidor ?? string.Empty;
        }

        public int ExtendedError { get; }

        public string ExtendedErrorMessage { get; }
    }
}
