using System.Collections.Generic;
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Cash-flow group that sorts entries as expense, income, bank or other, according to Tipo.
    /// </summary>
    public class GrupoFluxo : IValidate
    {
        /// <summary>
        /// Identificação da Entidade Grupo do Fluxo.
        /// </summary>
        public int IdGrupoFluxo { get; set; }
        /// <summary>
        /// Descrição do Grupo de Fluxo.
        /// </summary>
        public string Descricao { get; set; }
        /// <summary>
        /// Indica se o Grupo utilizado para Despesa.
        /// </summary>
        public string Despesa { get; set; }
        /// <summary>
        /// Indica se o Grupo é utilizado para Receita.
        /// </summary>
        public string Receita { get; set; }
        /// <summary>
        /// Indica o tipo do Grupo: S = Saida, E = Entrada, B = Grupo de Banco, O = Outras Opções.
        /// </summary>
        public string Tipo { get; set; }
        /// <summary>
        /// Status: Ativo, Inativo.
        /// </summary>
        public string Status { get; set; }

        #region Propriedades de Navegação
        /// <summary>
        /// Relacionamento da Entidade GrupoFluxo com Portador.
        /// </summary>
        public virtual ICollection<Portador> Portador { get; set; }
        #endregion

        #region IValidate e Construtor
        /// <summary>
        /// Only Errors is set here. The Portador collection is null until assigned or loaded.
        /// </summary>
        public GrupoFluxo()
        {
            Errors = new ErrorsDictionary();
        }

        /// <summary>
        /// Error list for this group. It is replaced each time IsValid runs.
        /// </summary>
        public IErrorsDictionary Errors { get; set; }
        /// <summary>
        /// IsValid always returns true. Tipo S/E/B/O and the Despesa/Receita flags are neither
        /// checked nor tied to each other.
        /// </summary>
        public bool IsValid()
        {
            // Errors is emptied here, so no error survives a validity check.
            Errors = new ErrorsDictionary();
            return true;
        }
        #endregion
    }
}
