using System.Collections.Generic;

namespace RENSATO.Entities.Gemed.LGPD.DTO
{
    /// <summary>
    /// Filtro dos campos: parte do nome do campo e as tabelas (lista vazia: todas).
    /// </summary>
    public class LGPDDadosFiltroDTO
    {
        public string Campo { get; set; }
        public List<int> IdTabela { get; set; }
    }
}
