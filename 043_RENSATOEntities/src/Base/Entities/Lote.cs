using System;
using System.Collections.Generic;
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Billing batch sent to a payer, grouping authorizations under a protocol and number. VlBruto
    /// is the amount before the advance discount, VlLiquido the amount to receive.
    /// </summary>
    public class Lote : IValidate
    {
        /// <summary>
        /// Identificação da entidade Lote.
        /// </summary>
        public int IdLote { get; set; }
        /// <summary>
        /// Protocolo de cada Lote separado por Convenio.
        /// </summary>
        public string Protocolo { get; set; }
        /// <summary>
        /// Numero do lote do protocolo.
        /// </summary>
        public int Numero { get; set; }
        /// <summary>
        /// Data que o lote foi gerado pelo sistema.
        /// </summary>
        public DateTime DataGerou { get; set; }
        /// <summary>
        /// Data da entrega fisica da fatura por lote.
        /// </summary>
        public DateTime? DataEntrega { get; set; }
        /// <summary>
        /// Data em que a fatura foi exportada para o sistema contabil.
        /// </summary>
        public DateTime? DataPrevista { get; set; }
        /// <summary>
        /// Valor pago pela compania de cartão para recebimento dos lotes/ faturas exportadas pelo o sistema.
        /// </summary>
        public decimal? VlDescEntrega { get; set; }
        /// <summary>
        /// Valor bruto sem o desconto da antecipação do lote.
        /// </summary>
        public decimal VlBruto { get; set; }
        /// <summary>
        /// Valor a receber na compania de cartão pelo o lote ou fatura exportadas.
        /// </summary>
        public decimal VlLiquido { get; set; }
        /// <summary>
        /// Tipo de lote: ( C ) = Caixa Interno, ( P ) = Protocolo.
        /// </summary>
        public string Tipo { get; set; }
        /// <summary>
        /// Situação atual da fatura entregue a companha de cartão: Manual,Fechado, Denegado, Enviado ou Recebido (% Recebida), (E) Encerrado.
        /// </summary>
        public string Situacao { get; set; }
        /// <summary>
        /// Informativo para marcar a fatura caso de denegado, enviada para nota fiscal em outro valor, caso existe alguma divergencia, mostra marcado a situacao atual da fatura.
        /// </summary>
        public char Quitado { get; set; }

        #region Propriedades de Navegação
        /// <summary>
        /// Relacionamento da Entidade Lote com Autorizacao.
        /// </summary>
        public virtual ICollection<Autorizacao> Autorizacao { get; set; }

        /// <summary>
        /// Relacionamento da Entidade Lote com Clinica.
        /// </summary>
        public virtual Clinica Clinica { get; set; }

        /// <summary>
        /// Relacionamento da Entidade Lote com Convenio.
        /// </summary>
        public virtual Convenio Convenio { get; set; }

        /// <summary>
        /// Relacionamento da Entidade Lote com NotaFiscal.
        /// </summary>
        public virtual NotaFiscal NotaFiscal { get; set; }

        /// <summary>
        /// An appeal lot's guides (the appeals and the authorisations sent), its kind, situation and the user who made it.
        /// </summary>
        public List<Financeiro.Entities.AutorizacaoRecGlosa> AutorizacaoRecGlosas { get; set; } = new List<Financeiro.Entities.AutorizacaoRecGlosa>();
        public List<Autorizacao> Autorizacoes { get; set; }
        public Usuario Usuario { get; set; }
        public Enums.LoteTipo LoteTipo { get; set; }
        public Enums.LoteSituacao LoteSituacao { get; set; }
        #endregion

        /// <summary>
        /// Only Errors is set here. The Autorizacao collection starts null, unlike
        /// Autorizacao.AutorizacaoFluxo, so check it before adding. Clinica, Convenio and
        /// NotaFiscal also stay null until assigned or loaded.
        /// </summary>
        public Lote()
        {
            // Without this line, a new Lote would expose a null Errors until the first IsValid
            // call.
            Errors = new ErrorsDictionary();
        }

        #region IValidate
        /// <summary>
        /// Error list for this batch. It is replaced on every IsValid call.
        /// </summary>
        public IErrorsDictionary Errors { get; set; }
        /// <summary>
        /// IsValid always returns true. The totals are not checked, nor is VlLiquido compared with
        /// VlBruto minus VlDescEntrega. For example, VlBruto 1000 and VlDescEntrega 50 with
        /// VlLiquido 900 still pass.
        /// </summary>
        public bool IsValid()
        {
            // The fresh error list means the result never carries earlier errors.
            Errors = new ErrorsDictionary();
            return true;
        }
        #endregion
    }
}
