using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    //!-TABELA - referencia
    public class ReferenciaPath : IValidate
    {
        //Properties (public)
        public int IdPath { get; set; }
        public string Path { get; set; }
        public string Comentario { get; set; }
        /// <summary>
        /// Tipo is a one-letter code written as text ("X"); Status is a single character.
        /// </summary>
        public string Tipo { get; set; }
        public char Status { get; set; }

        public ReferenciaPath()
        {
            Errors = new ErrorsDictionary();
        }

        //Errors
        public IErrorsDictionary Errors { get; set; }

        public bool IsValid()
        {
            // Resets errors and checks no field, so this always returns true.
            Errors = new ErrorsDictionary();

            return true;
        }
    }
}
