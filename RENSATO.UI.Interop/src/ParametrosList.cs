using System.Collections.Generic;
using System.Linq;

namespace RENSATO.UI.Interop
{
    /// <summary>
    /// Parâmetros trocados com uma tela VB6, na ordem em que foram adicionados; em texto,
    /// "Nome|Valor" separados por ";".
    /// </summary>
    public class ParametrosList : List<KeyValuePair<string, string>>
    {
        public void AddDados(string nome, string valor)
        {
            Add(new KeyValuePair<string, string>(nome, valor));
        }

        public override string ToString()
        {
            return string.Join(";", this.Select(p => p.Key + "|" + p.Value));
        }
    }
}
