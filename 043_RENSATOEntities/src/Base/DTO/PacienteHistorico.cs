using System;
using System.Collections.Generic;
using System.Linq;
using RENSATO.Entities.Gemed.Base.Entities;

namespace RENSATO.Entities.Gemed.Base.DTO
{
    /// <summary>
    /// Histórico do paciente: os seus dados e os atendimentos, cada um com os seus itens
    /// (consultas, exames), como o relatório de histórico os imprime.
    /// </summary>
    public class PacienteHistorico
    {
        public Paciente Paciente { get; set; }
        public List<AtendimentoHistorico> Atendimentos { get; set; }

        /// <summary>"Rua, número - complemento".</summary>
        public string PacienteEndereco
        {
            get
            {
                Endereco e = Paciente?.Endereco;
                if (e == null) return string.Empty;
                string endereco = string.Join(", ", new[] { e.Descricao, e.Numero }.Where(s => !string.IsNullOrWhiteSpace(s)));
                return string.IsNullOrWhiteSpace(e.Complemento) ? endereco : endereco + " - " + e.Complemento;
            }
        }

        /// <summary>"Cidade - UF, CEP".</summary>
        public string PacienteCidadeCompleta
        {
            get
            {
                Cidade c = Paciente?.Cidade;
                string cidade = c == null ? string.Empty : (c.UF == null ? c.Descricao : c.Descricao + " - " + c.UF.Uf);
                string cep = Paciente?.Endereco?.Cep;
                return string.IsNullOrWhiteSpace(cep) ? cidade : cidade + ", CEP " + cep;
            }
        }

        /// <summary>"dd/MM/aaaa (N anos)", a idade na data de hoje.</summary>
        public string PacienteNascimentoIdade
        {
            get
            {
                DateTime? nascimento = Paciente?.Nascimento;
                if (nascimento == null) return string.Empty;
                DateTime hoje = DateTime.Today;
                int idade = hoje.Year - nascimento.Value.Year;
                if (nascimento.Value.Date > hoje.AddYears(-idade)) idade--;
                return string.Format("{0:dd/MM/yyyy} ({1} anos)", nascimento.Value, idade);
            }
        }
    }

    public class AtendimentoHistorico
    {
        public Atendimento Atendimento { get; set; }
        public DateTime DataAtendimento { get; set; }
        public string ConvenioPlano { get; set; }
        public string Situacao { get; set; }
        public List<AtendimentoHistoricoItem> Items { get; set; }
    }

    /// <summary>Um item do atendimento; Tipo agrupa ("C" consultas, "E" exames).</summary>
    public class AtendimentoHistoricoItem
    {
        public string Tipo { get; set; }
        public string TipoDescricaoPlural { get; set; }
        public string Descricao { get; set; }
        public string NomeProfissional { get; set; }
        public Agenda Agenda { get; set; }
    }
}
