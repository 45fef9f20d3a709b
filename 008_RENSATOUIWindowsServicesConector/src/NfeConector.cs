/*
 * Issues and cancels electronic invoices (NF-e) for a Windows service, reaching the remote API
 * through HttpClientTask requests and logging each step with LogarArquivo. Emission takes an NFe
 * already in memory, fetches the clinic's invoice configuration, sets the environment, has NFeW
 * write the XML, copies the access key back into the object, posts it and then posts a status
 * record. Cancellation loads the NFe by id, builds and saves a cancellation XML, runs Processar
 * and, only when that reports no error, records the cancellation and its status. Both public entry
 * points set Sistema first, and every private helper builds its requests from it. Failures are
 * shown through IPMessageBox or written to the log instead of being thrown to the caller.
 */
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.Entities.Gemed.Faturamento.Entities;
using RENSATO.Entities.Gemed.NFe.Entities;
using RENSATO.Entities.Gemed.NFe.Enums;
using RENSATO.Entities.Seguranca.Base;
using RENSATO.Infra.NFe.Base;
using RENSATO.Infra.NFe.Service;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Log.Core;
using ValreNia.Sistema;
using System;
using System.Globalization;
using System.Reflection;
using NFe = RENSATO.Entities.Gemed.NFe.Entities.NFe;
using Usuario = RENSATO.Entities.Gemed.Base.Entities.Usuario;

namespace RENSATO.UI.WindowsServices.Conector
{
    /// <summary>
    /// Each public entry point writes its start and end banners outside its try block. Those two
    /// lines are logged even when a step throws, and the exception text is logged in between.
    /// </summary>
    public class NfeConector
    {
        #region Propriedades

        /// <summary>
        /// Set at the start of EnviarNotaFiscalEletronica and CancelaNFe. Every request made in
        /// this class passes it to HttpClientTask. Its Empresa and Usuario members supply the
        /// company id and the user id.
        /// </summary>
        public Sistema Sistema { get; set; }
        public bool NFeInserida { get; set; }
        public bool StatusInserido { get; set; }
        public NFe NFe { get; set; }
        /// <summary>
        /// Only the emission path fills this property. CancelaNFe deserializes its configuration
        /// into a local variable and leaves this property unchanged.
        /// </summary>
        public NotaFiscalConfiguracao Configuracao { get; set; }
        /// <summary>
        /// Holds NFeW.cFileName after GerarXml has run, so it points to the XML written for the
        /// last emitted invoice.
        /// </summary>
        public string CaminhoArquivo { get; set; }

        #endregion

        #region Metodos

