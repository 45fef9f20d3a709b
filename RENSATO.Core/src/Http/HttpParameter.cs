/*
 * Collects query-string pairs in insertion order, converting values with the invariant culture, so
 * ToString builds the same text on any machine locale.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace RENSATO.Core.Http
{
    /// <summary>
    /// Parâmetros de query string. ToString() devolve "?chave=valor&amp;..." com os valores
    /// codificados para URL, ou "" quando não há parâmetros. Valores nulos não são enviados.
    /// </summary>
    public class HttpParameter : IEnumerable<KeyValuePair<string, string>>
    {
        private readonly List<KeyValuePair<string, string>> ls_Parametros = new List<KeyValuePair<string, string>>();

        public HttpParameter Add(string chave, object valor)
        {
            // Example: 1.5 becomes "1.5" rather than "1,5". A null value is kept so it can be
            // skipped later.
            ls_Parametros.Add(new KeyValuePair<string, string>(chave, valor == null ? null : Convert.ToString(valor, CultureInfo.InvariantCulture)));
            return this;
        }

        public override string ToString()
        {
            var ls_Itens = ls_Parametros
                .Where(x => x.Value != null)
                .Select(x => Uri.EscapeDataString(x.Key) + "=" + Uri.EscapeDataString(x.Value))
                .ToList();
            // Example: Add("a",1).Add("b",null) gives "?a=1". Enumeration, unlike ToString, still
            // yields the null-valued pairs.
            return ls_Itens.Count == 0 ? string.Empty : "?" + string.Join("&", ls_Itens);
        }

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            return ls_Parametros.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
