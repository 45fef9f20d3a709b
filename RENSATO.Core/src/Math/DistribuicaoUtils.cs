using System.Collections.Generic;
using System.Linq;

namespace RENSATO.Core.Math
{
    /// <summary>
    /// Item a receber parte de um valor, na proporção do seu Valor.
    /// </summary>
    public class ItemDistribuicao<T>
    {
        public ItemDistribuicao(T id, decimal valor)
        {
            Id = id;
            Valor = valor;
        }

        public T Id { get; }
        public decimal Valor { get; }
    }

    /// <summary>
    /// Parte do valor distribuído que coube ao item, e o percentual (0 a 100) que ela representa.
    /// </summary>
    public class ItemDistribuido<T>
    {
        public T Id { get; set; }
        public decimal ValorProporcao { get; set; }
        public decimal PercentualProporcao { get; set; }
    }

    public static class DistribuicaoUtils
    {
        /// <summary>
        /// Divide o valor entre os itens na proporção dos seus valores, em centavos; a diferença
        /// de arredondamento fica no último item, para que a soma das partes dê o valor.
        /// </summary>
        public static List<ItemDistribuido<T>> Distribuir<T>(decimal valor, List<ItemDistribuicao<T>> itens)
        {
            decimal lTotal = itens.Sum(x => x.Valor);
            var ls_Distribuidos = itens.Select(x => new ItemDistribuido<T>
            {
                Id = x.Id,
                ValorProporcao = System.Math.Round(valor * x.Valor / lTotal, 2),
                PercentualProporcao = System.Math.Round(x.Valor / lTotal * 100, 4)
            }).ToList();

            ls_Distribuidos[ls_Distribuidos.Count - 1].ValorProporcao += valor - ls_Distribuidos.Sum(x => x.ValorProporcao);
            return ls_Distribuidos;
        }
    }
}