        /// <summary>
        /// Envia a nota fiscal eletronica
        /// </summary>
        /// <param name="NFe">Instancia da nota fiscal eletrônica</param>
        /// <param name="sistema">Instancia do sistema</param>
        public void EnviarNotaFiscalEletronica(NFe NFe, Sistema sistema)
        {
            // string.Format with DateTime.Now stamps the banner with the local time at which
            // processing starts.
            LogarArquivo.MostraInformacao(string.Format("---------------INICIO DO PROCESSAMENTO [{0}] --------------", DateTime.Now), false);
            try
            {
                this.Sistema = sistema;
                // Valida returns false when either argument is null. In that case no request is
                // made and only the message box is shown.
                if (Valida(NFe, sistema))
                {
                    //Validar NFe e Sistema

                    /// - Apos isso gerar a NFE
                    /// - Antes de gerar a NFE devera setar os dados de Cabecalho, Rodapé e Corpo
                    NFeW NFeW = new NFeW();

                    LogarArquivo.MostraInformacao("Iniciando Processamento", true);

                    LogarArquivo.MostraInformacao("Recuperar Nota Fiscal pelo Id", true);

                    NFe NFeInicial = NFe;

                    /// - Frente a esse Id, buscar as informações disponiveis da NF-e
                    if (NFeInicial != null)
                    {
                        LogarArquivo.MostraInformacao("Nota Fiscal localizada.", true);

                        LogarArquivo.MostraInformacao("Iniciar processo de Montagem do XML", true);


                        LogarArquivo.MostraInformacao("Buscando Informações da Clínica.", true);
                        // The company id is formatted with the invariant culture, so the URL
                        // argument is a plain digit string with no culture-specific group
                        // separators.
                        HttpClientRequest clientRequest = HttpClientTask.CreateRequest(Sistema, "NotaFiscalConfiguracao", "RecuperarPorClinica", HttpMethod.GET, Sistema.Empresa.IdEmpresa.ToString(CultureInfo.InvariantCulture));

                        if (!clientRequest.HasError)
                        {
                            LogarArquivo.MostraInformacao("Configurações da clínica : " + Sistema.Empresa.IdEmpresa.ToString(CultureInfo.InvariantCulture), true);
                            // The rest of the emission depends on PastasXml and Ambiente from this
                            // configuration. A missing folder entry surfaces as an exception,
                            // which the outer catch logs.
                            Configuracao = JSONUtil.Deserialize<NotaFiscalConfiguracao>(clientRequest.Result);
                            /// Localização dos arquivos na maquina aonde for rodar
                            string local = Configuracao.PastasXml.PastaEnvio;

                            // The environment is set before GerarXml so that the generated XML
                            // carries the same production or homologation flag as the clinic
                            // configuration.
                            NFeInicial.ide.tpAmb = Configuracao.Ambiente == Ambiente.PRODUCAO ? TpcnTipoAmbiente.Producao : TpcnTipoAmbiente.Homologacao;


                            // GerarXml writes into the PastaEnvio folder. Afterwards NFeW.doc
                            // holds the XML document and NFeW.cFileName holds the file name, and
                            // both are read below.
                            NFeW.GerarXml(NFeInicial, local);

                            // The key is taken from the second attribute of the first infNFe
                            // element, with the "NFe" prefix removed. For example, an attribute
                            // value of "NFe123" stores "123" in protNFe.chNFe. This depends on
                            // that attribute's position in the generated XML.
                            NFeInicial.protNFe.chNFe = NFeW.doc.GetElementsByTagName("infNFe")[0].Attributes[1].Value.Replace("NFe", "");
                            // The stored NF-e carries the same Id as its XML (the DANFE shows infNFe.ID).
                            NFeInicial.infNFe.ID = "NFe" + NFeInicial.protNFe.chNFe;

                            /// - Buscar o arquivo processado para salvar em uma string que irá salvar na NFe
                            CaminhoArquivo = NFeW.cFileName;

                            // Inside this method, NFe names the parameter, which hides the
                            // property of the same name. The object serialized next is the same
                            // instance as NFeInicial, now carrying the key and the environment.
                            NFe = NFeInicial;


                            HttpClientRequest request = HttpClientTask.CreateRequest(Sistema, "NotaFiscalEletronica", "SalvarNFe", HttpMethod.POST,
                                JSONUtil.Serialize(NFe));

                            if (request.HasError)
                            {
                                // The exception passed to the box combines the request's ErrorCode
                                // and ErrorMessage. When this branch runs, no status record is
                                // posted.
                                IPMessageBox.Show("Atenção", "Ocorreu um erro ao salvar as informações da NF-e.", IPMessageBoxIcon.Error, Sistema, new Exception($"{request.ErrorCode} - {request.ErrorMessage}"), true);
                            }
                            else
                            {
                                // Convert.ToInt32 throws when ide.cNF is not a numeric string. The
                                // outer catch then logs the exception, and no status is sent.
                                StatusNFS status = new StatusNFS()
                                {
                                    IdNFSe = Convert.ToInt32(NFeInicial.ide.cNF),
                                    DataHora = DateTime.Now,
                                    DataRegistro = DateTime.Now,
                                    Situacao = "E",
                                    Mensagem = "Nota Fiscal Eletrônica emitida com sucesso",
                                    MotivoSolucao = ""
                                };

                                // The status posted after emission uses Situacao "E". SalvarNFe
                                // uses "I" and cancellation uses "C".
                                request = HttpClientTask.CreateRequest(Sistema, "StatusNFSe", "InserirStatus", HttpMethod.POST,
                                    JSONUtil.Serialize(status));
                            }
                        }
                        else
                        {
                            IPMessageBox.Show("Atenção", $"Ocorreu um erro ao buscar as informações da clínica!",
                                IPMessageBoxIcon.Error, Sistema, new Exception(clientRequest.ErrorMessage));
                        }
                    }
                    else
                    {
                        LogarArquivo.MostraInformacao("Não foi encontrada nenhuma NF com esse Id verifique o que foi informado", true);
                    }
                }
                else
                {
                    // The null-conditional NFe?.ide keeps this message from throwing when the
                    // invoice is null. The Sistema line reports "Não" when sistema is null.
                    IPMessageBox.Show("Atenção", $"Ocorreu um erro ao validar as Informações para a NF-e! {Environment.NewLine}" +
                                                 $"IdNFe: {NFe?.ide.cNF} {Environment.NewLine}" +
                                                 $"Sistema: {(sistema == null ? "Não" : "Sim")}",
                        IPMessageBoxIcon.Error);
                }


                LogarArquivo.MostraInformacao("Parametros não Validados", true);
                LogarArquivo.MostraInformacao($"idNfe: {NFe?.ide.cNF}", true);
                LogarArquivo.MostraInformacao($"Sistema é nulo? {(sistema == null ? "Sim" : "Não")}", true);
            }
            catch (Exception e)
            {
                // Logging e.ToString() records the exception type, message and stack trace. The
                // method then continues to the end banner instead of rethrowing.
                LogarArquivo.MostraInformacao(e.ToString(), true);
            }
            LogarArquivo.MostraInformacao(string.Format("---------------FIM DO PROCESSAMENTO [{0}] --------------", DateTime.Now), false);
        }

