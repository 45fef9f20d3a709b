// Stand-in for System.DirectoryServices.SearchResult and its property collections: the entry a
// search found, its attributes by name (without regard to case), each with its values.
using System.Collections;
using System.Collections.Generic;

namespace System.DirectoryServices
{
    public class SearchResult
    {
        internal SearchResult(LdapEntrada entrada)
        {
            Properties = new ResultPropertyCollection(entrada.Atributos);
        }

        public ResultPropertyCollection Properties { get; }
    }

    public class ResultPropertyCollection
    {
        private readonly Dictionary<string, List<string>> ll_Atributos;

        internal ResultPropertyCollection(Dictionary<string, List<string>> atributos)
        {
            ll_Atributos = new Dictionary<string, List<string>>(atributos, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>The values of one attribute; empty when the entry has none.</summary>
        public ResultPropertyValueCollection this[string name]
        {
            get
            {
                List<string> valores;
                return new ResultPropertyValueCollection(ll_Atributos.TryGetValue(name, out valores) ? valores : new List<string>());
            }
        }
    }

    public class ResultPropertyValueCollection : ReadOnlyCollectionBase
    {
        internal ResultPropertyValueCollection(IEnumerable<string> valores)
        {
            foreach (string valor in valores)
            {
                InnerList.Add(valor);
            }
        }

        public object this[int index] => InnerList[index];
    }
}
