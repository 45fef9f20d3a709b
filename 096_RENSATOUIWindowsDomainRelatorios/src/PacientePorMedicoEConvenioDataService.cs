/*
 * Wraps the API calls that supply the filter lists and the data for the
 * patients-by-doctor-and-insurance report, turning each HTTP request into a Result. Every method
 * passes the Sistema connection settings to HttpClientTask.MakeRequestAsync with a controller and
 * action name, then reads the finished HttpClientRequest. When HasError is false, the response is
 * read as the target list and wrapped by Result.OK; otherwise Result.Fail carries ErrorMessage.
 * The class holds no fields, so its methods share no state and can be called in any order.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RENSATO.Entities.Gemed.Relatorio.DTO;
using ValreNia.Sistema;
using RENSATO.Core.Http;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Estoque.Entities;
using System;
using RENSATO.Core.Util;
using RENSATO.Core.JSON;

namespace RENSATO.UI.Windows.Domain.Relatorios
{
    /// <summary>
    /// Classe responsável por fornecer métodos de acesso a dados para realizar chamadas HTTP 
    /// referentes ao relatório de pacientes por médico e convênio e obter determinadas informações.
    /// Responsável por realizar chamadas HTTP para a API.
    /// </summary>
    public static class PacientePorMedicoEConvenioDataService
    {
        /// <summary>
        /// Obtém a lista de todas as clínicas ativas.
        /// </summary>
        public static async Task<Result<List<Clinica>>> ObterListaClinicasAtiva(Sistema sistema)
        {
            // The continuation runs only after the request task completes, so reading
            // requestTask.Result here does not wait; if that task faulted, Result rethrows its
            // exception inside an AggregateException instead of returning a Fail result.
            return await HttpClientTask.MakeRequestAsync(sistema, "Clinica", "RecuperarListaAtiva").ContinueWith((requestTask) =>
            {
                HttpClientRequest request = requestTask.Result;

                // HasError alone picks the branch, and a successful response that holds an empty
                // list still returns Result.OK.
                if (!request.HasError)
                {
                    return Result.OK(request.ResultAs<List<Clinica>>());
                }

                // The failed Result carries only the request's ErrorMessage and no partial list.
                return Result.Fail<List<Clinica>>(request.ErrorMessage);
            });
        }

        /// <summary>
        /// Obtem a lista de classificação de agenda.
        /// </summary>
        public static async Task<Result<List<AgendaClassificacao>>> ObterListaAgendaClassificacao(Sistema sistema)
        {
            // Uses the AgendaClassificacao controller; the subclassification list below comes from
            // the same controller through a different action.
            return await HttpClientTask.MakeRequestAsync(
                sistema, "AgendaClassificacao", "ObterListaAgendaClassificacao").ContinueWith(
                (requestTask) =>
                {
                    HttpClientRequest request = requestTask.Result;

                    if (!request.HasError)
                    {
                        return Result.OK(request.ResultAs<List<AgendaClassificacao>>());
                    }

                    return Result.Fail<List<AgendaClassificacao>>(request.ErrorMessage);
                });
        }

        /// <summary>
        /// Obtem a lista de subclassificação de agenda.
        /// </summary>
        public static async Task<Result<List<AgendaSubClassificacao>>> ObterListaAgendaSubClassificacao(Sistema sistema)
        {
            // Same controller as the classification list, but the response is read as
            // AgendaSubClassificacao items.
            return await HttpClientTask.MakeRequestAsync(
                sistema, "AgendaClassificacao", "ObterListaAgendaSubClassificacao").ContinueWith(
                (requestTask) =>
                {
                    HttpClientRequest request = requestTask.Result;

                    if (!request.HasError)
                    {
                        return Result.OK(request.ResultAs<List<AgendaSubClassificacao>>());
                    }

                    return Result.Fail<List<AgendaSubClassificacao>>(request.ErrorMessage);
                });
        }

        /// <summary>
        /// Recupera a Lista de convenios pela clínica.
        /// </summary>
        public static async Task<Result<List<Convenio>>> ObterListaConveniosPorClinica(Sistema sistema, int idClinica)
        {
            // Asks for active insurers of the given clinic and also for the private option, whose
            // flag is sent as the text "True" produced by true.ToString().
            HttpParameter requestParameters = new HttpParameter
            {
                { "status", Constantes.Status.ATIVO },
                { "trazerParticular", true.ToString() },
                { "idClinica", idClinica.ToString() },
            };

            // The parameters are sent as the text that requestParameters.ToString() produces,
            // passed to MakeRequestAsync as the GET argument.
            return await HttpClientTask.MakeRequestAsync(
                sistema, "Convenio", "RecuperarListaConveniosByClinica", HttpMethod.GET, requestParameters.ToString()).ContinueWith(
                (requestTask) =>
                {
                    HttpClientRequest request = requestTask.Result;
                    if (!request.HasError)
                    {
                        return Result.OK(request.ResultAs<List<Convenio>>());
                    }

                    return Result.Fail<List<Convenio>>(request.ErrorMessage);
                });
        }

        /// <summary>
        /// Recupera a Lista de profissionais ativos por clinica e categoria médica.
        /// </summary>
        public static async Task<Result<List<Profissional>>> ObterListaProfissionaisPorStatusCategoria(Sistema sistema, int idClinica)
        {
            // Restricts the list to the given clinic, category "M" and active status. The clinic
            // key is written "idclinica" exactly as shown.
            HttpParameter requestParameters = new HttpParameter
            {
                { "idclinica", idClinica.ToString() },
                { "categoria", "M" },
                { "status", Constantes.Status.ATIVO }
            };

            return await HttpClientTask.MakeRequestAsync(
                sistema, "Profissional", "RecuperarListaStatusClinicaCategoria", HttpMethod.GET, requestParameters.ToString()).ContinueWith(
                (requestTask) =>
                {
                    HttpClientRequest request = requestTask.Result;
                    if (!request.HasError)
                    {
                        return Result.OK(request.ResultAs<List<Profissional>>());
                    }

                    return Result.Fail<List<Profissional>>(request.ErrorMessage);
                });
        }

        /// <summary>
        /// Recupera a lista de de via da aplicação da API.
        /// </summary>
        public static async Task<Result<List<Via>>> ObterPuncao(Sistema sistema)
        {
            // Calls the Via controller's RecuperarLista action with no parameters, so the Result
            // holds every Via the API returns.
            return await HttpClientTask.MakeRequestAsync(sistema, "Via", "RecuperarLista").ContinueWith((requestTask) =>
            {
                HttpClientRequest request = requestTask.Result;

                if (!request.HasError)
                {
                    return Result.OK(request.ResultAs<List<Via>>());
                }

                return Result.Fail<List<Via>>(request.ErrorMessage);
            });
        }

        /// <summary>
        /// The filter DTO is serialized to JSON by JSONUtil and sent as the POST body. The response
        /// is read as one RelatorioPacientePorMedicoConvenioDTO per report row.
        /// </summary>
        public static async Task<Result<List<RelatorioPacientePorMedicoConvenioDTO>>> ObterDadosRelatorioPacientePorMedicoConvenio(Sistema sistema, FiltroRelatorioPacientePorMedicoConvenioDTO filtro)
        {
            return await HttpClientTask.MakeRequestAsync(
                sistema, "Relatorio", "ObterDadosRelatorioPacientePorMedicoConvenio", HttpMethod.POST, JSONUtil.Serialize(filtro)).ContinueWith(
                (requestTask) =>
                {
                    // As in the other methods, the request has already finished here, so HasError
                    // and ErrorMessage describe the completed call.
                    HttpClientRequest request = requestTask.Result;
                    if (!request.HasError)
                    {
                        return Result.OK(request.ResultAs<List<RelatorioPacientePorMedicoConvenioDTO>>());
                    }

                    return Result.Fail<List<RelatorioPacientePorMedicoConvenioDTO>>(request.ErrorMessage);
                });
        }
    }
}