        /// <summary>
        /// Salvando NFe no servidor
        /// </summary>
        /// <param name="nfe">Objeto Nfe</param>
        private void SalvarNFe(NFe nfe)
        {

            // Performs the same save-then-status sequence as the emission path, but returns early
            // on failure and records the status with Situacao "I".
            HttpClientRequest request = HttpClientTask.CreateRequest(Sistema, "NotaFiscalEletronica", "SalvarNFe", HttpMethod.POST,
                JSONUtil.Serialize(nfe));
            if (request.HasError)
            {
                IPMessageBox.Show("Atenção", "Ocorreu um erro ao salvar as informações da NF-e.", IPMessageBoxIcon.Error, Sistema, new Exception($"{request.ErrorCode} - {request.ErrorMessage}"), true);
                return;
            }

            StatusNFS status = new StatusNFS()
            {
                IdNFSe = Convert.ToInt32(nfe.ide.cNF),
                DataHora = DateTime.Now,
                DataRegistro = DateTime.Now,
                Situacao = "I",
                Mensagem = "Nota Fiscal Eletronica Inserida com sucesso!",
                MotivoSolucao = ""
            };

            request = HttpClientTask.CreateRequest(Sistema, "StatusNFSe", "InserirStatus", HttpMethod.POST,
                JSONUtil.Serialize(status));
        }

        private void SalvaHomologacao(NFe nfe)
        {
            // Overwrites the access key with a constant of nines and sets the issue date to now,
            // then posts the invoice to SalvarProcessada. The passed object is changed in place,
            // and the response is not inspected.
            nfe.protNFe.chNFe = "99999999999999999999999999999999999999999999";
            nfe.ide.dEmi = DateTime.Now;
            HttpClientRequest request = HttpClientTask.CreateRequest(Sistema, "NotaFiscalEletronica", "SalvarProcessada", HttpMethod.POST,
                JSONUtil.Serialize(nfe));
        }

