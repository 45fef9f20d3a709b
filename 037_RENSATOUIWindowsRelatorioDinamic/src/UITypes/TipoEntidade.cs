/*
 * Pairs a display name with a .NET type.
 */
using System;

namespace RENSATO.UI.Windows.Relatorio.Dinamico.UITypes
{
    public class TipoEntidade
    {
        public string Nome { get; set; }
        public Type Tipo { get; set; }
    }
}
