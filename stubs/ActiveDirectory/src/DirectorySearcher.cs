// Stand-in for System.DirectoryServices.DirectorySearcher: a subtree search under an entry, with
// that entry's credentials, of an RFC 4515 filter.
using System.Collections.Specialized;
using System.Linq;

namespace System.DirectoryServices
{
    public class DirectorySearcher : IDisposable
    {
        private readonly DirectoryEntry cRaiz;

        public DirectorySearcher(DirectoryEntry searchRoot)
        {
            cRaiz = searchRoot;
        }

        public string Filter { get; set; } = "(objectClass=*)";

        public StringCollection PropertiesToLoad { get; } = new StringCollection();

        /// <summary>The first entry that matches the filter, or null when none does.</summary>
        public SearchResult FindOne()
        {
            var entradas = cRaiz.ObterConexao().Pesquisar(cRaiz.DistinguishedName, Filter, PropertiesToLoad.Cast<string>().ToArray(), 1);
            return entradas.Count == 0 ? null : new SearchResult(entradas[0]);
        }

        public void Dispose()
        {
        }
    }
}
