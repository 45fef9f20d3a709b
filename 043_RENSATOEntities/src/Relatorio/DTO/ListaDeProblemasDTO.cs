using System.Collections.Generic;

namespace RENSATO.Entities.Gemed.Relatorio.DTO
{
    /// <summary>
    /// Uma lista de problemas do PEP com os seus protocolos, profissionais e convênios e os problemas registrados nela.
    /// </summary>
    public class ListaDeProblemasDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Protocolos { get; set; }
        public string Profissionais { get; set; }
        public string Convenios { get; set; }
        public List<ListaDeProblemasItemDTO> PEPProblema { get; set; }
    }
}
