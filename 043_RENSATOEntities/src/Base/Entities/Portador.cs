using System;
using System.Collections.Generic;
using RENSATO.Entities.Gemed.Base.Interfaces;
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Payer entity with contact details, address and cash-flow links. A new instance already holds
    /// an empty error list, an empty address and an empty city, so callers can set nested fields
    /// without a null check.
    /// </summary>
    public class Portador : IValidate, IIdentificacao
    {
        /// <summary>
        /// Identificação da entidade Portador.
        /// </summary>
        public int IdPortador { get; set; }
        /// <summary>
        /// Origem dos dados da tabela.
        /// </summary>
        public string Origem { get; set; }
        /// <summary>
        /// Nome ou Razão Social da entidade.
        /// </summary>
        public string RazaoNome { get; set; }
        /// <summary>
        /// Apelido ou Fantasia do registro.
        /// </summary>
        public string FantasiaApelido { get; set; }
        /// <summary>
        /// Tipo da entidade: J = Jurídica ou F = Física.
        /// </summary>
        public string TipoPessoa { get; set; }
        /// <summary>
        /// CNPJ ou CPF do Portador.
        /// </summary>
        public string CNPJ_CPF { get; set; }
        /// <summary>
        /// Telefone Principal para contato.
        /// </summary>
        public string Fone { get; set; }
        /// <summary>
        /// Telefone Alternativo para contato.
        /// </summary>
        public string Fone2 { get; set; }
        /// <summary>
        /// Número do Fax do cliente.
        /// </summary>
        public string Fax { get; set; }
        /// <summary>
        /// E-Mail para contato.
        /// </summary>
        public string EMail { get; set; }
        /// <summary>
        /// Indicador da entrada com Cheque: N N N = Não é apresentado cheque.
        ///                                S N N = Se entrada para Caixa apresentará cheque.
        ///                                N S N = Se entrada para Conta apresentará cheque.
        ///                                S S N = Se qualquer entrada apresentará cheque N N S = Se Clinica Cheque é do Emitente.
        /// </summary>
        public string Entrada { get; set; }
        /// <summary>
        /// Indica S se necessita copiar Fatura ao imprimir o Cheque.
        /// </summary>
        public string Saida { get; set; }
        /// <summary>
        /// Data e Hora do Primeiro Registro.
        /// </summary>
        public DateTime DataRegistro { get; set; }
        /// <summary>
        /// Data e Hora da Última Atualização.
        /// </summary>
        public DateTime DataAtualizado { get; set; }
        /// <summary>
        /// Status: Ativo, Inativo, Bloqueio( validade de uso do sistema)
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// Codigo de identificação do Portador no Sistema Externo.
        /// </summary>
        public int? CodIntegracao { get; set; }
        /// <summary>
        /// Entidade Endereco do portador.
        /// </summary>
        public Endereco Endereco { get; set; }

        #region Propriedades de Navegação
        /// <summary>
        /// Relacionamento da Entidade Portador com Cidade.
        /// </summary>
        public virtual Cidade Cidade { get; set; }

        /// <summary>
        /// Relacionamento da Entidade Portador com ContaFluxo.
        /// </summary>
        public virtual ContaFluxo ContaFluxo { get; set; }

        /// <summary>
        /// Relacionamento da Entidade Portador com GrupoFluxo.
        /// </summary>
        public virtual GrupoFluxo GrupoFluxo { get; set; }

        /// <summary>
        /// Relacionamento da Entidade Portador com NotaFiscal.
        /// </summary>
        public virtual ICollection<NotaFiscal> NotaFiscal { get; set; }

        /// <summary>
        /// Relacionamento da Entidade Portador com Fluxo.
        /// </summary>
        public virtual ICollection<Fluxo> Fluxo { get; set; }
        #endregion

        #region IValidate e Construtor
        /// <summary>
        /// The constructor fills Errors, Endereco and Cidade. ContaFluxo, GrupoFluxo, NotaFiscal
        /// and Fluxo are left null until assigned or loaded.
        /// </summary>
        public Portador()
        {
            Errors = new ErrorsDictionary();
            // Endereco is a plain, non-virtual property, so it always starts as a fresh instance
            // rather than null.
            Endereco = new Endereco();
            // Cidade is virtual yet is still set here, so a new Portador carries an empty Cidade
            // object instead of null.
            Cidade = new Cidade();
        }

        /// <summary>
        /// Error list for this record. It is replaced on every IsValid call, so a reference held
        /// from before that call goes stale.
        /// </summary>
        public IErrorsDictionary Errors { get; set; }
        /// <summary>
        /// IsValid accepts every Portador: it adds no error and always returns true. Field rules
        /// such as TipoPessoa J/F or the CNPJ_CPF format are not checked here.
        /// </summary>
        public bool IsValid()
        {
            // The error list is replaced before returning, so errors added since the last call are
            // dropped.
            Errors = new ErrorsDictionary();
            return true;
        }
        #endregion
    }
}
