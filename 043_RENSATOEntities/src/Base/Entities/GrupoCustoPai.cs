/*
 * Top-level grouping that owns a collection of GrupoCusto, with a TipoLucro of 1 or 2, an S/N
 * Rateio flag and a string Status. IsValid has no rules and always returns true after resetting
 * Errors.
 */
using Newtonsoft.Json;
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;
using System;
using System.Collections.Generic;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    public class GrupoCustoPai : IValidate
    {
        #region [ PROPRIEDADES ]

        public int IdGrupoPai { get; set; }

        /// <summary>
        /// Id is an alias over IdGrupoPai, so reading or writing either one uses the same value.
        /// JsonIgnore keeps it out of JSON both ways, so the key appears only once, as IdGrupoPai.
        /// </summary>
        [JsonIgnore]
        public int Id { get { return IdGrupoPai; } set { IdGrupoPai = value; } }

        public string Descricao { get; set; }

        /// <summary>
        /// 1 - Débito / 2 - Crédito
        /// </summary>
        public string TipoLucro { get; set; }

        /// <summary>
        /// S ou N
        /// </summary>
        public string Rateio { get; set; }

        /// <summary>
        /// O - OK / I - Inativo / F - Excluído
        /// </summary>
        public string Status { get; set; }

        #endregion

        #region [ OBJETOS VINCULADOS ]

        /// <summary>
        /// Left null by the constructor, so code that enumerates it must handle null.
        /// </summary>
        public virtual ICollection<GrupoCusto> GrupoCusto { get; set; }

        #endregion

        public GrupoCustoPai()
        {
            Errors = new ErrorsDictionary();
        }

        public IErrorsDictionary Errors { get; set; }

        public Boolean IsValid()
        {
            Errors = new ErrorsDictionary();

            //Inválido
            if (Errors.HasErrors()) return false;
            return true;
        }
    }
}
