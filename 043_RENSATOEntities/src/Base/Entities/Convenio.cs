/*
 * Holds an insurer's settings, including TISS fields and text flags, together with its
 * chart-of-accounts fields, Portador, price tables, Lotes and Autorizacoes. The constructor sets
 * Errors and gives both collections empty lists. IsValid clears Errors and returns true.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    public class Convenio : IValidate
    {
        public int IdConvenio { get; set; }
        public string Descricao { get; set; }
        public string IE { get; set; }
        public string Tipo { get; set; }
        public string EmiteNFiscal { get; set; }
        public string EmiteNFEntrega { get; set; }
        public string FormatoMatricula { get; set; }
        public string FormatoGuia { get; set; }
        public string RegistroANSConvenio { get; set; }
        public string TISSVersao { get; set; }
        public string TISSTipoCodPrestador { get; set; }
        public string TISSTipoNumeroGuia { get; set; }
        public string TipoConvenio { get; set; }
        public string ParticipaAgendaWeb { get; set; }

        /// <summary>
        /// The insurer as the chart of accounts lists it (Id, Razao, Fantasia; IdPlanoContas: the linked account, 0 when none)
        /// and the filter of that lookup (PlanoConta, Clinica).
        /// </summary>
        public int Id { get; set; }
        public string Razao { get; set; }
        public string Fantasia { get; set; }
        public int IdPlanoContas { get; set; }
        /// <summary>
        /// PlanoConta and Clinica start null, and nothing in this class keeps them in step with
        /// IdPlanoContas.
        /// </summary>
        public Financeiro.Entities.PlanoContas PlanoConta { get; set; }
        public Clinica Clinica { get; set; }

        /// <summary>
        /// These are not marked JsonIgnore, so unlike Clinica's navigation members they are written
        /// when Newtonsoft serializes a Convenio. Portador and both Tabela references stay null
        /// until set.
        /// </summary>
        public virtual Portador Portador { get; set; }
        public virtual Tabela Tabela { get; set; }
        public virtual Tabela TabelaConsulta { get; set; }
        public virtual ICollection<Lote> Lotes { get; set; }
        public virtual ICollection<Autorizacao> Autorizacoes { get; set; }

        #region Structural 
        public Convenio()
        {
            Errors = new Validation.ErrorsDictionary();
            // Empty lists rather than null, so callers can add to or enumerate a new Convenio's
            // collections without a null check.
            Lotes = new List<Lote>();
            Autorizacoes = new List<Autorizacao>();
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
