using System;

namespace RENSATO.Entities.Gemed.Relatorio.DTO
{
    /// <summary>
    /// Filtro da curva ABC de medicamentos: a clínica, a unidade de estoque (nula: todas) e o período.
    /// </summary>
    public class FiltroRelatorioABCMedicamentosDTO
    {
        public int IdClinica { get; set; }
        public int? IdUnidadeEstoque { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
    }
}
