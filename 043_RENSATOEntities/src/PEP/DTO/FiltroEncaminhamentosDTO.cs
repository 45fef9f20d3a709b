using System;

namespace RENSATO.Entities.Gemed.PEP.DTO
{
    /// <summary>
    /// Período dos encaminhamentos em aberto; uma data nula não limita aquele lado.
    /// </summary>
    public class FiltroEncaminhamentosDTO
    {
        public DateTime? DataInicio { get; set; }
        public DateTime? DataFim { get; set; }
    }
}
