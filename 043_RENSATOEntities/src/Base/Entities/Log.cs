/*
 * Records one log entry: session, machine name, public IP, class, component, action code,
 * timestamp with a separate millisecond field, and the company and user involved. IsValid has no
 * rules and returns true after resetting Errors.
 */
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;
using System;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    //!-TABELA - log
    public class Log : IValidate
    {
        //Properties (public)
        public int Seq { get; set; }
        public string Sessao { get; set; }
        public string ComputadorNome { get; set; }
        public string IPPublico { get; set; }
        public string Classe { get; set; }
        public string Componente { get; set; }
        public string Complemento { get; set; }
        public int Acao { get; set; }
        public DateTime DataHora { get; set; }
        public int Milisegundo { get; set; }

        //Properties (relacionadas com outras entidades, inclusive parent)
        public Empresa Empresa { get; set; }
        public Usuario Usuario { get; set; }

        //Ctor
        public Log()
        {
            // Built here so Errors is never null on a new Log, even before IsValid runs.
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
