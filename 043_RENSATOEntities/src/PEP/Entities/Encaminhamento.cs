using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.Entities.Gemed.PEP.Enums;

namespace RENSATO.Entities.Gemed.PEP.Entities
{
    /// <summary>
    /// Encaminhamento de um paciente para um profissional ou convênio, como o servidor o devolve
    /// (Situacao "A" aberto, "C" cancelado).
    /// </summary>
    public class Encaminhamento
    {
        public int IdEncaminhamento { get; set; }
        public string Situacao { get; set; }
        public TipoEncaminhamento Tipo { get; set; }
        public string TipoEncDescricao { get; set; }
        public CategoriaProfissional Categoria { get; set; }
        public EncaminhamentoData DataEncaminhar { get; set; }
        public Paciente Paciente { get; set; }
        public string ProfissionalEncaminhadorNome { get; set; }
        public string DescricaoPara { get; set; }
        public ProfissionalCategoria ProfissionalCategoria { get; set; }
        public Profissional Profissional { get; set; }
        public bool PossuiProfissionalPara { get; set; }
        public string InstrucaoAgendamento { get; set; }
        public string JustificativaCancelamento { get; set; }
    }

    /// <summary>
    /// A data para a qual o paciente foi encaminhado; a grade a mostra como dd/MM/yyyy.
    /// </summary>
    public class EncaminhamentoData : System.IComparable
    {
        public System.DateTime? Data { get; set; }

        public int CompareTo(object obj)
        {
            return System.Nullable.Compare(Data, (obj as EncaminhamentoData)?.Data);
        }

        public override string ToString()
        {
            return Data.HasValue ? Data.Value.ToString("dd/MM/yyyy") : string.Empty;
        }
    }
}
