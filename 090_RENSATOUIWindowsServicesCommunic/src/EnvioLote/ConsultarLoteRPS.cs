/*
 * Runs lote and RPS queries against the NFS-e web service for one invoice. Each query method
 * validates the invoice with Validar, builds the request XML with ConsultaRPS, and picks the
 * homologação or produção proxy from nfse.Prestador.Ambiente. It checks connectivity through the
 * shared Conexao instance, then hands the raw response to TratarRetorno with a TipoRetorno naming
 * the query. An invoice that fails validation, or an Ambiente other than "H" or "P", makes no call
 * and raises no error. A failure inside a query, including the offline case, is rethrown as a new
 * Exception that carries the original only as text.
 */
using System;
using RENSATO.Entities.Gemed.Faturamento.Entities;
using RENSATO.UI.WindowsServices.Communicator.Validacao;
using RENSATO.UI.WindowsServices.MapXML.Montagem;
using RENSATO.UI.WindowsServices.MapXML.Retorno;
using ValreNia.Sistema;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;

using RENSATO.UI.WindowsServices.MapXML.Model;

namespace RENSATO.UI.WindowsServices.Communicator.EnvioLote
{
    /// <summary>
    /// Holds no per-call state beyond the Sistema context and one Conexao, so one instance can run
    /// several queries in sequence.
    /// </summary>
    public class ConsultarLoteRPS
    {
        /// <summary>
        /// Passed to every TratarRetorno and to the log request, so responses and exceptions are
        /// handled in the caller's system context.
        /// </summary>
        private readonly Sistema _sistema;
        /// <summary>
        /// Created once per instance and asked again before every web-service call, so each query
        /// checks connectivity at call time.
        /// </summary>
        private readonly Conexao _conn = new Conexao();

        public ConsultarLoteRPS(Sistema sistema)
        {
            this._sistema = sistema;
        }

        /// <summary>
        /// Queries a previously sent lote; the response is processed by TratarRetorno as
        /// TipoRetorno.ConsultaLoteRPS and nothing is returned to the caller.
        /// </summary>
        public void ConsultarLote(NotaFiscalServicoEletronica nfse)
        {

            try
            {
                // When validation fails the method returns silently: no XML is built and no call
                // is made.
                if (new Validar().Valida(nfse))
                {
                    var msg = new ConsultaRPS().MontarXMLConsultarLoteRPS(nfse);

                    // Matching is exact and case-sensitive; "h", "p" or null match no case and end
                    // the method without a call.
                    switch (nfse.Prestador.Ambiente)
                    {
                        case "H":

                            var wsHomologacao = new wsAbrasfHomologacao.Servicos();
                            // The proxy is built before this check, but no request is sent unless
                            // Conectado() reports true.
                            if (_conn.Conectado())
                            {
                                var resultadoH = wsHomologacao.ConsultarLoteRps(msg);
                                new TratarRetorno(_sistema, nfse).TrataRetornoLoteRps(resultadoH, TipoRetorno.ConsultaLoteRPS);
                            }
                            else
                            {
                                // Caught by the catch below and rewrapped, so callers see the
                                // "Ocorreu um erro ao ConsultarLote" prefix followed by this text.
                                throw new Exception("Não foi possível conectar no momento. NFS-e adicionada na fila de Envio!");
                            }
                            break;
                        case "P":

                            // The production proxy here keeps its default timeout, unlike the
                            // 60-second setting used by the other production calls in this class.
                            var ws = new wsAbrasfProducao.Servicos();
                            if (_conn.Conectado())
                            {
                                var resultado = ws.ConsultarLoteRps(msg);
                                new TratarRetorno(_sistema, nfse).TrataRetornoLoteRps(resultado, TipoRetorno.ConsultaLoteRPS);
                            }
                            else
                            {
                                throw new Exception("Não foi possível conectar no momento. NFS-e adicionada na fila de Envio!");
                            }
                            break;

                    }
                }



            }
            catch (Exception ex)
            {
                // The original exception is formatted into the message with ToString, not passed
                // as InnerException, so its type is lost while its stack trace text is kept.
                throw new Exception(string.Format("Ocorreu um erro ao ConsultarLote, Exception: {0}", ex));
            }

        }


        /// <summary>
        /// Asks for the processing situation of a sent lote; the result is handled as
        /// TipoRetorno.ConsultaSituacaoLoteRPS.
        /// </summary>
        public void ConsultarSituacaoLoteRPS(NotaFiscalServicoEletronica nfse)
        {
            try
            {
                if (new Validar().Valida(nfse))
                {
                    var msg = new ConsultaRPS().MontarXMLConsultarSituacaoLoteRPS(nfse);

                    switch (nfse.Prestador.Ambiente)
                    {
                        case "H":

                            var wsHomologacao = new wsAbrasfHomologacao.Servicos();
                            if (_conn.Conectado())
                            {
                                var resultadoH = wsHomologacao.ConsultarSituacaoLoteRPS(msg);
                                new TratarRetorno(_sistema,  nfse).TrataRetornoLoteRps(resultadoH, TipoRetorno.ConsultaSituacaoLoteRPS);
                            }
                            else
                            {
                                throw new Exception("Não foi possível conectar no momento. NFS-e adicionada na fila de Envio!");
                            }
                            break;
                        case "P":

                            // Timeout is in milliseconds, so production calls wait up to 60
                            // seconds; homologação uses the proxy default.
                            var ws = new wsAbrasfProducao.Servicos { Timeout = 60000 };
                            if (_conn.Conectado())
                            {
                                var resultado = ws.ConsultarSituacaoLoteRPS(msg);
                                new TratarRetorno(_sistema,  nfse).TrataRetornoLoteRps(resultado, TipoRetorno.ConsultaSituacaoLoteRPS);
                            }
                            else
                            {
                                throw new Exception("Não foi possível conectar no momento. NFS-e adicionada na fila de Envio!");
                            }
                            break;

                    }
                }



            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Ocorreu um erro ao ConsultarSituacaoLoteRPS, Exception: {0}", ex));
            }

        }


