/*
 * Plain holder for a company's numeric id, trade name, city and state code. The setters store
 * whatever they receive, with no length, format or null checks. Until they are assigned, the
 * strings are null and the id is 0.
 */
namespace ValreNia.Sistema
{
    public class Empresa
    {

        private int cIdEmpresa;

        private string cFantasia;

        private string cCidade;

        private string cUF;

        public Empresa()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public int IdEmpresa
        {
            get
            {
                return cIdEmpresa;
            }
            set
            {
                cIdEmpresa = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public string Fantasia
        {
            get
            {
                return cFantasia;
            }
            set
            {
                cFantasia = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public string Cidade
        {
            get
            {
                return cCidade;
            }
            set
            {
                cCidade = value;
            }
        }

        /// <summary>
        /// The state code is kept exactly as given; nothing trims it, changes its case or limits
        /// its length.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public string UF
        {
            get
            {
                return cUF;
            }
            set
            {
                cUF = value;
            }
        }
    }
}
