/*
 * Holds the identifier of an NFE record: a numeric key plus text Numero, Serie and Tipo. Errors
 * starts empty, and IsValid resets it and returns true, so no field is checked.
 */
using System.ComponentModel.DataAnnotations;
using RENSATO.Entities.Validation.Interface;
using Newtonsoft.Json;

namespace RENSATO.Entities.Gemed.Faturamento.Entities
{
    public class IdentificacaoNFE : IValidate
    {
        /// <summary>
        /// Numeric key, separate from the text Numero.
        /// </summary>
        public int IdIdentificacaoNFE { get; set; }
        /// <summary>
        /// Numero, Serie and Tipo are texts, as the RPS carries them (Serie "U", Tipo "1").
        /// </summary>
        public string Numero { get; set; }
        public string Serie { get; set; }
        public string Tipo { get; set; }

        #region Structural 
        public IdentificacaoNFE()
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
