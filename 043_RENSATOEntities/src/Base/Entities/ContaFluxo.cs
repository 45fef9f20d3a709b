using System;
using System.Collections.Generic;
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Cash or bank account used in the cash flow, linked to a Banco and a Clinica.
    /// </summary>
    public class ContaFluxo : IValidate
    {
        /// <summary>
        /// Idenficação da Entidade ContaFluxo.
        /// </summary>
        public int IdCFluxo { get; set; }
        /// <summary>
        /// Descrição da Conta Fluxo.
        /// </summary>
        public string Descricao { get; set; }
        /// <summary>
        /// Agencia daConta.
        /// </summary>
        public string Agencia { get; set; }
        /// <summary>
        /// Número da conta.
        /// </summary>
        public string Conta { get; set; }
        /// <summary>
        /// Indica se é Caixa Interno.
        /// </summary>
        public string IndicaTipo { get; set; }
        /// <summary>
        /// Data Minima da Última Alteração.
        /// </summary>
        public DateTime? DataMinUltAlteracao { get; set; }
        /// <summary>
        /// Status: Ativo, Inativo.
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// The account as the chart of accounts lists it (IdPlanoContas: the linked account, 0 when none).
        /// </summary>
        public int Id { get; set; }
        public string Razao { get; set; }
        public string AgenciaConta { get; set; }
        public int IdPlanoContas { get; set; }

        #region Propriedades de Navegação
        /// <summary>
        /// Relacionamento da Entidade ContaFluxo com Banco.
        /// </summary>
        public virtual Banco Banco { get; set; }

        /// <summary>
        /// Relacionamento da Entidade ContaFluxo com Clínica.
        /// </summary>
        public virtual Clinica Clinica { get; set; }

        /// <summary>
        /// Relacionamento da Entidade ContaFluxo com Portador.
        /// </summary>
        public virtual ICollection<Portador> Portador { get; set; }
        #endregion

        #region IValidate e Construtor
        /// <summary>
        /// Only Errors is set here. Banco, Clinica and the Portador collection stay null until
        /// assigned or loaded, so test them before use.
        /// </summary>
        public ContaFluxo()
        {
            Errors = new ErrorsDictionary();
        }

        /// <summary>
        /// Error list for this account. It is replaced each time IsValid runs.
        /// </summary>
        public IErrorsDictionary Errors { get; set; }
        /// <summary>
        /// IsValid always returns true with an empty Errors. Agencia, Conta and IndicaTipo are not
        /// checked.
        /// </summary>
        public bool IsValid()
        {
            // Replacing the list drops errors added by other code since the last call.
            Errors = new ErrorsDictionary();
            return true;
        }
        #endregion
    }
}
