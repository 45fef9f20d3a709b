/*
 * Holds one state: its Uf, Descricao and IBGE code as text. The constructor creates an empty
 * Errors dictionary, and IsValid replaces it with a new empty one and returns true.
 */
using RENSATO.Entities.Validation.Interface;
using Newtonsoft.Json;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    public class UF : IValidate
    {
        public string Uf { get; set; }
        public string Descricao { get; set; }
        public string IBGEUF { get; set; }

        #region Structural 
        public UF()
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
