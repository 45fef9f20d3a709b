/*
 * Holds a document type and the patients linked to it. Errors is built in the constructor, and
 * IsValid accepts every state and returns true.
 */
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;
using System.Collections.Generic;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    //!-TABELA - tipodoc
    public class Documento : IValidate
    {
        //Propertyes (public)
        public string IdDocumento { get; set; }
        public string Descricao { get; set; }
        public string Status { get; set; }

        //Propertyes (relacionadas com outras entidades, inclusive parent)
        public virtual ICollection<Paciente> Paciente { get; set; }

        public Documento()
        {
            Errors = new ErrorsDictionary();
        }

        public IErrorsDictionary Errors { get; set; }

        public bool IsValid()
        {
            // This builds a new dictionary rather than clearing the old one, so code still holding
            // the previous Errors keeps seeing its entries.
            Errors = new ErrorsDictionary();

            return true;
        }
    }
}
