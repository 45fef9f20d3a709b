/*
 * Holds the rows of a dynamic data source as untyped objects.
 */
using System.Collections.Generic;

namespace RENSATO.UI.Windows.Relatorio.Dinamico.UITypes
{
    public class DataSourceDinamico
    {
        public List<object> Data { get; set; }
    }
}
