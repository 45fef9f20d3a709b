/*
 * Issues an invoice for one id and passes it to a local WCF named-pipe monitoring service. The
 * steps are: fetch the company's configuration, reserve the clinic's next NF-e or RPS number and
 * post it onto the invoice, then build the NF-e or NFS-e XML and send it with its number. Gerar is
 * the only public method, and it sets the Sistema property that every HTTP call then uses. The
 * number is reserved before the XML is built; the NFS-e number sent is read from the record
 * fetched afterwards. Any failure reaches the caller wrapped as "A Nota Fiscal não foi Emitida!".
 */
using ValreNia.Sistema;
using RENSATO.Entities.Gemed.Faturamento.Entities;
using RENSATO.Entities.Gemed.Faturamento.Enums;
using RENSATO.Infra.NFe.Emissor.Properties;
using RENSATO.UI.WindowsServices.MapXML.Montagem;
using System;
using System.ServiceModel;
using RENSATO.Entities.Gemed.Financeiro.Interfaces;
using RENSATO.Entities.Gemed.NFe.Entities;
using System.Xml.Schema;
using System.IO;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using System.Globalization;

namespace RENSATO.Infra.NFe.Emissor
{
    public class GerarNotaFiscal
    {
        /// <summary>
        /// Set by Gerar after the argument checks. RecuperarConfiguracao reads its Empresa id, and
        /// every HTTP request receives it.
        /// </summary>
        public Sistema Sistema { get; set; }    

