/*
 * Carries a StatusNFS together with Tentativas, Protocolo, Sessao, ArquivoXML and two integer
 * keys. The only constructor takes the session, so every instance starts with Sessao set, possibly
 * to null, and with an empty Errors.
 */
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Faturamento.Entities
{
    public class StatusDTO : IValidate
    {
        /// <summary>
        /// The constructor does not create this, so it stays null until assigned.
        /// </summary>
        public StatusNFS Status { get; set; }
        public int Tentativas { get; set; }
        public string Protocolo { get; set; }
        public string Sessao { get; set; }
        public string ArquivoXML { get; set; }
        public int Chave_StatusDTO { get; set; }
        public int Chave_StatusNFS { get; set; }

        public StatusDTO(string sessao)
        {
            this.Errors = new ErrorsDictionary();
            this.Sessao = sessao;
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
