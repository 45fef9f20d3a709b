/*
 * Returns the data rows of a price table for a header row and the columns chosen from
 * ObterColunas. It checks the request first, then passes it to the repository and copies only the
 * rows into the response.
 */
using RENSATO.Infra.Importador.TabelasPreco.Entities;
using RENSATO.Infra.Importador.TabelasPreco.UsesCases.Requests;
using RENSATO.Infra.Importador.TabelasPreco.UsesCases.Responses;

namespace RENSATO.Infra.Importador.TabelasPreco.UsesCases
{
    public class ImportadorObterDadosInteractor
    {
        private readonly IImportadorTabelaPrecoRepository<TabelaImportacaoPrecos> _Repository;

        public ImportadorObterDadosInteractor(IImportadorTabelaPrecoRepository<TabelaImportacaoPrecos> repository)
        {
            _Repository = repository;
        }

        public TabelaImportacaoObterDadosResponse Handle(TabelaImportacaoObterDadosRequest request)
        {
            var response = new TabelaImportacaoObterDadosResponse();
            // Both checks run before returning, so a request that fails both gets two messages.
            if (request.IndiceCabecalho < 0)
                response.Erros.Add("O índice do cabeçalho não pode ser negativo.");
            // A null or empty column list is stopped here, so the repository never calls Select on
            // null or builds rows with no cells.
            if (request.Colunas == null || request.Colunas.Count == 0)
                response.Erros.Add("As colunas devem ser informadas.");
            if (response.Erros.HasErrors())
                return response;

            // Only Linhas is copied. The table's Colunas is the same list the request sent.
            _Repository.ObterDados(request.IndiceCabecalho, request.Colunas).Match(erro => response.Erros.Add(erro), tabela => response.Linhas = tabela.Linhas);
            return response;
        }
    }
}
