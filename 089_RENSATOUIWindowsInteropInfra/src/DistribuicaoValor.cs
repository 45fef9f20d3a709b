/*
 * Splits a total across integer-keyed items and exposes the results one at a time through a
 * cursor. Callers add items, call Distribuir, then loop on Ler and read Id, Valor and Percentual
 * for the current item. Failures return false and set MensagemErro instead of throwing.
 */
using System.Collections.Generic;
using RENSATO.Core.Math;

namespace RENSATO.UI.Windows.Interop.Infra
{
    public class DistribuicaoValor
    {
        private readonly List<ItemDistribuicao<int>> _itensDistribuicao;
        /// <summary>
        /// Result list and cursor position; each successful Distribuir replaces the list and resets
        /// the position.
        /// </summary>
        private List<ItemDistribuido<int>> _itensDistribuidos;
        private int _index;
        private ItemDistribuido<int> _itemAtual;
        public string MensagemErro { get; private set; }
        //-------------------------------------------------
        public int Id { get { return _itemAtual.Id; } }
        public decimal Valor { get { return _itemAtual.ValorProporcao; } }
        public decimal Percentual { get { return _itemAtual.PercentualProporcao; } }
        //-------------------------------------------------
        public DistribuicaoValor()
        {
            _itensDistribuicao = new List<ItemDistribuicao<int>>();
        }
        public void AdicionarItem(int id, decimal valor)
        {
            _itensDistribuicao.Add(new ItemDistribuicao<int>(id, valor));
        }
        public bool Distribuir(decimal valorADsitribuir)
        {
            try
            {
                if (_itensDistribuicao.Count == 0)
                {
                    MensagemErro = "Sem itens para distribuir";
                    return false;
                }
                _itensDistribuidos = DistribuicaoUtils.Distribuir(valorADsitribuir, _itensDistribuicao);
                // Clearing the current item and index lets a repeated Distribuir be read again
                // from its first item.
                _itemAtual = null;
                _index = 0;
                return true;
            }
            catch (System.Exception ex)
            {
                MensagemErro = ex.ToString();
                return false;
            }
        }
        /// <summary>
        /// Needs a successful Distribuir first; Id, Valor and Percentual reflect a new item only
        /// after this returns true.
        /// </summary>
        public bool Ler()
        {
            if (_index >= _itensDistribuidos.Count)
                return false;
            _itemAtual = _itensDistribuidos[_index];
            _index++;
            return true;
        }
    }
}
