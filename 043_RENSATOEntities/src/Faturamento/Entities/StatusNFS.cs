/*
 * Records one StatusNFS entry: ids tying it to an IdNFSe and a status code, the DataHora,
 * DataHoraGravacao and DataRegistro timestamps, and the Situacao, Mensagem and MotivoSolucao
 * texts. Errors is created at construction, and IsValid replaces it with an empty dictionary and
 * returns true.
 */
using System;
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;


namespace RENSATO.Entities.Gemed.Faturamento.Entities
{
    public class StatusNFS : IValidate
    {
        public int IdNFEStatus { get; set; }
        public int IdNFSe { get; set; }
        public int IdStatusNFE { get; set; }
        /// <summary>
        /// These DateTime fields are not nullable, so any left unset hold DateTime.MinValue.
        /// </summary>
        public DateTime DataHora { get; set; }
        public DateTime DataHoraGravacao { get; set; }
        public string Situacao { get; set; }
        public string Mensagem { get; set; }
        public string MotivoSolucao { get; set; }
        public DateTime DataRegistro { get; set; }

        
        public StatusNFS()
        {
            this.Errors = new ErrorsDictionary();
        }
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
