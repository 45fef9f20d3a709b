/*
 * Checks that DistribuicaoUtils.Distribuir splits an amount over weighted items to the cent,
 * keeping input order, with each item's share given both as a value and as a percentage.
 */
using System.Collections.Generic;
using System.Linq;
using RENSATO.Core.Math;
using Xunit;

namespace RENSATO.Core.Tests
{
    public class DistribuicaoUtilsTests
    {
        [Fact]
        public void Distribuir_ProporcionalEmCentavos_SobraNoUltimo()
        {
            var itens = new List<ItemDistribuicao<int>>
            {
                new ItemDistribuicao<int>(1, 10m),
                new ItemDistribuicao<int>(2, 10m),
                new ItemDistribuicao<int>(3, 20m)
            };

            var distribuidos = DistribuicaoUtils.Distribuir(100.01m, itens);

            Assert.Equal(new[] { 1, 2, 3 }, distribuidos.Select(x => x.Id));
            // The weights 10, 10 and 20 give 25%, 25% and 50% of 100.01. The first two shares come
            // out at 25 each, so the leftover cent goes to the last item: 100.01 − 50 = 50.01.
            Assert.Equal(new[] { 25m, 25m, 50.01m }, distribuidos.Select(x => x.ValorProporcao));
            Assert.Equal(new[] { 25m, 25m, 50m }, distribuidos.Select(x => x.PercentualProporcao));
        }
    }
}
