using System.Collections.Generic;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.PEP.Entities;

namespace RENSATO.Entities.Gemed.Relatorio.DTO
{
    /// <summary>
    /// Filtro da relação de pacientes por CID; o servidor o devolve com os Dados preenchidos.
    /// Situacoes: A (ativo), P (passivo), O (óbito); Idade 0 e Cidade ou Clinicas nulas não filtram.
    /// </summary>
    public class FiltroPacientePorCIDDTO
    {
        public List<string> Situacoes { get; set; }
        public Cidade Cidade { get; set; }
        public List<CID> ListaCID { get; set; }
        public int Idade { get; set; }
        public bool UtilizaNovoPep { get; set; }
        public bool TodosCIDSelecionados { get; set; }
        public List<Clinica> Clinicas { get; set; }
        public string TituloRelatorio { get; set; }
        public string FiltroRelatorio { get; set; }
        public List<PacientePorCIDItem> Dados { get; set; }
    }
}
