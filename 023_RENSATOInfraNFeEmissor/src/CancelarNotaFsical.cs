/*
 * Builds cancellation requests for a company's invoices, choosing goods NF-e or service NFS-e from
 * a configuration fetched over HTTP. Cancelar fetches the invoice by id, builds the cancellation
 * XML and saves it as a file in a send folder. That folder comes from the current user's registry
 * when set, otherwise from the configuration. CancelarV2 instead builds the XML from a
 * cancellation record and sends it to a local WCF named-pipe service. Every HTTP lookup reads the
 * Sistema property, so it must be set by the constructor, the setter or Cancelar before CancelarV2
 * runs.
 */
using ValreNia.Sistema;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Faturamento.Entities;
using RENSATO.Entities.Gemed.Faturamento.Enums;
using RENSATO.Entities.Gemed.NFe.Entities;
using RENSATO.Entities.Gemed.Financeiro.Interfaces;
using RENSATO.UI.WindowsServices.MapXML.Montagem;
using Microsoft.Win32;
using System;
using System.Globalization;
using System.IO;
using System.ServiceModel;
using System.Xml.Linq;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;

namespace RENSATO.Infra.NFe.Emissor
{
    public class CancelarNotaFsical
    {
        /// <summary>
        /// Context for every request here: its Empresa id selects the configuration, and it is
        /// passed to each HTTP call. BuscarPastaEnvio also reads its system and client names for
        /// the registry path.
        /// </summary>
        public Sistema Sistema { get; set; }

        public string ArquivoSalvo { get; set; }

        public CancelarNotaFsical() { }

        public CancelarNotaFsical(Sistema sistema)
        {
            Sistema = sistema;
        }

