/*
 * Holds one invoice status, keyed by a single-character domain code, with a description and an
 * order number; IsValid accepts every state.
 */
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    //!-TABELA - sitnotafiscal
    public class SituacaoNotaFiscal : IValidate
    {
        //Propertyes (public)
        public char Dominio { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// No code here keeps Ordem unique or positive.
        /// </summary>
        public int Ordem { get; set; }

        public SituacaoNotaFiscal()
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
