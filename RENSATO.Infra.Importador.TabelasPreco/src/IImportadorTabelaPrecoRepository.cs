using RENSATO.Infra.Importador.TabelasPreco.Entities;
using System.Collections.Generic;

namespace RENSATO.Infra.Importador.TabelasPreco
{
    public interface IImportadorTabelaPrecoRepository<T>
    {
        /// <summary>As células não vazias da linha <paramref name="indiceCabecalho"/> (base 0).</summary>
        Resultado<List<TabelaPrecoCelula>> ObterColunas(int indiceCabecalho);

        /// <summary>As linhas abaixo do cabeçalho, com uma célula para cada coluna informada.</summary>
        Resultado<T> ObterDados(int indiceCabecalho, List<TabelaPrecoCelula> colunas);
    }
}
