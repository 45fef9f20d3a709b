using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValreNia.Sistema;
using RENSATO.Core.Http;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.LGPD.DTO;
using RENSATO.Entities.Gemed.LGPD.Entities;
using RENSATO.Core.JSON;


namespace RENSATO.UI.Windows.LGPD.Services
{
    /// <summary>
    /// Thin client over the "LGPD" web-service controller. Each method maps a request error to
    /// Result.Fail with the server's message, and maps a thrown exception to Result.Fail with a
    /// support message plus the exception text.
    /// </summary>
    public static class LGPDDataService
    {
        /// <summary>
        /// Método responsável por retornar os dados do componente do LGPD
        /// </summary>
        /// <param name="filtro">Filtro para rafinar a busca da consulta</param>
        /// <param name="sistema">Objeto com as informações de configuração do sistema para realizar a requisição para o lbrequest </param>
        /// <returns>Retorna um Result com a lista de dados a serem preenchidos no componente do LGPD em caso de sucesso, ou a mensagem de erro em caso de falha. Retorna null quando o filtro não é informado.</returns>
        public static async Task<Result<List<LGPDCamposDTO>>> ObterDadosCamposLGPD(Sistema sistema, LGPDDadosFiltroDTO filtro)
        {
            // A missing filter yields a null Result, not Result.Fail. Callers must null-check
            // before reading Success or the value, or they get a NullReferenceException.
            if (filtro == null)
            {
                return null;
            }

            try
            {
                // The continuation runs even when the request task faults. In that case t.Result
                // throws an AggregateException inside the continuation, and awaiting here rethrows
                // it into the catch below. So ex.Message is then the aggregate's wrapper message
                // rather than the inner error.
                return await (HttpClientTask.MakeRequestAsync(sistema, "LGPD", "ObterLGPDDadosCampos", HttpMethod.Post,
                    JSONUtil.Serialize(filtro)).ContinueWith(t =>
                    {
                        HttpClientRequest request = t.Result;
                        if (!request.HasError)
                        {
                            // The call counts as successful whenever HasError is false. The
                            // deserialized list is passed through as is, so an empty or null body
                            // becomes an OK result with whatever ResultAs returns.
                            return Result.OK(request.ResultAs<List<LGPDCamposDTO>>());
                        }
                        else
                        {
                            return Result.Fail<List<LGPDCamposDTO>>(request.ErrorMessage);
                        }
                    }));
            }
            catch (Exception ex)
            {

                // Reached when serialization, request setup, the continuation or ResultAs throws.
                // The message keeps the exception text after a line break so support can see the
                // cause.
                return Result.Fail<List<LGPDCamposDTO>>("Ocorreu um erro ao obter os dados para o componente. Contate a equipe de suporte. " + Environment.NewLine + " Erro: " + ex.Message);
            }


        }

        /// <summary>
        /// Método responsável por retornar as tabelas cadastradas no LGPD como LGPDOpcoes
        /// muito utilizado para deixar os dados do filtro no componente
        /// </summary>
        /// <param name="sistema">Objeto com as informações de configuração do sistema para realizar a requisição para o lbrequest </param>
        /// <returns>Retorna um Result com a lista de tabelas em caso de sucesso, ou a mensagem de erro em caso de falha.</returns>
        public static async Task<Result<List<LGPDCamposDTO>>> ObterTabelasLGPD(Sistema sistema)
        {
            try
            {
                // GET with an empty body. The filter options come back as the same LGPDCamposDTO
                // type used for field data, so callers read tables through that shape.
                return await (HttpClientTask.MakeRequestAsync(sistema, "LGPD", "ObterTabelasLGPD",
                                                HttpMethod.Get, "")
                                                .ContinueWith(t =>
                                                {
                                                    HttpClientRequest request = t.Result;

                                                    if (!request.HasError)
                                                    {
                                                        return Result.OK(request.ResultAs<List<LGPDCamposDTO>>());
                                                    }
                                                    else
                                                    {
                                                        return Result.Fail<List<LGPDCamposDTO>>(request.ErrorMessage);
                                                    }
                                                }));
            }
            catch (Exception ex)
            {

                return Result.Fail<List<LGPDCamposDTO>>("Ocorreu um erro ao obter as tabelas para o filtro do componente. Contate a equipe de suporte. " + Environment.NewLine + " Erro: " + ex.Message);
            }


        }

        /// <summary>
        /// Método responsável por retornar os modulos do sistema LGPD
        /// </summary>
        public static async Task<Result<List<LGPDModulo>>> ObterListaModulos(Sistema sistema)
        {
            try
            {
                // Same pattern as the table lookup, but the payload is deserialized as LGPDModulo
                // entities.
                return await (HttpClientTask.MakeRequestAsync(sistema, "LGPD", "ObterListaModulos",
                                                HttpMethod.Get, "")
                                                .ContinueWith(t =>
                                                {
                                                    HttpClientRequest request = t.Result;

                                                    if (!request.HasError)
                                                    {
                                                        return Result.OK(request.ResultAs<List<LGPDModulo>>());
                                                    }
                                                    else
                                                    {
                                                        return Result.Fail<List<LGPDModulo>>(request.ErrorMessage);
                                                    }
                                                }));
            }
            catch (Exception ex)
            {

                return Result.Fail<List<LGPDModulo>>("Ocorreu um erro ao obter a lista de módulos para o componente. Contate a equipe de suporte. " + Environment.NewLine + " Erro: " + ex.Message);
            }
        }

        /// <summary>
        /// Método que chama o WebServices para gravar o dados do campo do LGPD
        /// </summary>
        public static async Task<Result> SalvarDadosLGPDCampo(Sistema sistema, LGPDDados dados)
        {
            try
            {
                // The whole LGPDDados object is serialized as the POST body, and no null check is
                // made on it. Whatever JSONUtil produces for null is sent as is.
                return await (HttpClientTask.MakeRequestAsync(sistema, "LGPD", "SalvarDadosLGPDCampo",
                                                HttpMethod.Post, JSONUtil.Serialize(dados))
                                                .ContinueWith(t =>
                                                {
                                                    HttpClientRequest request = t.Result;

                                                    if (!request.HasError)
                                                    {
                                                        // The response body is ignored. Success depends only
                                                        // on HasError, so the caller gets no saved record or
                                                        // identifier back.
                                                        return Result.OK();
                                                    }
                                                    else
                                                    {
                                                        return Result.Fail(request.ErrorMessage);
                                                    }
                                                }));
            }
            catch (Exception ex)
            {
                // Unlike the server-error branch, this message is built locally, so its wording
                // can differ from the errors the web service returns.
                return Result.Fail("Ocorreu um erro ao salvar os dados. Contate a equipe de suporte. " + Environment.NewLine + " Erro: " + ex.Message);
            }
        }
    }
}
