using ValreNia.Sistema;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Core.Util;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Estoque.Entities;
using RENSATO.Entities.Gemed.Relatorio;
using RENSATO.Entities.Gemed.Relatorio.DTO;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RENSATO.UI.Windows.Domain.Relatorios
{
    /// <summary>
    /// Classe de serviço para o relatório de curva ABC de medicamentos.
    /// Responsável por realizar chamadas HTTP para a API.
    /// </summary>
    public static class ABCMedicamentosDataService
    {
        /// <summary>
        /// Recupera a lista de clínicas ativas da API.
        /// </summary>
        /// <param name="sistema">Objeto do sistema que contém as configurações de conexão.</param>
        /// <returns>Resultado contendo a lista de clínicas ativas ou mensagem de erro.</returns>
        public static async Task<Result<List<Clinica>>> ObterListaClinicasAtiva(Sistema sistema)
        {
            return await HttpClientTask.MakeRequestAsync(sistema, "Clinica", "RecuperarListaAtiva").ContinueWith((requestTask) =>
            {
                // Reading Result is safe here because ContinueWith runs only after the request
                // task ends; if that task faulted, Result rethrows as an AggregateException
                // instead of returning a failed Result.
                HttpClientRequest request = requestTask.Result;

                // Every path returns a Result, so a request error reaches the caller as a failure
                // message rather than an exception.
                if (!request.HasError)
                {
                    return Result.OK(request.ResultAs<List<Clinica>>());
                }

                return Result.Fail<List<Clinica>>(request.ErrorMessage);
            });
        }

        /// <summary>
        /// Recupera as unidades de estoque ativas de uma clínica específica da API.
        /// </summary>
        /// <param name="sistema">Objeto do sistema que contém as configurações de conexão.</param>
        /// <param name="idClinica">ID da clínica para filtrar as unidades de estoque.</param>
        /// <returns>Resultado contendo a lista de unidades de estoque ativas ou mensagem de erro.</returns>
        public static async Task<Result<List<UnidadeEstoque>>> ObterListaUnidadesEstoqueAtivas(Sistema sistema, int idClinica)
        {
            // The clinic id travels as the single GET argument; the server filters the units by
            // it, so an unknown id returns whatever the API gives for it.
            var request = await HttpClientTask.MakeRequestAsync(sistema, "UnidadeEstoque", "RecuperarListaAtivosPorClinica", HttpMethod.GET, idClinica.ToString());

            // Checked before deserializing, since an error response carries a message rather than
            // a list.
            if (request.HasError)
                return Result.Fail<List<UnidadeEstoque>>(request.ErrorMessage);

            return Result.OK(request.ResultAs<List<UnidadeEstoque>>());
        }

        /// <summary>
        /// Recupera os dados do relatório de curva ABC de medicamentos da API.
        /// </summary>
        /// <param name="sistema">Objeto do sistema que contém as configurações de conexão.</param>
        /// <param name="filtro">Objeto com os filtros para o relatório.</param>
        /// <returns>Resultado contendo a lista de itens do relatório ou mensagem de erro.</returns>
        public static async Task<Result<List<CurvaABCItem>>> ObterDadosRelatorioCurvaABCMedicamentos(Sistema sistema, FiltroRelatorioABCMedicamentosDTO filtro)
        {
            // The filter goes as a JSON body with POST, so every field of the DTO is sent,
            // including ones left at their defaults.
            var request = await HttpClientTask.MakeRequestAsync(sistema, "Relatorio", "ObterDadosRelatorioCurvaABCMedicamentos", HttpMethod.POST, JSONUtil.Serialize(filtro));

            if (request.HasError)
                return Result.Fail<List<CurvaABCItem>>(request.ErrorMessage);

            // The list is passed on as the API returns it; any ordering or grouping of the items
            // comes from the server.
            return Result.OK(request.ResultAs<List<CurvaABCItem>>());
        }
    }
}
