using System;
using System.Collections.Generic;
using RENSATO.Entities.Gemed.Base.Entities;

namespace RENSATO.Entities.Gemed.Relatorio.DTO
{
    /// <summary>
    /// Filtro dos totais por protocolo (clínica e período) com o título e o texto do filtro do relatório e os seus Dados.
    /// </summary>
    public class FiltroTotaisPorProtocoloDTO
    {
        public string TituloRelatorio { get; set; }
        public string FiltroRelatorio { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public Clinica Clinica { get; set; }
        public bool MostrarConvenios { get; set; }
        public List<TotaisPorProtocoloItem> Dados { get; set; }
    }
}
