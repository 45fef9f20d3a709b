using RENSATO.Infra.Importador.TabelasPreco.Entities;
using System.Collections.Generic;

namespace RENSATO.Infra.Importador.TabelasPreco.UsesCases.Requests
{
    public class TabelaImportacaoObterDadosRequest
    {
        /// <summary>A mesma linha de cabeçalho de que as colunas foram obtidas.</summary>
        public int IndiceCabecalho { get; set; }
        public List<TabelaPrecoCelula> Colunas { get; set; }
    }
}
