/*
 * Returns the header cells of an uploaded price table for a given header row. It rejects a
 * negative index itself. Otherwise the repository's result becomes either a filled Colunas or one
 * message in Erros.
 */
using RENSATO.Infra.Importador.TabelasPreco.Entities;
using RENSATO.Infra.Importador.TabelasPreco.UsesCases.Requests;
using RENSATO.Infra.Importador.TabelasPreco.UsesCases.Responses;

namespace RENSATO.Infra.Importador.TabelasPreco.UsesCases
{
    public class ImportadorObterColunasInteractor
    {
        private readonly IImportadorTabelaPrecoRepository<TabelaImportacaoPrecos> _Repository;

        public ImportadorObterColunasInteractor(IImportadorTabelaPrecoRepository<TabelaImportacaoPrecos> repository)
        {
            _Repository = repository;
        }

        public TabelaImportacaoObterColunasResponse Handle(TabelaImportacaoObterColunasRequest request)
        {
            var response = new TabelaImportacaoObterColunasResponse();
            // A negative index returns at once, without touching the repository and so without
            // reading the file.
            if (request.IndiceCabecalho < 0)
            {
                response.Erros.Add("O índice do cabeçalho não pode ser negativo.");
                return response;
            }
            // The first handler adds the failure message to Erros, and the second stores the cells
            // in Colunas, which otherwise stays null.
            _Repository.ObterColunas(request.IndiceCabecalho).Match(erro => response.Erros.Add(erro), colunas => response.Colunas = colunas);
            return response;
        }
    }
}