        /// <summary>
        /// Recupera o caminho do Assembly
        /// </summary>
        public static string AssemblyDirectory
        {
            get
            {
                UriBuilder uri = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
                return System.IO.Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path));
            }
        }

        /// <summary>
        /// Recupera Nota Fiscal para cancelar através do Id
        /// </summary>
        /// <param name="pValor">Id da Nota Fiscal trata-se do campo Id da NFSe</param>
        /// <returns>Instancia da NFe</returns>
        private NFe RecuperarPorId(int pValor)
        {
            HttpClientRequest request = HttpClientTask.CreateRequest(Sistema, "NotaFiscalEletronica", "RecuperarPorId", HttpMethod.GET,
                pValor.ToString(CultureInfo.InvariantCulture));
            // Any HTTP error yields null. CancelaNFe treats null as "not found" and skips straight
            // to the closing log lines.
            if (request.HasError)
            {
                return null;
            }
            return JSONUtil.Deserialize<NFe>(request.Result);
        }

        /// <summary>
        /// Valida os dados passados
        /// </summary>
        /// <param name="nfe">Nota Fiscal Eletronica</param>
        /// <param name="sistema">Dados do Sistema</param>
        /// <returns>True/False</returns>
        private static bool Valida(NFe nfe, Sistema sistema)
        {
            // Checks only for null references. An NFe object with empty fields still passes.
            return nfe != null && sistema != null;
        }

        public void CancelaNFe(Sistema sistema, int IdNFe, string justificativa)
        {
            LogarArquivo.MostraInformacao(string.Format("---------------INICIO DO CANCELAMENTO [{0}] --------------", DateTime.Now), false);
            try
            {
                this.Sistema = sistema;

                RENSATO.Infra.NFe.Base.NFe canc = new RENSATO.Infra.NFe.Base.NFe();

                LogarArquivo.MostraInformacao("Iniciando Cancelamento", true);

                LogarArquivo.MostraInformacao("Recuperar Nota Fiscal pelo Id", true);

                // The invoice is loaded from the server by id, whereas emission receives the
                // object from its caller.
                NFe NFeInicial = RecuperarPorId(IdNFe);

                if (NFeInicial != null)
                {
                    LogarArquivo.MostraInformacao("Nota Fiscal localizada.", true);

                    LogarArquivo.MostraInformacao("Iniciar processo de Montagem do XML", true);

                    LogarArquivo.MostraInformacao("Buscando Informações da Clínica.", true);

                    HttpClientRequest clientRequest = HttpClientTask.CreateRequest(Sistema, "NotaFiscalConfiguracao", "RecuperarPorClinica", HttpMethod.GET, 
                        Sistema.Empresa.IdEmpresa.ToString(CultureInfo.InvariantCulture));

                    if (!clientRequest.HasError)
                    {
                        LogarArquivo.MostraInformacao("Configurações da clínica : " + Sistema.Empresa.IdEmpresa.ToString(CultureInfo.InvariantCulture), true);
                        var config = JSONUtil.Deserialize<NotaFiscalConfiguracao>(clientRequest.Result);

                        NFeInicial.ide.tpAmb = config.Ambiente == Ambiente.PRODUCAO ? TpcnTipoAmbiente.Producao : TpcnTipoAmbiente.Homologacao;

                        LogarArquivo.MostraInformacao("Gerando XML de Cancelamento da NF-e", true);

                        // The cancellation takes its version from the stored invoice, formatted
                        // with the invariant culture so that a decimal point is used whatever the
                        // machine culture is.
                        canc.Versao = NFeInicial.infNFe.Versao.ToString(CultureInfo.InvariantCulture);

                        // The cancellation Id is the access key that was stored on the invoice
                        // when it was emitted.
                        canc.Id = NFeInicial.protNFe.chNFe;

                        // In production, only tpAmb on the existing inner InfNFe is changed. In
                        // homologation, that inner object is replaced by a new NFe whose only
                        // populated member is ide.tpAmb.
                        if (config.Ambiente == Ambiente.PRODUCAO)
                        {
                            canc.InfNfe.InfNFe.ide.tpAmb = TpcnTipoAmbiente.Producao;
                        }
                        else
                        {
                            canc.InfNfe.InfNFe = 
                                    new NFe { ide = new Ide { tpAmb = TpcnTipoAmbiente.Homologacao } };
                        }

                        // Builds the protocol number locally from the invoice's state code, the
                        // current year and the id, instead of reading one from the stored invoice.
                        canc.NProt = GerarNProt(NFeInicial, IdNFe);
                        canc.XJust = justificativa;

                        // The cancellation is posted to the server only after the cancellation XML
                        // is generated and processed. When Processar reports errors, neither the
                        // cancellation nor a "C" status is recorded.
                        var _doc = canc.GerarXmlCancelamento();

                        // The cancellation XML is saved to the same PastaEnvio path that emission
                        // uses, so Processar can work on it there.
                        _doc.Save(config.PastasXml.PastaEnvio);

                        LogarArquivo.MostraInformacao("Assinando e Validando o XML", true);

                        // Processar is constructed with the session and the configuration, and its
                        // Erro text decides the branch. Any non-empty text stops the cancellation
                        // from being recorded.
                        string erro = new Processar(Sistema, config).Erro;

                        /// - Envia o arquivo de cancelamento
                        if (!string.IsNullOrEmpty(erro))
                        {
                            LogarArquivo.MostraInformacao("XML com erros, não enviado.", true);

                        }
                        else
                        {
                            LogarArquivo.MostraInformacao("Enviando 'XML'", true);

                            // SalvarCancelamento shows its own success box when the server accepts
                            // the request. The log line and the "C" status below follow whatever
                            // the server answered.
                            SalvarCancelamento(IdNFe, justificativa);

                            LogarArquivo.MostraInformacao("Nota Fiscal Eletrônica cancelada com sucesso!", true);

                            StatusNFS NotaFiscalCanceladaComSucesso = new StatusNFS()
                                {
                                    IdNFSe = IdNFe,
                                    DataHora = DateTime.Now,
                                    DataRegistro = DateTime.Now,
                                    Situacao = "C",
                                    Mensagem = "Nota Fiscal Eletrônica cancelada com sucesso",
                                    MotivoSolucao = ""
                                };

                            HttpClientRequest request = HttpClientTask.CreateRequest(Sistema, "StatusNFSe", "InserirStatus", HttpMethod.POST,
                                JSONUtil.Serialize(NotaFiscalCanceladaComSucesso));

                            // This reads tpAmb as set from the configuration above. So only
                            // homologation cancellations also post the invoice again through
                            // SalvaHomologacao.
                            if (NFeInicial.ide.tpAmb == TpcnTipoAmbiente.Homologacao)
                            {
                                this.SalvaHomologacao(NFeInicial);
                            }
                        }
                    }
                    else
                    {
                        IPMessageBox.Show("Atenção", "Ocorreu um erro ao buscar as informações da clínica!",
                            IPMessageBoxIcon.Error, Sistema, new Exception(clientRequest.ErrorMessage));
                    }
                }

                LogarArquivo.MostraInformacao("Parametros não Validados", true);
                LogarArquivo.MostraInformacao($"idNfe: {IdNFe}", true);
                LogarArquivo.MostraInformacao($"Sistema é nulo? {(sistema == null ? "Sim" : "Não")}", true);
            }
            catch (Exception e)
            {
                // The outer catch covers every step, including failed deserialization, XML saving
                // and Processar. It logs the exception instead of rethrowing it.
                LogarArquivo.MostraInformacao(e.ToString(), true);
            }
            LogarArquivo.MostraInformacao(string.Format("---------------FIM DO CANCELAMENTO [{0}] --------------", DateTime.Now), false);
        }
        /// <summary>
        /// Salvandar cancelamento
        /// </summary>
        /// <param name="IdNFe"></param>
        /// <param name="justificativa"></param>
        private void SalvarCancelamento(Int32 IdNFe, string justificativa)
        {
            // The record links the invoice by IdNFiscal = IdNFe and the current user by
            // Sistema.Usuario.IdUsuario, so Sistema.Usuario must be set. Its date is the local
            // time of the request.
            var notaCancelada =  new NotaFiscalCancelada()
            {
                DataRegistro = DateTime.Now,
                Motivo = justificativa,
                NotaFiscal = new NotaFiscal() { IdNFiscal = IdNFe },
                Usuario = new Usuario() {IdUsuario = Sistema.Usuario.IdUsuario }
            };

            HttpClientRequest request = HttpClientTask.CreateRequest(Sistema, "NotaFiscalEletronica", "Cancelar", HttpMethod.POST,
                JSONUtil.Serialize(notaCancelada));

            // A success box appears only when the request succeeds. A failed request shows
            // nothing, and the caller is not told the result.
            if (!request.HasError)
            {
                IPMessageBox.Show("Atenção", $"A Nota Fiscal Eletrônica foi cancelada com sucesso.", IPMessageBoxIcon.Success);

            }
        }

        /// <summary>
        /// Gera o numero do protocolo de saída do sistema/nota para cancelar posteriormente
        /// </summary>
        /// <param name="nfe">objeto nfe</param>
        /// <param name="IdNFe">Id NFE</param>
        /// <returns>numero gerado de protocolo</returns>
        private string GerarNProt(NFe nfe, Int32 IdNFe)
        {
            /// - O numero do protocolo deve ser gerado da seguinte forma :
            /// - {Prefixo de Saida}{Codigo Estado}{Ano}{Codigo da Empresa - CodigoSistema / IdEmpresa}
            return string.Format($"2{nfe.ide.cUF}{DateTime.Now:yy}{IdNFe.ToString().PadLeft(10, '0')}");
        }
        #endregion
    }
}
