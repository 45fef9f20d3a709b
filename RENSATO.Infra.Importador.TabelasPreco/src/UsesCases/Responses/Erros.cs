/*
 * Error messages of a response; HasErrors is true once any message is added.
 */
using System.Collections.Generic;

namespace RENSATO.Infra.Importador.TabelasPreco.UsesCases.Responses
{
    public class Erros : List<string>
    {
        public bool HasErrors() => Count > 0;
    }
}
