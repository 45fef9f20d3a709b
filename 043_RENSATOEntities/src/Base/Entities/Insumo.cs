using Newtonsoft.Json;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// An item that is billed: a medicine, a consumable, a room fee or a fee for a professional (Tipo M, C, T, H).
    /// </summary>
    public class Insumo
    {
        [JsonProperty("IdInsumo")]
        public int Id { get; set; }
        public string Descricao { get; set; }
        public string Apresentacao { get; set; }
        public string Tipo { get; set; }
        public string Status { get; set; }
    }
}
