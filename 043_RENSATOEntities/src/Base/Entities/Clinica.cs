/*
 * Holds a clinic's counters, tax rates and invoice settings, with its Portador, Empresa and
 * related collections. Both constructors run the parameterless one first. So every new Clinica has
 * an empty Errors dictionary, a non-null Empresa and TipoRegistro set to 1. IsValid only resets
 * Errors and returns true.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    public class Clinica : IValidate
    {
        public int IdClinica { get; set; }
        public int UltimaAutorizacao { get; set; }
        public int UltimaNFiscal { get; set; }
        public int UltimoRecibo { get; set; }
        /// <summary>
        /// Nullable, unlike the other counters, so it can hold null where those default to 0.
        /// </summary>
        public Nullable<int> UltimoTISS { get; set; }
        public int ChequeCaucao { get; set; }
        public string CodIPE { get; set; }
        public string CNES { get; set; }
        public decimal PercPIS { get; set; }
        public decimal PercCOFINS { get; set; }
        public decimal PercCSLL { get; set; }
        public string EmiteNFiscal { get; set; }
        public decimal AliquotaIss { get; set; }

        public Portador Portador { get; set; }

        /// <summary>
        /// This member and the three collections below are skipped by Newtonsoft when serializing.
        /// JSON output therefore carries Portador but not Empresa or the collections.
        /// </summary>
        [JsonIgnore]
        public virtual Empresa Empresa { get; set; }
        [JsonIgnore]
        public virtual ICollection<ContaFluxo> ContaFluxo { get; set; }
        [JsonIgnore]
        public virtual ICollection<Lote> Lote { get; set; }
        [JsonIgnore]
        public virtual ICollection<NotaFiscal> NotaFiscal { get; set; }
        public string InscricaoMunicipal { get; set; }
        public int TipoRegistro { get; set; }
        public int NaturezaOperacao { get; set; }
        public int OptanteSimplesNacional { get; set; }
        public int IncentivadorCultural { get; set; }
        public int CodigoCnae { get; set; }
        public string CodigoTributacaoMunicipio { get; set; }
        public int Discriminacao { get; set; }
        public string RegimeEspecialTributacao { get; set; }
        public string ItemListaServico { get; set; }
        public string Serie { get; set; }
        public string Tipo { get; set; }
        public string Ambiente { get; set; }
        public string DescricaoTributacao { get; set; }
        #region Structural 
        public Clinica()
        {
            Errors = new Validation.ErrorsDictionary();
            this.Empresa = new Empresa();
            // A caller that reads TipoRegistro without setting it gets 1, not 0.
            TipoRegistro = 1;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so its defaults are in place before IdClinica
        /// is set.
        /// </summary>
        public Clinica(int idClinica) : this()
        {
            IdClinica = idClinica;
        }

        public IErrorsDictionary Errors { get; set; }

        public bool IsValid()
        {
            Errors = new Validation.ErrorsDictionary();
            return true;
        }
        #endregion
    }
}
