using System;
using Newtonsoft.Json;

namespace RENSATO.Entities.Gemed.Relatorio.DTO
{
    /// <summary>
    /// Um problema ou risco registrado numa lista de problemas; ListaDeProblemasDTO aponta de volta para a lista
    /// (não vai no JSON).
    /// </summary>
    public class ListaDeProblemasItemDTO
    {
        [JsonIgnore]
        public ListaDeProblemasDTO ListaDeProblemasDTO { get; set; }
        public string Tipo { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime? DataFim { get; set; }
        public string Descricao { get; set; }
        public string Justificativa { get; set; }
    }
}
