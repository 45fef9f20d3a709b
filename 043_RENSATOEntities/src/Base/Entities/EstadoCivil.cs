/*
 * Holds a marital status, keyed by a byte id, with the patients that reference it; IsValid has no
 * rules and always returns true.
 */
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;
using System.Collections.Generic;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    //!-TABELA - estcivil
    public class EstadoCivil : IValidate
    {
        //Propertyes (public)
        public byte IdECivil { get; set; }
        public string Descricao { get; set; }
        public string Status { get; set; }

        //Propertyes (relacionadas com outras entidades, inclusive parent)
        public virtual ICollection<Paciente> Paciente { get; set; }

        public EstadoCivil()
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
