using System;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.PEP.Entities;

namespace RENSATO.Entities.Gemed.Relatorio
{
    /// <summary>
    /// Uma linha da relação de pacientes por CID: o CID, o paciente que o tem e a data da sua primeira prescrição.
    /// </summary>
    public class PacientePorCIDItem
    {
        public CID CID { get; set; }
        public Paciente Paciente { get; set; }
        public DateTime? DataPrimeiraPrescricao { get; set; }
    }
}
