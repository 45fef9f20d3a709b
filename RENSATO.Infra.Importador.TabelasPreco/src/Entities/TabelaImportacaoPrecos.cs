using System.Collections.Generic;

namespace RENSATO.Infra.Importador.TabelasPreco.Entities
{
    /// <summary>
    /// A tabela de preços lida: as colunas do cabeçalho e, para cada linha abaixo dele, uma célula por coluna.
    /// </summary>
    public class TabelaImportacaoPrecos
    {
        public List<TabelaPrecoCelula> Colunas { get; set; }
        public List<List<TabelaPrecoCelula>> Linhas { get; set; }
    }
}
