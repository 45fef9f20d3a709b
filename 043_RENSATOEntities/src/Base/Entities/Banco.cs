using System.Collections.Generic;
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Bank entity. Its key IdBanco is a string, unlike the int keys of the other entities here.
    /// </summary>
    public class Banco : IValidate
    {
        /// <summary>
        /// Identificação da entidade Banco.
        /// </summary>
        public string IdBanco { get; set; }
        /// <summary>
        /// Descrição do Banco.
        /// </summary>
        public string Descricao { get; set; }
        /// <summary>
        /// Tipo do Banco: ( B ) = Banco Oficial, ( O ) = Outros.
        /// </summary>
        public string Tipo { get; set; }
        /// <summary>
        /// Status: Ativo, Inativo.
        /// </summary>
        public string Status { get; set; }

        #region Propriedades de Navegação
        /// <summary>
        /// Relacionamento da Entidade Banco com ContaFluxo.
        /// </summary>
        public virtual ICollection<ContaFluxo> ContaFluxo { get; set; }

        /// <summary>
        /// Relacionamento da Entidade Banco com Fluxo.
        /// </summary>
        public virtual ICollection<Fluxo> Fluxo { get; set; }
        #endregion

        #region IValidate e Construtor
        /// <summary>
        /// Only Errors is set here, so ContaFluxo and Fluxo stay null until assigned or loaded.
        /// </summary>
        public Banco()
        {
            Errors = new ErrorsDictionary();
        }

        /// <summary>
        /// Error list for this bank. It is replaced on every IsValid call.
        /// </summary>
        public IErrorsDictionary Errors { get; set; }
        /// <summary>
        /// IsValid always returns true after clearing Errors. Tipo B/O and Status are not checked.
        /// </summary>
        public bool IsValid()
        {
            Errors = new ErrorsDictionary();
            return true;
        }
        #endregion
    }
}
