/*
 * Holds an Empresa record (IdEmpresa, Fantasia, Cidade, UF, Status) and its Clinica collection.
 * Errors is created at construction, and IsValid replaces it with a new empty dictionary and
 * returns true.
 */
using System.Collections.Generic;
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    public class Empresa : IValidate
    {
        public int IdEmpresa { get; set; }
        public string Fantasia { get; set; }
        public string Cidade { get; set; }
        public string UF { get; set; }
        public string Status { get; set; }

        /// <summary>
        /// The constructor leaves this null until something assigns it.
        /// </summary>
        public virtual ICollection<Clinica> Clinica { get; set; }
        public Empresa()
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
