/*
 * Holds Descricao, Complemento, Bairro, Cep and Numero as strings. The constructor creates an
 * Errors dictionary, and IsValid replaces it before returning true.
 */
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    public class Endereco : IValidate
    {
        public string Descricao { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        /// <summary>
        /// As strings, Cep and Numero keep leading zeros and any separators exactly as given.
        /// </summary>
        public string Cep { get; set; }
        public string Numero { get; set; }
        public Endereco()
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