        /// <summary>
        /// Entry point for the file-based flow. Sistema is stored before the checks, so a null
        /// argument overwrites the property before the ArgumentException is thrown. Every failure,
        /// argument checks included, reaches the caller as a generic Exception whose message
        /// carries the id, with the original as InnerException.
        /// </summary>
        public void Cancelar(int idNFiscal, Sistema sistema, int pTipoCancelamento)
        {
            try
            {
                Sistema = sistema;

                if (idNFiscal <= 0)
                {
                    throw new ArgumentException("IdNFiscal deve ser maior que zero");
                }

                if (Sistema == null)
                {
                    throw new ArgumentException("Sistema deve ser informado");
                }

                NotaFiscalConfiguracao clinica = RecuperarConfiguracao();
                if (clinica == null)
                {
                    throw new Exception("Não foi possível recuperar as configurações da nota fiscal eletrônica");
                }

                // Only TipoNF.ServicoEletronico takes the NFS-e path; every other type, Eletronico
                // included, goes to the NF-e path.
                if (clinica.TipoNf.Equals(TipoNF.ServicoEletronico))
                {
                    GerarNotaFiscalServicoEletronico(idNFiscal, pTipoCancelamento, clinica);
                }
                else
                {
                    GerarNotaFiscalEletronica(idNFiscal, pTipoCancelamento, clinica);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Ocorreu um erro ao Gerar o Cancelamento da nota fiscal. IdNFiscal = {0}", idNFiscal), ex);
            }
        }
        /// <summary>
        /// Despite the name, this builds the goods NF-e cancellation. The NF-e supplies both the
        /// XML content and the file number (its nNF).
        /// </summary>
        private void GerarNotaFiscalEletronica(int idNFiscal, int pTipoCancelamento, NotaFiscalConfiguracao clinica)
        {
            RENSATO.Entities.Gemed.NFe.Entities.NFe nfe = RecuperarNFe(idNFiscal);

            // The event carries no amounts, so the justification (xJust) keeps its commas.
            string xml = new CancelaRPS().MontarXMLCancelamentoNFe(nfe, pTipoCancelamento);
            XDocument xDoc = XDocument.Parse(xml);
            // The file name is "CNF_", the current year and the number padded to 11 digits, with
            // no extension. For example, number 123 in 2024 gives CNF_202400000000123. This
            // differs from the NFS-e name, which ends in ".xml".
            xDoc.Save(Path.Combine(BuscarPastaEnvio(clinica), String.Format("CNF_{0}{1}", DateTime.Now.Year, nfe.ide.nNF.ToString().PadLeft(11, '0'))));
        }

        /// <summary>
        /// Reads the value PastaEntrada under HKCU\SOFTWARE\Valrenia\&lt;system name&gt;\&lt;client
        /// name&gt;. A missing key makes OpenSubKey return null, so path is null. That case, like
        /// an empty or blank value such as "   ", falls back to the configured
        /// PastasXml.PastaEnvio.
        /// </summary>
        private string BuscarPastaEnvio(NotaFiscalConfiguracao clinica)
        {
            var key = Registry.CurrentUser.OpenSubKey(string.Format(@"SOFTWARE\{0}\{1}\{2}", "Valrenia", Sistema.Sistema.Sistema, Sistema.Cliente.Nome));

            var path = key?.GetValue("PastaEntrada", string.Empty).ToString();
            if (!string.IsNullOrWhiteSpace(path))
            {
                return path;
            }

            return clinica.PastasXml.PastaEnvio;
        }


        /// <summary>
        /// Fetches the NFS-e by id and builds the version-2 cancellation XML for the given
        /// cancellation type. A missing NFS-e stops here, before any XML or file is produced.
        /// </summary>
        private void GerarNotaFiscalServicoEletronico(int idNFiscal, int pTipoCancelamento, NotaFiscalConfiguracao clinica)
        {
            NotaFiscalServicoEletronica nota = RecuperarNfse(idNFiscal);

            if (nota == null)
            {
                throw new Exception(String.Format("Não foi possível localizar a nota fiscal. IdNFiscal = {0}", idNFiscal));
            }

            // Every comma becomes a period before parsing; this XML holds only numbers and codes. The
            // parse also rejects XML that is not well formed before anything is written.
            string xml = new CancelaRPS().MontarXMLCancelamentoV200(nota, pTipoCancelamento).Replace(',', '.');
            XDocument xDoc = XDocument.Parse(xml);
            // The name is CNFS_ + current year + number padded to 11 digits + .xml; number 45 in
            // 2024 gives CNFS_202400000000045.xml. Save replaces any existing file of that name,
            // so a second cancellation of the same number in the same year rewrites it.
            xDoc.Save(Path.Combine(BuscarPastaEnvio(clinica), String.Format("CNFS_{0}{1}.xml", DateTime.Now.Year, nota.NotaFiscal.Numero.ToString().PadLeft(11, '0'))));
            
        }

        /// <summary>
        /// GET NotaFiscalEletronica/RecuperarPorId with the id in invariant culture. An HTTP error
        /// is rethrown with the server's message as the inner exception's message.
        /// </summary>
        private RENSATO.Entities.Gemed.NFe.Entities.NFe RecuperarNFe(int idNFiscal)
        {
            HttpClientRequest request = HttpClientTask.CreateRequest(Sistema, "NotaFiscalEletronica", "RecuperarPorId", HttpMethod.GET, idNFiscal.ToString(CultureInfo.InvariantCulture));
            if (request.HasError)
            {
                throw new Exception(String.Format("Erro ao chamar a controller NotaFiscalEletronica, método RecuperarPorId. IdNFiscal {0}", idNFiscal), new Exception(request.ErrorMessage));
            }

            return JSONUtil.Deserialize<RENSATO.Entities.Gemed.NFe.Entities.NFe>(request.Result);
        }

        /// <summary>
        /// Same pattern against NotaFiscalServicoEletronica/RecuperaNotaFiscalServicoEletronica;
        /// both callers here treat a null result as a missing invoice.
        /// </summary>
        private NotaFiscalServicoEletronica RecuperarNfse(int idNFiscal)
        {
            HttpClientRequest httpRequest = HttpClientTask.CreateRequest(Sistema, "NotaFiscalServicoEletronica", "RecuperaNotaFiscalServicoEletronica", HttpMethod.GET, idNFiscal.ToString(CultureInfo.InvariantCulture));
            if (httpRequest.HasError)
            {
                throw new Exception("Erro ao chamar a controller NotaFiscalServicoEletronica, método RecuperaNotaFiscalServicoEletronica.", new Exception(httpRequest.ErrorMessage));
            }

            return JSONUtil.Deserialize<NotaFiscalServicoEletronica>(httpRequest.Result);
        }

        #region Versão 02/05/2017

        /// <summary>
        /// Recupera as configurações da nota fiscal da Clinica do Sistema
        /// </summary>
        /// <returns></returns>
        private NotaFiscalConfiguracao RecuperarConfiguracao()
        {
            // The configuration is keyed by Sistema.Empresa.IdEmpresa, so a null Sistema or
            // Empresa throws NullReferenceException before any request is made.
            var request = HttpClientTask.CreateRequest(Sistema, "NotaFiscalConfiguracao", "RecuperarPorEmpresa", HttpMethod.GET, Sistema.Empresa.IdEmpresa.ToString(CultureInfo.InvariantCulture));
            if (request.HasError)
            {
                throw new Exception("Erro ao chamar a controller NotaFiscalConfiguracao, método RecuperarPorEmpresa", new Exception(request.ErrorMessage));
            }

            return JSONUtil.Deserialize<NotaFiscalConfiguracao>(request.Result);
        }

        /// <summary>
        /// Sends the cancellation to the monitoring service instead of writing a file. The NF-e
        /// branch builds the event from the given xml text. The NFS-e branch does not use that
        /// text; it fetches the NFS-e by the record's IdNFiscal. Both branches send the invoice
        /// number as a string. Unlike Cancelar, errors here are not wrapped with the id.
        /// </summary>
        public void CancelarV2(NotaFiscalCancelada notaFiscalCancelada, string xml)
        {
            NotaFiscalConfiguracao clinica = RecuperarConfiguracao();
            if (clinica == null)
            {
                throw new Exception("Não foi possível recuperar as configurações da nota fiscal eletrônica");
            }

            // The proxy is created before the branch, but no connection is made until Open. Pipe
            // failures therefore surface inside the try blocks below.
            var servicoMonitoramento = RetornarServicoNotaFiscal();

            // Here any type other than Eletronico takes the NFS-e branch, whereas Cancelar sends
            // any type other than ServicoEletronico to the NF-e path.
            if (clinica.TipoNf.Equals(TipoNF.Eletronico))
            {
                string xmlCancelamento = GerarXMLCancelamentoNFe(notaFiscalCancelada, xml);

                try
                {
                    ((IClientChannel)servicoMonitoramento).Open();
                    // Close is reached only after a successful send. The three WCF exception types
                    // below are rewrapped with a Portuguese message; any other exception passes
                    // through unchanged.
                    servicoMonitoramento.EnviarNfeCancelar(xmlCancelamento, notaFiscalCancelada.NotaFiscal.Numero.ToString());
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
                string xmlCancelamento = GerarXMLCancelamentoNFSe(notaFiscalCancelada);

                try
                {
                    ((IClientChannel)servicoMonitoramento).Open();
                    // Same sequence as the NF-e branch, but through EnviarNfseCancelar.
                    servicoMonitoramento.EnviarNfseCancelar(xmlCancelamento, notaFiscalCancelada.NotaFiscal.Numero.ToString());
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

        /// <summary>
        /// Throws when the NFS-e is missing or when CancelarNFSe returns an empty or whitespace
        /// string, so a return always carries XML text.
        /// </summary>
        private string GerarXMLCancelamentoNFSe(NotaFiscalCancelada notaFiscalCancelada)
        {
            var notaFiscalServicoEletronica = RecuperarNfse(notaFiscalCancelada.NotaFiscal.IdNFiscal);

            if (notaFiscalServicoEletronica == null)
            {
                throw new Exception("Não foi possível localizar o registro de nota fiscal eletrônica");
            }

            var xml = new CancelarNFSe().MontarXML(notaFiscalCancelada, notaFiscalServicoEletronica);

            if (string.IsNullOrWhiteSpace(xml))
            {
                throw new Exception("Não foi possível gerar o XML da nota fiscal.");
            }
            return xml;
        }

        /// <summary>
        /// No emptiness check is made here, unlike the NFS-e builder; the result goes straight to
        /// EnviarNfeCancelar.
        /// </summary>
        private string GerarXMLCancelamentoNFe(NotaFiscalCancelada notaFiscalCancelada, string xml)
        {
            return new CancelarNFe().MontarXML(notaFiscalCancelada, xml);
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

        /// <summary>
        /// Método não utilizado
        /// </summary>
        public void NotificarAtualizacao() { }
        #endregion
    }
}