        /// <summary>
        /// Looks up the issued NFS-e that corresponds to the invoice's RPS, handled as
        /// TipoRetorno.ConsultarNFSePorRps.
        /// </summary>
        public void ConsultarNfsePorRps(NotaFiscalServicoEletronica nfse)
        {
            try
            {
                if (new Validar().Valida(nfse))
                {
                    var msg = new ConsultaRPS().MontarXMLConsultarNfsePorRps(nfse);

                    switch (nfse.Prestador.Ambiente)
                    {
                        case "H":

                            var wsHomologacao = new wsAbrasfHomologacao.Servicos();
                            if (_conn.Conectado())
                            {
                                var resultadoH = wsHomologacao.ConsultarNFSePorRPS(msg);
                                new TratarRetorno(_sistema,  nfse).TrataRetornoLoteRps(resultadoH, TipoRetorno.ConsultarNFSePorRps);
                            }
                            else
                            {
                                throw new Exception("Não foi possível conectar no momento. NFS-e adicionada na fila de Envio!");
                            }
                            break;
                        case "P":

                            var ws = new wsAbrasfProducao.Servicos { Timeout = 60000 };
                            if (_conn.Conectado())
                            {
                                var resultado = ws.ConsultarNFSePorRPS(msg);
                                new TratarRetorno(_sistema, nfse).TrataRetornoLoteRps(resultado, TipoRetorno.ConsultarNFSePorRps);
                            }
                            else
                            {
                                throw new Exception("Não foi possível conectar no momento. NFS-e adicionada na fila de Envio!");
                            }
                            break;

                    }
                }



            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Ocorreu um erro ao ConsultarNfsePorRps, Exception: {0}", ex));
            }

        }


        /// <summary>
        /// Builds its request with MontarXMLConsultaPorRPS but sends it to the
        /// ConsultarSituacaoLoteRPS operation, and processes the answer as
        /// TipoRetorno.ConsultaSituacaoLoteRPS.
        /// </summary>
        public void ConsultarPorRPS(NotaFiscalServicoEletronica nfse)
        {
            try
            {
                if (new Validar().Valida(nfse))
                {
                    var msg = new ConsultaRPS().MontarXMLConsultaPorRPS(nfse);

                    switch (nfse.Prestador.Ambiente)
                    {
                        case "H":

                            var wsHomologacao = new wsAbrasfHomologacao.Servicos();
                            if (_conn.Conectado())
                            {
                                var resultadoH = wsHomologacao.ConsultarSituacaoLoteRPS(msg);
                                new TratarRetorno(_sistema,  nfse).TrataRetornoLoteRps(resultadoH, TipoRetorno.ConsultaSituacaoLoteRPS);
                            }
                            else
                            {
                                throw new Exception("Não foi possível conectar no momento. NFS-e adicionada na fila de Envio!");
                            }
                            break;
                        case "P":

                            var ws = new wsAbrasfProducao.Servicos();
                            if (_conn.Conectado())
                            {
                                var resultado = ws.ConsultarSituacaoLoteRPS(msg);
                                new TratarRetorno(_sistema, nfse).TrataRetornoLoteRps(resultado, TipoRetorno.ConsultaSituacaoLoteRPS);
                            }
                            else
                            {
                                throw new Exception("Não foi possível conectar no momento. NFS-e adicionada na fila de Envio!");
                            }
                            break;

                    }
                }



            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Ocorreu um erro ao ConsultarPorRPS, Exception: {0}", ex));
            }

        }

        /// <summary>
        /// Sends caller-supplied XML without validation or a connectivity check, and always targets
        /// the homologação proxy.
        /// </summary>
        public void ConsultarArquivo(string xml)
        {
            var wsHomologacao = new wsAbrasfHomologacao.Servicos();
            // An empty NotaFiscalServicoEletronica is given to TratarRetorno because no invoice
            // object exists for a raw XML query.
            var tratarRetorno = new TratarRetorno(_sistema, new NotaFiscalServicoEletronica());
            // This calls ConsultaSituacaoLoteRPS, a different proxy operation from
            // ConsultarSituacaoLoteRPS used by the methods above.
            var resultado = wsHomologacao.ConsultaSituacaoLoteRPS(xml);
            tratarRetorno.TrataRetornoLoteRps(resultado, TipoRetorno.ConsultaSituacaoLoteRPS);
        }
        /// <summary>
        /// Serializes the whole exception to JSON and posts it to the Seguranca/Log endpoint
        /// through HttpClientTask, using the instance's Sistema.
        /// </summary>
        public void RegistraExcecao(Exception ex)
        {
            var msg = JSONUtil.Serialize(ex);
            HttpClientTask.CreateRequest(_sistema, "Seguranca", "Log", HttpMethod.POST, msg);
        }
    }
}
