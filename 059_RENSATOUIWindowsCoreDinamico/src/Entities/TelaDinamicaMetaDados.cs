/*
 * Plain data holder describing one dynamic screen field: identity, text, required and visible
 * flags, width, the kind of control, and a filter configuration.
 */
using System;

namespace RENSATO.UI.Windows.Core.Dinamico.Entities
{
    public class TelaDinamicaMetaDados : RENSATO.UI.Windows.Core.Dinamico.Interfaces.ITelaDinamicaMetaDados
    {
        public int Id { get; set; }
        public String Descricao { get; set; }
        public String Identificador { get; set; }
        public bool Obrigatorio { get; set; }
        public decimal Largura { get; set; }
        public bool Visivel { get; set; }
        /// <summary>
        /// Compared by its string value, not by reference.
        /// </summary>
        public TipoControles TipoControle { get; set; }
        public RENSATO.Entities.Gemed.Relatorio.Integracao.TipoFiltroModelo Config { get; set; }
    }
}
