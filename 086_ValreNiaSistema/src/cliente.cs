/*
 * Holds a client's name, which stays null until set and is stored without any checks.
 */
namespace ValreNia.Sistema
{
    public class Cliente
    {
        private string cNome;

        public Cliente()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public string Nome
        {
            get
            {
                return cNome;
            }
            set
            {
                cNome = value;
            }
        }
    }
}
