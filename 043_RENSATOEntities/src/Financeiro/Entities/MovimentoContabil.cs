using System;
using RENSATO.Entities.Core;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Terceiros.Enums;
using RENSATO.Entities.Gemed.Terceiros.KnowHow.Entities;

namespace RENSATO.Entities.Gemed.Financeiro.Entities
{
    /// <summary>
    /// Lançamento contábil de uma nota (fiscal, de compra ou conta a pagar): a conta do portador, a contrapartida,
    /// os impostos e o lote de exportação em que foi exportado (null enquanto não foi).
    /// </summary>
    public class MovimentoContabil
    {
        public int IdNota { get; set; }
        public string NotaNumero { get; set; }
        public DateTime? DataPagamento { get; set; }
        public decimal ValorMovimento { get; set; }
        public string Slip { get; set; }
        public TipoOrigemContabil OrigemContabil { get; set; }

        public string TipoOrigemContabilDescricao
        {
            get { return EnumUtils<TipoOrigemContabil>.GetDescription(OrigemContabil); }
        }

        public PlanoContas PlanoConta { get; set; }
        public PlanoContas PlanoContaContraPartida { get; set; }
        public Imposto Impostos { get; set; }
        public ExportacaoContabil Exportacao { get; set; }

        /// <summary>
        /// Marcado para exportar.
        /// </summary>
        public bool Vincular { get; set; } = true;
    }
}
