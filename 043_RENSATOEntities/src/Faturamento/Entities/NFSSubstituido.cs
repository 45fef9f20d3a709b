/*
 * Holds IdNFSSubstituido, Numero, Serie and Tipo as integers, which stay zero until set. Errors is
 * created at construction, and IsValid replaces it with an empty dictionary and returns true.
 */
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Faturamento.Entities
{
    public class NFSSubstituido : IValidate
    {
        public int IdNFSSubstituido { get; set; }
        public int Numero { get; set; }
        public int Serie { get; set; }
        /// <summary>
        /// Tipo is a bare integer, and no values for it are defined here.
        /// </summary>
        public int Tipo { get; set; }
        
        public NFSSubstituido()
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
