using System;
using System.Collections.Generic;

namespace RENSATO.Entities.Gemed.Relatorio.DTO
{
    /// <summary>
    /// Filtro da lista de problemas: o período de registro no PEP e os tipos (PROBLEMA, RISCO).
    /// </summary>
    public class FiltroListaDeProblemasDTO
    {
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public List<string> ListaTipo { get; set; }

        /// <summary>O filtro como o relatório o imprime.</summary>
        public override string ToString()
        {
            return string.Format("Período: {0:dd/MM/yyyy} a {1:dd/MM/yyyy} - Tipo: {2}", DataInicio, DataFim,
                ListaTipo == null ? string.Empty : string.Join(", ", ListaTipo));
        }
    }
}
