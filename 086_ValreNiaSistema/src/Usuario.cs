/*
 * Plain holder for a user's login, full name and numeric id, with no validation; until they are
 * set, the strings are null and the id is 0.
 */
namespace ValreNia.Sistema
{
    public class Usuario
    {

        private string cLogin;

        private string cNomeCompleto;

        private int cIdUsuario;

        public Usuario()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public string Login
        {
            get
            {
                return cLogin;
            }
            set
            {
                cLogin = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public string NomeCompleto
        {
            get
            {
                return cNomeCompleto;
            }
            set
            {
                cNomeCompleto = value;
            }
        }

        /// <summary>
        /// The setter accepts any integer, including zero or negative values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public int IdUsuario
        {
            get
            {
                return cIdUsuario;
            }
            set
            {
                cIdUsuario = value;
            }
        }
    }
}
