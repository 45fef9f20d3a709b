/*
 * Models a fiscal note with its dates, party identity, situation enums, address, tax and linked
 * clinic, portador, lots, flows and items, and checks its own required fields. The constructor
 * creates Errors and the nested objects so a new note starts with them set. IsValid rebuilds
 * Errors from scratch, runs every rule, and reports all failures together rather than stopping at
 * the first.
 */
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.Entities.Gemed.Base.Enums.NotaFiscalEletronica;
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    public class NotaFiscal : IValidate
    {
        public int IdNFiscal { get; set; }
        public DateTime? DataRegistro { get; set; }
        public DateTime? DataEmissao { get; set; }
        public int Numero { get; set; }
        public string Cidade { get; set; }
        public string UF { get; set; }
        public string Nome { get; set; }
        public string CNPJ_CPF { get; set; }
        public string IE { get; set; }
        public string IM { get; set; }
        public DateTime? DataCompetencia { get; set; }
        /// <summary>The same value as CNPJ_CPF, under the name other callers use.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string CnpjCpf { get { return CNPJ_CPF; } set { CNPJ_CPF = value; } }
        /// <summary>CNPJ_CPF as shown: 11 digits as a CPF (000.000.000-00), 14 as a CNPJ (00.000.000/0000-00), other text as it is.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string DocumentoFormatado
        {
            get
            {
                // Strips every non-digit, so punctuated input such as 12.345.678/0001-90 becomes
                // the 14 digits 12345678000190, which formats back as 12.345.678/0001-90.
                string lDigitos = System.Text.RegularExpressions.Regex.Replace(CNPJ_CPF ?? "", @"\D", "");
                if (lDigitos.Length == 11)
                    return ulong.Parse(lDigitos).ToString(@"000\.000\.000\-00");
                if (lDigitos.Length == 14)
                    return ulong.Parse(lDigitos).ToString(@"00\.000\.000\/0000\-00");
                // Any other digit count, including none, returns the stored text unchanged, so
                // null stays null.
                return CNPJ_CPF;
            }
        }
        public SituacaoDistribuicao StDistribuido { get; set; }
        public RENSATO.Entities.Gemed.Base.Enums.SituacaoNotaFiscal Situacao { get; set; }
        public string UtilizaNFSE { get; set; }
        public string Email { get; set; }
        public int IdCidade { get; set; }
        public string CidadeIBGE { get; set; }
        public string UFIBGE { get; set; }

        public Endereco Endereco { get; set; }
        public Imposto Imposto { get; set; }

        public virtual Clinica Clinica { get; set; }
        public virtual Portador Portador { get; set; }

        public virtual ICollection<Lote> Lote { get; set; }
        public virtual ICollection<Fluxo> Fluxo { get; set; }

        public virtual IList<NotaFiscalItem> NotaFiscalItem { get; set; }
        
        /// <summary>
        /// Lote and Fluxo are not created here and stay null until assigned.
        /// </summary>
        public NotaFiscal()
        {
            Errors = new ErrorsDictionary();
            Endereco = new Endereco();
            Imposto = new Imposto();
            Clinica = new Clinica();
            Portador = new Portador();
            NotaFiscalItem = new List<NotaFiscalItem>();

        }

        public IErrorsDictionary Errors { get; set; }

        public bool IsValid()
        {
            // Replacing Errors rather than clearing it means messages from an earlier call never
            // carry over.
            Errors = new ErrorsDictionary();

            // The constructor sets Clinica and Portador, so these checks fail only after a caller
            // assigns null.
            if (Clinica == null)
                Errors.Add("Clinica", "A clinica deve ser informada.");

            if (Portador == null)
                Errors.Add("Portador", "O portador deve ser informado.");

            if (string.IsNullOrWhiteSpace(Nome))
                Errors.Add("Nome", "O campo Nome deve ser informado.");

            // A value that is no member of the enumeration counts as not informed (for Situacao, 0 is Aberto).
            if (!Enum.IsDefined(typeof(RENSATO.Entities.Gemed.Base.Enums.SituacaoNotaFiscal), Situacao))
                Errors.Add("Situacao", "O campo Situacao deve ser informado.");

            // A cast such as (SituacaoDistribuicao)99 is not a defined member and is reported
            // here.
            if (!Enum.IsDefined(typeof(SituacaoDistribuicao), StDistribuido))
                Errors.Add("StDistribuido", "O campo StDistribuido deve ser informado.");

            // Every check has already run, so a note missing both Nome and Portador reports two
            // errors.
            if (Errors.HasErrors())
                return false;
            else
                return true;
        }

    }
}
