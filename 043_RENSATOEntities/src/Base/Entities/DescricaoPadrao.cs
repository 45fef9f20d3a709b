/*
 * Holds a standard description with its id and process indicator; IsValid checks no rule and
 * always returns true.
 */
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    //!-TABELA - descpadrao
    public class DescricaoPadrao : IValidate
    {
        //Properties (public)
        public int IdDescPadrao { get; set; }
        public string Descricao { get; set; }
        public string IndicaProcesso { get; set; }

        public DescricaoPadrao()
        {
            Errors = new ErrorsDictionary();
        }

        public IErrorsDictionary Errors { get; set; }

        public bool IsValid()
        {
            // Replacing the dictionary drops entries from earlier calls, so read Errors only after
            // calling IsValid.
            Errors = new ErrorsDictionary();

            return true;
        }
    }
}
