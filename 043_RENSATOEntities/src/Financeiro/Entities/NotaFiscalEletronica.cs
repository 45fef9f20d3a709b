using Newtonsoft.Json;
using RENSATO.Entities.Gemed.Base.Entities;

namespace RENSATO.Entities.Gemed.Financeiro.Entities
{
    /// <summary>An invoice handed to the tracking service: its id, clinic and RPS number.</summary>
    public class NotaFiscalEletronica
    {
        public int IdNFiscal { get; set; }
        public Clinica Clinica { get; set; }
        public int NumeroRPS { get; set; }

        /// <summary>The invoice as JSON text, as the tracking service receives it.</summary>
        public string Serialize()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
