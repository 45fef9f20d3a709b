/*
 * Declares contracts for dynamically built screens: components exposing their value as text, and
 * metadata describing each field's control, size and rules.
 */
using RENSATO.UI.Windows.Core.Dinamico.Entities;


namespace RENSATO.UI.Windows.Core.Dinamico.Interfaces
{
    public interface ITelaDinamicaComponente
    {        
        string Descricao { get;  set; }
        /// <summary>
        /// Read-only here, while the metadata's TipoControle is settable.
        /// </summary>
        TipoControles Tipo { get;  }

        string ObterValor();
    }

    public interface ITelaDinamicaMetaDados
    {
        string Descricao { get; set; }
        string Identificador { get; set; }
        bool Obrigatorio { get; set; }
        decimal Largura { get; set; }
        bool Visivel { get; set; }
        TipoControles TipoControle { get; set; }
    }
}
