/*
 * Holds one Paciente record: its stored fields, an Endereco, links to other entities and the Fluxo
 * and Autorizacao collections. Read-only properties turn the Sexo and Situacao codes and the
 * Nascimento date into display text, and Id aliases IdPaciente. Id, NomeSocialFormatado and
 * NascimentoComIdade carry Newtonsoft's JsonIgnore, so Json.NET writes neither the alias nor those
 * two texts. Both constructors create Errors, and IsValid replaces it with an empty dictionary and
 * returns true.
 */
using System;
using System.Collections.Generic;
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    public class Paciente : IValidate
    {
        /// <summary>
        /// Id reads and writes this same value, so setting either one changes both.
        /// </summary>
        public int IdPaciente { get; set; }
        /// <summary>
        /// NomeSocialFormatado returns this unchanged, null included.
        /// </summary>
        public string Nome { get; set; }
        public string Pesquisa { get; set; }
        /// <summary>
        /// NascimentoComIdade is empty when this is null. Otherwise it takes today's year minus the
        /// birth year, then subtracts one if adding that difference to the birth date lands after
        /// today, meaning the birthday is still to come. A difference of 66 with the birthday still
        /// ahead shows 65; on the birthday itself it shows 66.
        /// </summary>
        public DateTime? Nascimento { get; set; }
        public string CPF { get; set; }
        /// <summary>
        /// SexoPaciente spells out M and F; any other value, including null or lowercase, passes
        /// through as stored.
        /// </summary>
        public string Sexo { get; set; }
        public Endereco Endereco { get; set; }
        public string Fone { get; set; }
        public string FoneAux { get; set; }
        public string Responsavel { get; set; }
        public string FoneR { get; set; }
        public string NomeMae { get; set; }
        public string DocumentoValor { get; set; }
        public string Profissao { get; set; }
        public string EMail { get; set; }
        public DateTime DataRegistro { get; set; }
        public DateTime DataAtualizado { get; set; }
        public string RecebeMalaDireta { get; set; }
        public string Observacao { get; set; }
        /// <summary>
        /// SituacaoPaciente spells out N, D and O; other codes and null pass through unchanged.
        /// Unlike the JsonIgnore properties, it is serialized.
        /// </summary>
        public string Situacao { get; set; }
        public string Status { get; set; }
        public int? CodIntegracao { get; set; }
        public decimal? Peso { get; set; }
        public int? Altura { get; set; }
        public int? Idade { get; set; }
        public string IdadeUnidade { get; set; }
        public int? TMPCodIntegracao { get; set; }
        public int? IdProfissional { get; set; }
        public string Matricula { get; set; }
        public Convenio Convenio { get; set; }
        public string Plano { get; set; }
        public PacienteFoto Foto { get; set; }

        public virtual Documento Documento { get; set; }
        public virtual EstadoCivil EstadoCivil { get; set; }
        public virtual Cidade Cidade { get; set; }
        public PacienteObito PacienteObito { get; set; }

        /// <summary>Situacao por extenso (N ativo, D passivo, O óbito), como os relatórios a mostram.</summary>
        public string SituacaoPaciente => Situacao == "N" ? "Ativo" : Situacao == "D" ? "Passivo" : Situacao == "O" ? "Óbito" : Situacao;
        /// <summary>Sexo por extenso.</summary>
        public string SexoPaciente => Sexo == "M" ? "Masculino" : Sexo == "F" ? "Feminino" : Sexo;
        /// <summary>O nome como os painéis do atendimento o mostram.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string NomeSocialFormatado => Nome;
        /// <summary>O nascimento com a idade na data de hoje ("21/03/1958 (66 anos)").</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string NascimentoComIdade => Nascimento == null ? string.Empty
            : string.Format("{0:dd/MM/yyyy} ({1} anos)", Nascimento, DateTime.Today.Year - Nascimento.Value.Year - (DateTime.Today < Nascimento.Value.Date.AddYears(DateTime.Today.Year - Nascimento.Value.Year) ? 1 : 0));


        public virtual ICollection<Fluxo> Fluxo { get; set; }
        public virtual ICollection<Autorizacao> Autorizacao { get; set; }

        public Paciente()
        {
            this.Errors = new ErrorsDictionary();
            
        }

        /// <summary>O paciente só pelo id (PEP.SAME: a escolha de volumes do paciente de uma prescrição).</summary>
        public Paciente(int id) : this()
        {
            // Chaining to the parameterless constructor keeps Errors non-null for instances built
            // from an id alone.
            IdPaciente = id;
        }

        /// <summary>IdPaciente com o nome que as telas do prontuário (PEP.SAME) leem.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public int Id { get => IdPaciente; set => IdPaciente = value; }
        #region IValidate Members
        private IErrorsDictionary errors;
        public IErrorsDictionary Errors
        {
            get { return errors; }
            set { errors = value; }
        }

        public bool IsValid()
        {
            this.Errors = new ErrorsDictionary();
            return true;
        }
        #endregion
    }
}
