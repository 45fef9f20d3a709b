/*
 * Holds one city record with its UF, an IBGE code kept as text and the Portador entries linked to
 * it. It also carries an Errors dictionary that IsValid resets.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Newtonsoft.Json;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    public class Cidade : IValidate
    {
        public int IdCidade { get; set; }
        public string Descricao { get; set; }
        public UF UF { get; set; }
        public string CodigoIBGE { get; set; }

        /// <summary>
        /// Newtonsoft skips this when serializing. It starts null because the constructor leaves it
        /// unset.
        /// </summary>
        [JsonIgnore]
        public virtual ICollection<Portador> Portador { get; set; }

        #region Structural 
        public Cidade()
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
