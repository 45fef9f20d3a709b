/*
 * Holds one invoice line with its description and value, tied to its invoice by IdNFiscal; IsValid
 * checks nothing beyond what a fresh dictionary reports.
 */
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    //!-TABELA - nfitem
    public class NotaFiscalItem : IValidate
    {
        //Propertyes (public)
        public int IdNFItem { get; set; }
        public int IdNFiscal { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// Stored as double, not decimal as in Fluxo and Imposto.
        /// </summary>
        public double Valor { get; set; }


        public NotaFiscalItem()
        {
            Errors = new ErrorsDictionary();
        }

        public IErrorsDictionary Errors { get; set; }

        public bool IsValid()
        {
            Errors = new ErrorsDictionary();
            if (Errors.HasErrors()) return false;

            return true;
        }
    }
}
