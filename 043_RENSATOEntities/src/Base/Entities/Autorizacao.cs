using System;
using System.Collections.Generic;
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Insurance authorization for a patient, tied to a payer plan (Convenio) and, once billed, to
    /// a Lote.
    /// </summary>
    public class Autorizacao : IValidate
    {
        /// <summary>
        /// Identificação da entidade Autorizacao.
        /// </summary>
        public int IdAutorizacao { get; set; }
        /// <summary>
        /// Número da AMB.
        /// </summary>
        public string Numero { get; set; }
        /// <summary>
        /// Senha para esta autorização.
        /// </summary>
        public string Senha { get; set; }
        /// <summary>
        /// Matrícula para este paciente. 
        /// </summary>
        public string Matricula { get; set; }
        /// <summary>
        /// Validade da Carteira.
        /// </summary>
        public DateTime? ValidadeCarteira { get; set; }
        /// <summary>
        /// Plano a que o paciente pertence.
        /// </summary>
        public string Plano { get; set; }
        /// <summary>
        /// Data em que a clinica emitiu a Autorizacao.
        /// </summary>
        public DateTime? Data { get; set; }
        /// <summary>
        /// Data em que a clinica recebeu a Autorizacao.
        /// </summary>
        public DateTime? DataRecebeu { get; set; }
        /// <summary>
        /// Data do vencimento da autorizacao do convenio.
        /// </summary>
        public DateTime? DataVencto { get; set; }
        /// <summary>
        /// Observacao para a Autorizacao.
        /// </summary>
        public string Observacao { get; set; }
        /// <summary>
        /// Guarda indicacao da clínica.
        /// </summary>
        public string IndicacaoClinica { get; set; }
        /// <summary>
        /// Guarda tipo de saida do registro do paciente I=Intermediado, H=Hospital, P=Particular, S=Laboratório Proprio.
        /// </summary>
        public string TipoSaida { get; set; }
        /// <summary>
        /// Valor da autorização liquido quando rateado.
        /// </summary>
        public decimal VlLiquido { get; set; }
        /// <summary>
        /// Valor bruto da autorização quando rateado.
        /// </summary>
        public decimal VlBruto { get; set; }
        /// <summary>
        /// Classe da Autorização para Emitir Notas Fiscais Diferentes.
        /// </summary>
        public string ClasseNota { get; set; }
        /// <summary>
        /// Soma, Compra = Ajustado à Soma dos Serviços;  Fixo, Venda = Fixo na Emissão.
        /// </summary>
        public char Situacao { get; set; }
        /// <summary>
        /// Guarda status do registro da autorização.
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// Guarda o tipo da Autorização. Balcão – Atendimento na Clínica.
        /// </summary>
        public char Tipo { get; set; }
        /// <summary>
        /// Guarda informativo da Autorização. 
        /// </summary>
        public char Conferido { get; set; }
        /// <summary>
        /// Guarda informativo de valores quitados de uma autorização.
        /// </summary>
        public char Quitado { get; set; }

        #region Propriedades de Navegação
        /// <summary>
        /// Relacionamento da Entidade Autorizacao com Paciente.
        /// </summary>
        public virtual Paciente Paciente { get; set; }

        /// <summary>
        /// Relacionamento da Entidade Autorizacao com Convenio.
        /// </summary>
        public virtual Convenio Convenio { get; set; }

        /// <summary>
        /// Relacionamento da Entidade Autorizacao com Lote.
        /// </summary>
        public virtual Lote Lote { get; set; }

        /// <summary>
        /// Relacionamento da Entidade Autorizacao com AutorizacaoFluxo.
        /// </summary>
        public virtual ICollection<AutorizacaoFluxo> AutorizacaoFluxo { get; set; }

        /// <summary>
        /// Agendas of the autorização, each with its invoice (for printing the guides).
        /// </summary>
        public virtual List<Agenda> Agendas { get; set; }

        /// <summary>
        /// The guide's denials, and its invoice values as the denial appeal reads them.
        /// </summary>
        public virtual List<Financeiro.Entities.AutorizacaoGlosaFinanceiro> AutorizacaoGlosas { get; set; } = new List<Financeiro.Entities.AutorizacaoGlosaFinanceiro>();
        public string NrNota { get; set; }
        public decimal VlBrutoFatura { get; set; }
        public decimal VlLiquidoFatura { get; set; }
        public decimal VlFaturaGlosaAvaliacao { get; set; }
        public int Id { get { return IdAutorizacao; } set { IdAutorizacao = value; } }
        #endregion

        #region IValidate e Consturtor
        /// <summary>
        /// AutorizacaoFluxo starts as an empty list, so callers can add flow entries right away.
        /// Paciente, Convenio and Lote stay null until set or loaded.
        /// </summary>
        public Autorizacao()
        {
            // This is the only collection the constructor creates. Any code that adds to it
            // depends on this line running first.
            AutorizacaoFluxo = new List<AutorizacaoFluxo>();
            Errors = new ErrorsDictionary();
        }

        public Autorizacao(int idAutorizacao) : this()
        {
            IdAutorizacao = idAutorizacao;
        }
        /// <summary>
        /// Error list for this authorization. It is replaced whenever IsValid runs.
        /// </summary>
        public IErrorsDictionary Errors { get; set; }
        /// <summary>
        /// IsValid applies no rule and always returns true. Dates such as DataVencto or
        /// ValidadeCarteira, and the VlBruto/VlLiquido pair, are not checked. Situacao, Tipo,
        /// Conferido and Quitado are char fields that default to the '\0' char unless assigned.
        /// </summary>
        public bool IsValid()
        {
            // A fresh error list drops anything recorded earlier, so the result is true with no
            // errors every time.
            Errors = new ErrorsDictionary();
            return true;
        }
        #endregion
    }
}