        /// <summary>
        /// Gera a nfe e notifica serviço WCF para monitorar quando o arquivo for retornado.
        /// </summary>
        /// <param name="idNFiscal">[<code>int</code>] Id da Nota Fiscal</param>
        /// <param name="sistema">[<code>Sistema</code>] Informações do sistema</param>
        public void Gerar(int idNFiscal, Sistema sistema)
        {
            // Every exception is rewrapped by the outer catch, including the argument checks and
            // the monitoring-service messages below, so callers see the specific cause only as
            // InnerException.
            try
            {
                if (idNFiscal <= 0)
                {
                    throw new ArgumentException(@"Não foi possível encontrar o Id da Nota Fiscal.");
                }

                if (sistema == null)
                {
                    throw new ArgumentException(@"Não foi possível encontrar o Sistema.");
                }

                Sistema = sistema;

                var configClinica = RecuperarConfiguracao();
                if (configClinica == null)
                {
                    throw new Exception("Não foi possível encontrar os parâmetros de configuração da nota fiscal eletrônica.");
                }

                // The flag is true only for TipoNF.Eletronico, which selects the NF-e counter; any
                // other type reserves an NFS-e RPS number. This runs before the channel is
                // created, so a number is reserved even when the service later cannot be reached.
                IncluirNotaFiscalEletronica(idNFiscal, configClinica, configClinica.TipoNf.Equals(TipoNF.Eletronico));

                var servicoMonitoramento = RetornarServicoNotaFiscal();

                // Assigned by whichever generator runs, through its out parameter.
                int numero;

                if (configClinica.TipoNf.Equals(TipoNF.Eletronico))
                {
                    var xml = GerarNotaFiscalEletronica(idNFiscal, out numero);

                    // When a file named GERAR_XML_NFE.txt exists on the user's desktop, the XML is
                    // also written there as NFe_<number>.xml (number 812 gives NFe_812.xml),
                    // replacing any earlier copy. The NFS-e branch uses the same name pattern.
                    if (File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "GERAR_XML_NFE.txt")))
                    {
                        File.WriteAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), string.Format("NFe_{0}.xml", numero)), xml);
                    }

                    try
                    {
                        ((IClientChannel)servicoMonitoramento).Open();
                        // The number is sent as text formatted with the current culture. Close
                        // runs only after a successful send.
                        servicoMonitoramento.EnviarAprovaNFe(xml, numero.ToString());
                        ((IClientChannel)servicoMonitoramento).Close();
                    }
                    catch (EndpointNotFoundException endpointNotFoundException)
                    {
                        throw new Exception("Serviço de monitoramento da nota fiscal não foi encontrado.", endpointNotFoundException);
                    }
                    catch (TimeoutException timeoutException)
                    {
                        throw new Exception("Serviço de monitoramento da nota fiscal ficou muito tempo sem retornar.", timeoutException);
                    }
                    catch (CommunicationException communicationException)
                    {
                        throw new Exception("Erro de comunicação com o serviço de monitoramento de notas fiscais.", communicationException);
                    }
                }
                else
                {
                    var xml = GerarNotaFiscalServicoEletronico(idNFiscal, out numero);

                    if (File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "GERAR_XML_NFE.txt")))
                    {
                        File.WriteAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), string.Format("NFe_{0}.xml", numero)), xml);
                    }

                    try
                    {
                        ((IClientChannel)servicoMonitoramento).Open();
                        // Same sequence as the NF-e branch, but through EnviarAprovaNFSe.
                        servicoMonitoramento.EnviarAprovaNFSe(xml, numero.ToString());
                        ((IClientChannel)servicoMonitoramento).Close();
                    }
                    catch (EndpointNotFoundException endpointNotFoundException)
                    {
                        throw new Exception("Serviço de monitoramento da nota fiscal não foi encontrado.", endpointNotFoundException);
                    }
                    catch (TimeoutException timeoutException)
                    {
                        throw new Exception("Serviço de monitoramento da nota fiscal ficou muito tempo sem retornar.", timeoutException);
                    }
                    catch (CommunicationException communicationException)
                    {
                        throw new Exception("Erro de comunicação com o serviço de monitoramento de notas fiscais.", communicationException);
                    }

                }
            }
            catch (Exception ex)
            {
                throw new Exception("A Nota Fiscal não foi Emitida!", ex);
            }
        }

        /// <summary>
        /// Atualiza o número da rps da nota fiscal.
        /// Esse método garante que duas notas não terão o mesmo número no processo de geração.
        /// </summary>
        /// <param name="idNFiscal"></param>
        private void IncluirNotaFiscalEletronica(int idNFiscal, NotaFiscalConfiguracao clinica, bool buscarNumeroNFe = false)
        {
            // Asks the Clinica controller for the clinic's next number, from the NF-e counter or
            // the NFS-e counter according to the flag. It then posts a NotaFiscalServicoEletronica
            // with that number as RPS number, series "U" and type "1" to
            // NotaFiscal/IncluirNotaFiscalServicoEletronica. The same NFS-e-shaped record is
            // posted for NF-e too.
            var request = HttpClientTask.CreateRequest(Sistema, "Clinica", buscarNumeroNFe ? "RecuperaProximoNrNotaFiscal" : "RecuperaProximoNrNotaFiscalServicoEletronica", HttpMethod.GET, clinica.Clinica.IdClinica.ToString());
            if (request.HasError)
            {
                throw new Exception("Erro ao recuperar o número da RPS da clínica.", new Exception(request.ErrorMessage));
            }

            // Non-numeric text throws FormatException and a value beyond the int range throws
            // OverflowException; a null result gives 0.
            int numero = Convert.ToInt32(request.Result);

            NotaFiscalServicoEletronica nota = new NotaFiscalServicoEletronica
            {
                IdNFSe = idNFiscal,
                IdentificacaoRps = new IdentificacaoNFE { Numero = numero.ToString(), Serie = "U", Tipo = "1" },
                NotaFiscal = new RENSATO.Entities.Gemed.Base.Entities.NotaFiscal
                {
                    IdNFiscal = idNFiscal,
                },
            };

            request = HttpClientTask.CreateRequest(Sistema, "NotaFiscal", "IncluirNotaFiscalServicoEletronica", HttpMethod.POST, JSONUtil.Serialize(nota));
            if (request.HasError)
            {
                throw new Exception("Erro ao atualizar o número da RPS na nota fiscal.", new Exception(request.ErrorMessage));
            }
        }

        #region Métodos de Geração de NFSe/NFe

        /// <summary>
        /// Fetches the stored NFS-e, builds the version-2 RPS sending XML and reports the RPS
        /// number through numero. A missing record or empty XML throws with the resource messages.
        /// </summary>
        private string GerarNotaFiscalServicoEletronico(int idNFiscal, out int numero)
        {
            //Buscar o XML da NFSE
            NotaFiscalServicoEletronica nota = RecuperarNfse(idNFiscal);
            if (nota == null)
            {
                throw new Exception(Properties.Resources.NfeNaoEncontrada);
            }
            
            //Gerar o XML da NFSE
            string xml = new EnvioRPS().MontarXmlEnvioV2(nota);

            //Vericar se gerou o XML
            if (string.IsNullOrWhiteSpace(xml))
            {
                throw new Exception(Properties.Resources.ErroAoGerarXmlNfe);
            }

            // NumeroRPS wins when positive; otherwise the identification number is parsed. For
            // example, NumeroRPS 0 with Numero "57" gives 57, and a null Numero gives 0.
            numero = nota.NumeroRPS > 0 ? nota.NumeroRPS : Convert.ToInt32(nota.IdentificacaoRps.Numero);
            return xml;
        }

        private string GerarNotaFiscalEletronica(int idNFiscal, out int numero)
        {
            var nfe = RecuperarNFe(idNFiscal);

            if (nfe == null)
            {
                throw new Exception(Properties.Resources.NfeNaoEncontrada);
            }

            //Gerar o XML da NF-e
            string xml = new EnvioNFe().MontarXML(nfe);

            //Vericar se gerou o XML
            if (string.IsNullOrWhiteSpace(xml))
            {
                throw new Exception(Properties.Resources.ErroAoGerarXmlNfe);
            }

            // For NF-e the number is nNF from the ide block of the fetched NF-e.
            numero = nfe.ide.nNF;
            return xml;
        }

        /// <summary>
        /// GET NotaFiscalServicoEletronica/RecuperaNotaFiscalServicoEletronica by id; the caller
        /// turns a null result into the NfeNaoEncontrada message.
        /// </summary>
        private NotaFiscalServicoEletronica RecuperarNfse(int idNFiscal)
        {
            HttpClientRequest httpRequest = HttpClientTask.CreateRequest(Sistema, "NotaFiscalServicoEletronica", "RecuperaNotaFiscalServicoEletronica", HttpMethod.GET, idNFiscal.ToString(CultureInfo.InvariantCulture));
            if (httpRequest.HasError)
            {
                throw new Exception("Erro ao chamar controller NotaFiscalServicoEletronica, método RecuperaNotaFiscalServicoEletronica.", new Exception(httpRequest.ErrorMessage));
            }

            return JSONUtil.Deserialize<NotaFiscalServicoEletronica>(httpRequest.Result);
        }

        private RENSATO.Entities.Gemed.NFe.Entities.NFe RecuperarNFe(int idNFiscal)
        {
            // Uses NotaFiscal/RecuperarNFe, not the NotaFiscalEletronica/RecuperarPorId endpoint
            // that the cancellation class calls. An HTTP error is rethrown with the server's
            // message inside.
            HttpClientRequest httpRequest = HttpClientTask.CreateRequest(Sistema, "NotaFiscal", "RecuperarNFe", HttpMethod.GET, idNFiscal.ToString(CultureInfo.InvariantCulture));
            if (httpRequest.HasError)
            {
                throw new Exception("Erro ao chamar controller NotaFiscal, método RecuperarNFe.", new Exception(httpRequest.ErrorMessage));
            }

            return JSONUtil.Deserialize<RENSATO.Entities.Gemed.NFe.Entities.NFe>(httpRequest.Result);
        }
        #endregion

        #region Versão 02/05/2017
        /// <summary>
        /// Recupera as configurações da nota fiscal da Clinica do Sistema
        /// </summary>
        /// <returns></returns>
        private NotaFiscalConfiguracao RecuperarConfiguracao()
        {

            // The configuration is keyed by the company id of Sistema, which Gerar sets just
            // before calling this.
            var request = HttpClientTask.CreateRequest(Sistema, "NotaFiscalConfiguracao", "RecuperarPorEmpresa", HttpMethod.GET, Sistema.Empresa.IdEmpresa.ToString(CultureInfo.InvariantCulture));

            if (request.HasError)
            {
                throw new Exception("Erro ao chamar a controller NotaFiscalConfiguracao, método RecuperarPorEmpresa", new Exception(request.ErrorMessage));
            }

            return JSONUtil.Deserialize<NotaFiscalConfiguracao>(request.Result);
        }

        /// <summary>
        /// Busca o serviço de monitoramento de nota fiscal.
        /// </summary>
        /// <returns></returns>
        private IServicoNotaFiscal RetornarServicoNotaFiscal()
        {
            try
            {
                var binding = new NetNamedPipeBinding();
                var endpoint = new EndpointAddress(@"net.pipe://localhost/ServicoNotaFiscal");
                return new ChannelFactory<IServicoNotaFiscal>(binding, endpoint).CreateChannel();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao buscar o serviço de monitoramento de notas fiscais.", ex);
            }
        }
        #endregion
    }
}
