/*
 * Result of reading the rows: Linhas stays null on failure. Erros is never null.
 */
using RENSATO.Infra.Importador.TabelasPreco.Entities;
using System.Collections.Generic;

namespace RENSATO.Infra.Importador.TabelasPreco.UsesCases.Responses
{
    public class TabelaImportacaoObterDadosResponse
    {
        public List<List<TabelaPrecoCelula>> Linhas { get; set; }
        public Erros Erros { get; } = new Erros();
    }
}
