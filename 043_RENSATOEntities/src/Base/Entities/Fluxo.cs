/*
 * Holds one cash-flow entry: bank details, amounts, dates and links to the clinic, bearer,
 * account, payment form and other records. ValorBruto is worked out from Valor and VlAcreDesc on
 * each read. IsValid requires five links and two text fields and collects one message for each gap
 * into Errors before answering.
 */
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;
using Newtonsoft.Json;
using System;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    //!-TABELA - fluxo
    public class Fluxo : IValidate
    {
        //Properties (public)
        public int IdFluxo { get; set; }
        public string Tipo { get; set; }
        public string Agencia { get; set; }
        public string Conta { get; set; }
        public string Cheque { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorBruto
        {
            get
            {
                // Subtracts VlAcreDesc from Valor: Valor 100 with VlAcreDesc 10 gives 90, and with
                // VlAcreDesc -5 gives 105. Nothing is stored, so the result follows later changes
                // to either field.
                return (Valor + VlAcreDesc * -1);
            }
        }
        public decimal VlAcreDesc { get; set; }
        public string Complemento { get; set; }
        public string Conferido { get; set; }
        public string Status { get; set; }
        public string Documento { get; set; }
        public DateTime DataLancamento { get; set; }
        public DateTime DataVencimento { get; set; }
        /// <summary>
        /// Nullable, unlike the other two dates, which default to DateTime.MinValue when unset.
        /// </summary>
        public DateTime? DataCompensado { get; set; }

        //Properties (relacionadas com outras entidades, inclusive parent)
        public virtual Paciente Paciente { get; set; }
        public virtual Portador Portador { get; set; }
        public virtual Clinica Clinica { get; set; }
        public virtual ContaFluxo ContaFluxo { get; set; }
        public virtual DescricaoPadrao DescricaoPadrao { get; set; }
        public virtual FormaPagamento FormaPagamento { get; set; }
        
        public virtual FluxoCredito FluxoCredito { get; set; }
        public virtual Banco Banco { get; set; }
        public virtual GrupoCusto GrupoCusto { get; set; }
        public virtual NotaFiscal NotaFiscal { get; set; }

        public virtual System.Collections.Generic.List<AutorizacaoFluxo> AutorizacaoFluxo { get; set; }

        public Fluxo()
        {
            Errors = new ErrorsDictionary();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so Errors exists before the id is set.
        /// </summary>
        public Fluxo(int idFluxo) : this()
        {
            IdFluxo = idFluxo;
        }

        public IErrorsDictionary Errors { get; set; }

        public bool IsValid()
        {
             // Starting from a fresh dictionary stops messages from an earlier failed call from
             // surviving a later valid one.
             Errors = new ErrorsDictionary();

            // Every check runs, so all gaps are reported at once, each keyed by its member name;
            // Paciente, Banco, NotaFiscal and the remaining links are not required.
            if (this.Clinica == null)
                Errors.Add("Clinica", "A Clinica deve ser informada.");
            if (this.Portador == null)
                Errors.Add("Portador", "O Portador deve ser informado.");
            if (this.DescricaoPadrao == null)
                Errors.Add("DescricaoPadrao", "A DescricaoPadrao deve ser informada.");
            if (this.ContaFluxo == null)
                Errors.Add("ContaFluxo", "A ContaFluxo deve ser informada.");
            if (this.FormaPagamento == null)
                Errors.Add("FormaPagamento", "A FormaPagamento deve ser informada.");
            // Text made only of whitespace counts as missing.
            if (String.IsNullOrWhiteSpace(Conferido))
                Errors.Add("Conferido", "O campo Conferido deve ser informado.");
            if (String.IsNullOrWhiteSpace(Status))
                Errors.Add("Status", "O campo Status deve ser informado.");

            if (Errors.HasErrors()) return false;

            return true;
        }
    }
}
