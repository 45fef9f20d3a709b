/*
 * Sends RPS lotes to the NFS-e web service and saves their XML to disk. Lotes come either from an
 * invoice, built with EnvioRPS.MontarXmlEnvio, or from XML the caller supplies. The environment
 * code "H" selects homologação and "P" selects produção, with a 60-second timeout on production
 * calls. Enviar and EnviarString pass the response to TratarRetorno as TipoRetorno.EnvioLoteRPS.
 * The EnviarRetornar overloads return the raw response instead. RegistraExcecao posts exceptions
 * to a remote log.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;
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
    public class EnviarLoteRPS
    {
        private readonly Sistema _sistema;
        /// <summary>
        /// Directory of the executing assembly, resolved once in the constructor; SalvarXml writes
        /// under its XML\Envio subfolder.
        /// </summary>
        private readonly string _caminhoGemed;
        public EnviarLoteRPS(Sistema sistema)
        {
            this._sistema = sistema;

            _caminhoGemed = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        /// <summary>
        /// Sends without validation or a connectivity check; any other Ambiente than "H" or "P"
        /// sends nothing, and proxy or handler exceptions reach the caller unwrapped.
        /// </summary>
        public void Enviar(NotaFiscalServicoEletronica nfse)
        {
            var msg = new EnvioRPS().MontarXmlEnvio(nfse, true, 1);
            string resultado;

            switch (nfse.Prestador.Ambiente)
            {
                case "H":
                    var wsHomologacao = new wsAbrasfHomologacao.Servicos();
                    resultado = wsHomologacao.RecepcionarLoteRps(msg);
                    new TratarRetorno(_sistema,  nfse).TrataRetornoLoteRps(resultado, TipoRetorno.EnvioLoteRPS);
                    break;
                case "P":
                    // Timeout is in milliseconds, so the production call waits up to 60 seconds.
                    var wsProducao = new wsAbrasfProducao.Servicos {Timeout = 60000};

                    resultado = wsProducao.RecepcionarLoteRps(msg);
                    new TratarRetorno(_sistema, nfse).TrataRetornoLoteRps(resultado, TipoRetorno.EnvioLoteRPS);
                    break;
                default:
                    resultado = "";
                    break;

            }

        }

        /// <summary>
        /// Returns the raw service response, or "999 - Serviço da Sefaz está Offline" when
        /// validation fails with status "999", or an empty string for an unknown Ambiente.
        /// </summary>
        public string EnviarRetornar(NotaFiscalServicoEletronica nfse)
        {
            // Records the last step reached, so the wrapping exception tells where it failed; a
            // failure in the production send reports "Passo = 6".
            string passo = "0";
            try
            {
                passo = "1";
                var ret = String.Empty;
                passo = "2";
                var validar = new Validar();
                if (!validar.Valida(nfse))
                {
                    // Only status "999" stops the send; a validation failure with any other status
                    // falls through and the lote is still built and sent.
                    if (validar.Status == "999")
                    {
                        ret = "999 - Serviço da Sefaz está Offline";
                        return ret;
                    }
                }

                passo = "3";

                var msg = new EnvioRPS().MontarXmlEnvio(nfse, true, 1);

                passo = "4";

                switch (nfse.Prestador.Ambiente)
                {
                    case "H":
                        passo = "5";
                        var wsHomologacao = new wsAbrasfHomologacao.Servicos();
                        ret = wsHomologacao.RecepcionarLoteRps(msg);
                        break;
                    case "P":
                        passo = "6";
                        var wsProducao = new wsAbrasfProducao.Servicos { Timeout = 60000 };

                        ret = wsProducao.RecepcionarLoteRps(msg);

                        break;
                    default:
                        ret = "";
                        break;

                }

                return ret;
            
            

            }
            catch (Exception ex)
            {
                // Unlike the query class, the original exception is kept as InnerException here.
                throw new Exception("Erro no método EnviarRetornar. Passo = " + passo, ex);
            }
           

        }

        /// <summary>
        /// Variant for prebuilt XML, where the caller names the environment directly instead of
        /// taking it from an invoice.
        /// </summary>
        public string EnviarRetornar(string xmlDoc, string ambiente)
        {
            string passo = "0";
            try
            {
                passo = "1";
                var ret = String.Empty;
                var validar = new Validar();
                // Unlike the invoice overload, any validation failure stops here; the result is
                // the offline message for status "999" and an empty string otherwise.
                if (!validar.Valida(xmlDoc))
                {
                    if (validar.Status == "999")
                    {
                        ret = "999 - Serviço da Sefaz está Offline";                        
                    }

                    return ret;
                }

                // Steps 2 and 3 are skipped because no XML is built here, so a failure reports
                // "Passo = 1", "4", "5" or "6".
                passo = "4";

                switch (ambiente)
                {
                    case "H":
                        passo = "5";
                        var wsHomologacao = new wsAbrasfHomologacao.Servicos();
                        ret = wsHomologacao.RecepcionarLoteRps(xmlDoc);
                        break;
                    case "P":
                        passo = "6";
                        var wsProducao = new wsAbrasfProducao.Servicos { Timeout = 60000 };

                        ret = wsProducao.RecepcionarLoteRps(xmlDoc);

                        break;
                    default:
                        ret = "";
                        break;

                }

                return ret;

            }
            catch (Exception ex)
            {
                throw new Exception("Erro no método EnviarRetornar. Passo = " + passo, ex);
            }
        }

        /// <summary>
        /// Always sends the given lote to production and processes the response against an empty
        /// invoice.
        /// </summary>
        public void EnviarString(string lote)
        {
            {
                try
                {
                    var ws = new wsAbrasfProducao.Servicos { Timeout = 60000 };

                    var resultado = ws.RecepcionarLoteRps(lote);

                    new TratarRetorno(_sistema,  new NotaFiscalServicoEletronica()).TrataRetornoLoteRps(resultado, TipoRetorno.EnvioLoteRPS);
                }
                catch (Exception ex)
                {
                    // The exception is logged first, then rethrown with throw; so the caller still
                    // gets the original exception and stack trace.
                    RegistraExcecao(ex);
                    throw;
                }

            }
            
        }


        public void RegistraExcecao(Exception ex)
        {
            var msg = JSONUtil.Serialize(ex);
            HttpClientTask.CreateRequest(_sistema, "Seguranca", "Log", HttpMethod.POST, msg);
        }

        /// <summary>
        /// Returns the path of the saved file. The file name is the RPS number, so number 123 gives
        /// &lt;assembly dir&gt;\XML\Envio\123.xml. The folder must already exist, because
        /// XmlDocument.Save does not create it. An invoice that fails validation gives an empty
        /// string, and nothing is saved.
        /// </summary>
        public string SalvarXml(NotaFiscalServicoEletronica nfse)
        {
            string xmlDoc;
            string nome = string.Empty;
            if (new Validar().Valida(nfse))
            {
                xmlDoc = new EnvioRPS().MontarXmlEnvio(nfse, true, 1);
                nome = string.Format("{0}", nfse.IdentificacaoRps.Numero);
            }
            else
            {
                return string.Empty;
            }

          

            var doc = new XmlDocument();
            // Reparsing the built XML makes malformed output throw here, before any file is
            // written.
            doc.LoadXml(xmlDoc);

            var caminho = string.Format("{0}\\XML\\Envio\\{1}.xml", _caminhoGemed, nome);

            // An existing file with the same RPS number is overwritten.
            doc.Save(caminho);
            

            return caminho;
        }
    }



}
