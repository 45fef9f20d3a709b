/*
 * Holds ItemListaServico together with the same Errors property and IsValid method that the
 * IValidate entities have, but it does not declare that interface. IsValid resets Errors and
 * returns true.
 */
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Faturamento.Entities
{
    public class Servico
    {
        public int ItemListaServico { get; set; }
        public Servico()
        {
            this.Errors = new ErrorsDictionary();
        }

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

    }
}
