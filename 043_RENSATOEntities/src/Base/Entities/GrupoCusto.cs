/*
 * Models a group of type C or L that belongs to a GrupoCustoPai and a Clinica and collects Fluxo
 * entries, with S/N flags MostraDRE and MostraCPagar. Status here uses the Status enum, while
 * GrupoCustoPai stores its status as a string with other codes. IsValid has no rules and always
 * returns true after resetting Errors.
 */
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;
using System;
using System.Collections.Generic;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    public class GrupoCusto : IValidate
    {
        #region [ PROPRIEDADES ]

        public int IdGrupoCusto { get; set; }

        public string Descricao { get; set; }

        /// <summary>
        /// S ou N
        /// </summary>
        public string MostraDRE { get; set; }

        /// <summary>
        /// S ou N
        /// </summary>
        public string MostraCPagar { get; set; }

        public int Ordem { get; set; }

        /// <summary>
        /// C - Custo / L - Lucro
        /// </summary>
        public string Tipo { get; set; }

        /// <summary>
        /// Ativo, Inativo ou Excluido (códigos A, I, E)
        /// </summary>
        public Status Status { get; set; }

        #endregion

        #region [ OBJETOS VINCULADOS ]

        public virtual GrupoCustoPai GrupoCustoPai { get; set; }

        public virtual Clinica Clinica { get; set; }

        /// <summary>
        /// Left null by the constructor, so code that enumerates it must handle null.
        /// </summary>
        public virtual ICollection<Fluxo> Fluxo { get; set; } 

        #endregion


        public GrupoCusto()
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
