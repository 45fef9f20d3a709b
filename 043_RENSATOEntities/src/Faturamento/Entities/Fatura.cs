using System.Collections.Generic;
using RENSATO.Entities.Gemed.Base.Entities;

namespace RENSATO.Entities.Gemed.Faturamento.Entities
{
    /// <summary>
    /// The invoice of one agenda: its billed items.
    /// </summary>
    public class Fatura
    {
        public Agenda Agenda { get; set; }
        public List<FaturaInsumo> Insumos { get; set; }
    }
}
