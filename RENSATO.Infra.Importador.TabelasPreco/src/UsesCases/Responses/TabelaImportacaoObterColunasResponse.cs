/*
 * Result of reading the header: Colunas stays null on failure. Erros is never null.
 */
using RENSATO.Infra.Importador.TabelasPreco.Entities;
using System.Collections.Generic;

namespace RENSATO.Infra.Importador.TabelasPreco.UsesCases.Responses
{
    public class TabelaImportacaoObterColunasResponse
    {
        public List<TabelaPrecoCelula> Colunas { get; set; }
        public Erros Erros { get; } = new Erros();
    }
}
