/*
 * Holds a service intermediary's name, municipal registration and two integer codes, TipoRegistro
 * and IdCorresponde, beside its key. IsValid accepts every instance after clearing Errors.
 */
using System.ComponentModel.DataAnnotations;
using RENSATO.Entities.Validation.Interface;
using Newtonsoft.Json;

namespace RENSATO.Entities.Gemed.Faturamento.Entities
{
    public class IntermediarioServico : IValidate
    {
        public int IdIntermediarioServico { get; set; }
        public string RazaoSocial { get; set; }
        /// <summary>
        /// Unlike Clinica, no constructor sets a default here, so TipoRegistro stays 0 until
        /// assigned.
        /// </summary>
        public int TipoRegistro { get; set; }
        public int IdCorresponde { get; set; }
        public string InscricaoMunicipal { get; set; }

        #region Structural 
        public IntermediarioServico()
        {
            Errors = new Validation.ErrorsDictionary();
        }

        public IErrorsDictionary Errors { get; set; }

        public bool IsValid()
        {
            Errors = new Validation.ErrorsDictionary();
            return true;
        }
        #endregion
    }
}
