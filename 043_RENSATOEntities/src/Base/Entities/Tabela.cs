/*
 * Holds a table's codes, names, price and TISS fields and status, referenced by two separate
 * Convenio collections, Convenio and ConvenioConsulta. IsValid enforces no rule: it only replaces
 * Errors with an empty dictionary and returns true, so any Tabela passes.
 */
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;
using System.Collections.Generic;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    public class Tabela : IValidate
    {
        public int IdTabela { get; set; }
        public string CodTISS { get; set; }
        public string NomeTabela { get; set; }
        public string Descricao { get; set; }
        public string TabelaPreco { get; set; }
        public string TabelaTISS { get; set; }
        public string Status { get; set; }

        public virtual ICollection<Convenio> Convenio { get; set; }
        public virtual ICollection<Convenio> ConvenioConsulta { get; set; }

        public Tabela()
        {
            Errors = new ErrorsDictionary();
        }

        public IErrorsDictionary Errors { get; set; }

        public bool IsValid()
        {
            Errors = new ErrorsDictionary();
            return true;
        }
    }
}
