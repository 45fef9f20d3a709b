/*
 * Handles the XML responses that the NFSe webservice returns, one public method per operation, and
 * records each outcome through HTTP requests made with HttpClientTask and through XML files
 * written to disk. Each handler parses the response with XmlDocument and finds elements with
 * GetElementsByTagName, which matches the qualified name, so prefixed tags such as tc:Codigo must
 * be searched with their prefix. The Sistema and the invoice given to the constructor are shared
 * by all methods. Several methods change fields on that invoice and then post it as JSON, so those
 * changes stay on the caller's object. Some failed requests raise exceptions, while others are
 * sent without their result being read.
 */
using ValreNia.Sistema;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Faturamento.Entities;
using RENSATO.UI.WindowsServices.MapXML.Model;
using RENSATO.UI.WindowsServices.MapXML.Util;
using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace RENSATO.UI.WindowsServices.MapXML.Retorno
{
    public class Tratadores
    {
        private Sistema sistema;
        private NotaFiscalServicoEletronica NFSe;
        /// <summary>
        /// Both arguments are kept as given; nfse supplies the IdNFSe and the NotaFiscal that the
        /// handlers read and change.
        /// </summary>
        public Tratadores(Sistema sistema, NotaFiscalServicoEletronica nfse)
        {
            this.sistema = sistema;
            this.NFSe = nfse;
        }

        #region Tratar o xml retorno do webservice
        public void TrataRetornoRecepcionarLoteRps(string xmlRetorno)
        {
            GravaProtocolo(xmlRetorno);
        }

        public void TrataRetornoCancelarNfse(string xmlRetorno)
        {
            // With XmlResolver set to null, the document loads without resolving external
            // resources such as DTDs.
            XmlDocument doc = new XmlDocument() { XmlResolver = null };

            using (StringReader server = new StringReader(xmlRetorno))
            {
                doc.Load(server);
            }

            // A response without a Sucesso element ends the method with no action and no
            // exception. Only the text 1 counts as success; any other value throws.
            if (doc.GetElementsByTagName("Sucesso").Count > 0)
            {
                if (doc.GetElementsByTagName("Sucesso")[0].InnerText == "1")
                {
                    AtualizaStatusCancelamento(xmlRetorno);
                }
                else
                {
                    throw new Exception("A Nota fiscal não pode ser cancelada.");
                }
            }

        }
        private void AtualizaStatusCancelamento(string pXmlRetorno)
        {
            #region Inserir StatusNFSe
            // The status row marks the invoice as cancelled with Situacao C, and both timestamps
            // take the local clock.
            var statusCancelamento = new StatusNFS()
            {
                DataHora = DateTime.Now,
                DataHoraGravacao = DateTime.Now,
                IdNFSe = NFSe.IdNFSe,
                Mensagem = "Nota Fiscal Eletrônica Cancelada.",
                MotivoSolucao = "SN.",
                Situacao = "C"
            };

            var httpCriarStatus = HttpClientTask.CreateRequest(this.sistema, "StatusNFSe", "InserirStatus", Core.Http.HttpMethod.POST, JSONUtil.Serialize(statusCancelamento));
            #endregion Inserir StatusNFSe

            #region Nota Fiscal Cancelada
            // If the status insert fails, the XML file is not saved, the cancelled file name is not
            // recorded and the call throws.
            if (!httpCriarStatus.HasError)
            {
                XmlDocument document = new XmlDocument() { XmlResolver = null };
                var parametroXML = new Entities.Gemed.Base.Entities.ReferenciaPath()
                {
                    Tipo = "X"
                };
                // If this lookup fails, parametroXML stays the local object with only Tipo
                // assigned. Directory.Exists returns false for a null or empty path, and in that
                // case the file goes to the fallback folder below.
                var reqPathXml = HttpClientTask.CreateParametroRequest(this.sistema, "ReferenciaPath", "RecuperarPorTipo", Core.Http.HttpMethod.GET, parametroXML.Tipo.ToString());
                if (!reqPathXml.HasError)
                    parametroXML = JSONUtil.Deserialize<Entities.Gemed.Base.Entities.ReferenciaPath>(reqPathXml.Result);

                // The name is NFSEC plus the id padded to 10 digits. It comes from
                // Retorno.TrataArquivo, because the containing namespace takes precedence over the
                // Util using, so the name has no .xml extension.
                var nomeArquivo = TrataArquivo.GerarNomeArquivo(NFSe.IdNFSe, TipoRetorno.CancelarNfse);

                document.LoadXml(pXmlRetorno);

                if (Directory.Exists(parametroXML.Path))
                {
                    document.Save(string.Format("{0}\\{1}", parametroXML.Path, nomeArquivo));
                }
                else
                {
                    // The fallback is an XML\Cancelado folder beside the running assembly, created
                    // on first use. Its trailing backslash lets the file name be appended
                    // directly.
                    var caminhoArquivo = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\XML\\Cancelado\\";
                    if (Directory.Exists(caminhoArquivo))
                    {
                        document.Save(string.Format("{0}{1}", caminhoArquivo, nomeArquivo));
                    }
                    else
                    {
                        Directory.CreateDirectory(caminhoArquivo);
                        document.Save(string.Format("{0}{1}", caminhoArquivo, nomeArquivo));
                    }
                }



                // IdPath comes from parametroXML whether the file was saved in that path or in the
                // fallback folder.
                var NFSeCanceled = new Entities.Gemed.Base.Entities.NotaFiscalCancelada()
                {
                    NotaFiscal = new Entities.Gemed.Base.Entities.NotaFiscal()
                    {
                        IdNFiscal = NFSe.NotaFiscal.IdNFiscal
                    },
                    Path = new Entities.Gemed.Base.Entities.ReferenciaPath()
                    {
                        IdPath = parametroXML.IdPath
                    },
                    NomeArquivo = nomeArquivo
                };

                AtualizarNomeArqCancelado(NFSeCanceled);
            }
            else
            {
                throw new Exception("Ocorreu um erro ao gravar o status de cancelamento da Nota fiscal.");
            }
            #endregion Nota Fiscal Cancelada
        }

        /// <summary>
        /// Método responsável por atualizar o nome do arquivo e path da nota fiscal cancelada.
        /// </summary>
        private void AtualizarNomeArqCancelado(Entities.Gemed.Base.Entities.NotaFiscalCancelada nfseCancelada)
        {
            // The request is sent only for a non-null argument, and its result is not read, so a
            // failed update raises nothing here.
            var httpUpdateNomeArq = new HttpClientRequest();
            if (nfseCancelada != null)
            {
                httpUpdateNomeArq = HttpClientTask.CreateRequest(this.sistema, "NotaFiscalServicoEletronica", "AtualizarCancelamento", Core.Http.HttpMethod.POST, JSONUtil.Serialize(nfseCancelada));
            }  
        }

        /// <summary>
        /// Lot-status responses that carry both NumeroLote and Situacao are posted with the
        /// situation code and its text from RetornaMensagemSituacao. Any other response is read as
        /// an error, and its first Codigo, Mensagem and Correcao are posted.
        /// </summary>
        public void TrataRetornoConsultarSituacaoLoteRPS(string xmlRetorno)
        {
           

            String CodigoRet = String.Empty; String MensagemRet; String CorrecaoRet = String.Empty;

            XmlDocument doc = new XmlDocument() { XmlResolver = null };
            doc.LoadXml(xmlRetorno);

            if (doc.GetElementsByTagName("NumeroLote").Count > 0 && doc.GetElementsByTagName("Situacao").Count > 0)
            {
                var numeroLote = doc.GetElementsByTagName("NumeroLote")[0].InnerText;
                CodigoRet = doc.GetElementsByTagName("Situacao")[0].InnerText;

                EnviaMensagemStatus(CodigoRet, RetornaMensagemSituacao(CodigoRet), "");
                return;
            }
            else
            {
                // All three tags must exist unprefixed. If one is missing, the [0] index yields
                // null and InnerText throws NullReferenceException.
                CodigoRet = doc.GetElementsByTagName("Codigo")[0].InnerText;
                MensagemRet = doc.GetElementsByTagName("Mensagem")[0].InnerText;
                CorrecaoRet = doc.GetElementsByTagName("Correcao")[0].InnerText;

                EnviaMensagemStatus(CodigoRet, MensagemRet, CorrecaoRet);
            }
        }

        /// <summary>
        /// Tries the unprefixed Codigo and Mensagem first, then the tc: pair, and posts the first
        /// pair found as a status with no correction. A response with neither pair is handed to
        /// TrataRetornoConsultarNfsePorRps.
        /// </summary>
        public void TrataRetornoConsultaLoteRps(string xmlRetorno)
        {


            String CodigoRet = String.Empty; String MensagemRet; String CorrecaoRet = String.Empty;
            XmlDocument doc = new XmlDocument() { XmlResolver = null };
            doc.LoadXml(xmlRetorno);

            if (doc.GetElementsByTagName("Codigo").Count > 0 && doc.GetElementsByTagName("Mensagem").Count > 0)
            {
                CodigoRet = doc.GetElementsByTagName("Codigo")[0].InnerText;
                MensagemRet = doc.GetElementsByTagName("Mensagem")[0].InnerText;
                EnviaMensagemStatus(CodigoRet, MensagemRet, "");

                return;
            }
            else if (doc.GetElementsByTagName("tc:Codigo").Count > 0 && doc.GetElementsByTagName("tc:Mensagem").Count > 0)
            {
                CodigoRet = doc.GetElementsByTagName("tc:Codigo")[0].InnerText;
                MensagemRet = doc.GetElementsByTagName("tc:Mensagem")[0].InnerText;
                EnviaMensagemStatus(CodigoRet, MensagemRet, "");
               
            }
            else
            {
                TrataRetornoConsultarNfsePorRps(xmlRetorno);
            }
        }
        /// <summary>
        /// If tc:CodigoVerificacao is present, the code, emission date and number are stored
        /// through SalvarCodigoVerificacao and the XML is written to disk. Otherwise the first
        /// tc:Codigo, tc:Mensagem and tc:Correcao are posted as a status, and all three must exist.
        /// </summary>
        public void TrataRetornoConsultarNfsePorRps(String xmlRetorno)
        {

            var tsNomeArquivo = String.Empty; String CodigoRet; String MensagemRet; String CorrecaoRet=String.Empty;
            
            XmlDocument doc = new XmlDocument() { XmlResolver = null };
            var parametroXML = new Entities.Gemed.Base.Entities.ReferenciaPath()
            {
                Tipo = "X"
            };
            // The path lookup runs before the response is inspected, so it is made even for error
            // responses. On failure, parametroXML has only Tipo set, and SalvaArquivos falls back
            // to the client folder.
            var reqPathXml = HttpClientTask.CreateParametroRequest(this.sistema, "ReferenciaPath", "RecuperarPorTipo", Core.Http.HttpMethod.GET, parametroXML.Tipo.ToString());
            if (!reqPathXml.HasError)
                parametroXML = JSONUtil.Deserialize<Entities.Gemed.Base.Entities.ReferenciaPath>(reqPathXml.Result);
            doc.LoadXml(xmlRetorno);
            #region Salvar codigo verificacao e renomear arquivo caso exista um codigo de verificacao para a nota
            if (doc.GetElementsByTagName("tc:CodigoVerificacao").Count > 0)
            {

                tsNomeArquivo = TrataArquivo.GerarNomeArquivo(NFSe.IdNFSe, TipoRetorno.RecepcionarLoteRps);

                var caminhoArquivo = string.Format("{0}\\XML\\Recebido\\{1}\\{2}", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), sistema.Cliente.Nome, tsNomeArquivo);

                var tsCodigoVerificacao = doc.GetElementsByTagName("tc:CodigoVerificacao")[0].InnerText;
                // Convert.ToDateTime parses with the current culture, and Convert.ToInt32 throws
                // FormatException on a non-numeric value. The tc:DataEmissao and tc:Numero tags
                // must also be present.
                var tsDataCompetencia = Convert.ToDateTime(doc.GetElementsByTagName("tc:DataEmissao")[0].InnerText);
                var tsNumero = Convert.ToInt32(doc.GetElementsByTagName("tc:Numero")[0].InnerText);
                var tsIdPath = parametroXML.IdPath;

                // The code is stored before the file is written. If this request fails, it throws
                // and no file is saved; if the save fails, the code is already stored.
                SalvarCodigoVerificacao(tsCodigoVerificacao, tsDataCompetencia, tsNumero, tsNomeArquivo, tsIdPath);

                try
                {
                    SalvaArquivos(xmlRetorno, parametroXML.Path); 
                }
                catch(Exception err)
                {
                    throw new Exception(string.Format("Ocorreu um erro ao Salvar o XML na pasta. Exeption: {0}", err));
                }
                

            }
            #endregion Salvar codigo verificacao e renomear arquivo caso exista um codigo de verificacao para a nota
            else
            {
                CodigoRet = doc.GetElementsByTagName("tc:Codigo")[0].InnerText;
                MensagemRet = doc.GetElementsByTagName("tc:Mensagem")[0].InnerText;
                CorrecaoRet = doc.GetElementsByTagName("tc:Correcao")[0].InnerText;

                EnviaMensagemStatus(CodigoRet, MensagemRet, CorrecaoRet);
            }
        }

        /// <summary>
        /// Blank XML writes nothing. Otherwise the name is NFSEI plus the id padded to 10 digits. A
        /// missing folder is created, and the text is parsed again before saving, so malformed XML
        /// fails here and is rethrown with the message below.
        /// </summary>
        private void SalvaArquivos(String xmlSalvar, String pPasta)
        {
            if (!string.IsNullOrWhiteSpace(xmlSalvar))
            {
                var nomeArquivo = TrataArquivo.GerarNomeArquivo(NFSe.IdNFSe, TipoRetorno.RecepcionarLoteRps);
                var caminhoArquivo = string.Format("{0}\\XML\\Recebido\\{1}\\{2}", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), sistema.Cliente.Nome, nomeArquivo);
                // The folder of the ReferenciaPath whose IdPath is recorded with the code; the fixed
                // client folder only when the lookup gave none.
                var caminhoPasta = string.IsNullOrWhiteSpace(pPasta) ? string.Format(@"C:\IP.Net.v3\_Arquivos\NFSe\{0}", sistema.Cliente.Nome) : pPasta;
                try
                {
                    
                         // Overrides the path built above, so files go to that folder.
                         caminhoArquivo = string.Format("{0}\\{1}", caminhoPasta, nomeArquivo);

                        if (Directory.Exists(caminhoPasta))
                        {
                            var doc = new XmlDocument() { XmlResolver = null };
                            doc.LoadXml(xmlSalvar);
                            doc.Save(caminhoArquivo);
                        }
                        else
                        {
                            Directory.CreateDirectory(caminhoPasta);

                            var doc = new XmlDocument() { XmlResolver = null };
                            doc.LoadXml(xmlSalvar);
                            doc.Save(caminhoArquivo);
                        }
                   
                    
                }
                catch (Exception exc)
                {
                    throw new Exception(string.Format("Ocorreu um erro ao Salvar o XML na pasta. Exeption: {0}", exc));
                }
                

            }
        }

        /// <summary>
        /// Creates the destination folder when it is missing, then moves the file. File.Move throws
        /// if the destination file already exists, and any failure is rethrown with both paths and
        /// the original exception as the inner exception.
        /// </summary>
        private void MoverArquivo(string CaminhoArquivo, string caminhoDestino)
        {
            try
            {
                
                var destinoArquivo = new FileInfo(caminhoDestino);

                if (System.IO.Directory.Exists(destinoArquivo.Directory.FullName))
                {
                    System.IO.File.Move(CaminhoArquivo, caminhoDestino);
                }
                else
                {
                    System.IO.Directory.CreateDirectory(destinoArquivo.Directory.FullName);
                    System.IO.File.Move(CaminhoArquivo, caminhoDestino);
                }
            }
            catch (Exception exc)
            {
                throw new Exception(string.Format("Ocorreu um erro ao Mover o arquivo da Pasta '{0}' para a pasta '{1}'", CaminhoArquivo, caminhoDestino), exc);
            }

        }

        /// <summary>
        /// The NFSe parameter hides the field of the same name, so the passed object is changed and
        /// sent, not the instance's invoice. The e-mail request is made only when NotaFiscal.Email
        /// is neither null nor empty, and its result is not read.
        /// </summary>
        private void EnviaEmailPaciente(String tsCodigoVerificacao, DateTime DataCompetencia, Int32 Numero, String NomeArquivoXML, Int32 IdReferencePath, NotaFiscalServicoEletronica NFSe)
        {
            NFSe.CodigoVerificacao = tsCodigoVerificacao;
            NFSe.DataCompetencia = DataCompetencia;
            NFSe.IdentificacaoRps.Numero = Convert.ToString(Numero);

            NFSe.NomeArquivoXML = NomeArquivoXML;
            NFSe.Path.IdPath = IdReferencePath;

            if (NFSe.NotaFiscal.Email != null && NFSe.NotaFiscal.Email != String.Empty)
            {
                var httpEmailNFSe = HttpClientTask.CreateRequest(this.sistema, "Email", "EnviarEmailNFSe", Core.Http.HttpMethod.POST, JSONUtil.Serialize(NFSe));
            }
        }

        /// <summary>
        /// Surrounding whitespace is trimmed from the code. These fields change on the shared
        /// invoice before the request, so they stay changed even when the request fails and this
        /// method throws. NFSe.Path must already exist, since only its IdPath is assigned.
        /// </summary>
        public void SalvarCodigoVerificacao(String tsCodigoVerificacao, DateTime DataCompetencia, Int32 Numero, String NomeArquivoXML, Int32 IdReferencePath)
        {
            this.NFSe.CodigoVerificacao = tsCodigoVerificacao.TrimStart().TrimEnd();
            NFSe.DataCompetencia = DataCompetencia;
            NFSe.NotaFiscal.Numero =  Numero;

            NFSe.NomeArquivoXML = NomeArquivoXML;
            NFSe.Path.IdPath = IdReferencePath;

            var httpCodigoVerificacao = HttpClientTask.CreateRequest(this.sistema, "NotaFiscalServicoEletronica", "InserirCodigoVerificacao", Core.Http.HttpMethod.POST, JSONUtil.Serialize(NFSe));
            if (httpCodigoVerificacao.HasError)
                throw new Exception("Ocorreu um erro ao gravar o código de verificação da Nota fiscal.");
        }
        /// <summary>
        /// Only a response with a Protocolo is acted on, and DataRecebimento must then be present
        /// too. The reception date is stored as NotaFiscal.DataEmissao, the field from which
        /// CancelarNFSe takes the year of the NFSe number. The request's result is not read.
        /// </summary>
        private void GravaProtocolo(String xmlRetorno)
        {
            #region O que tem no retorno
            XmlDocument doc = new XmlDocument() { XmlResolver = null };

            doc.LoadXml(xmlRetorno);

            if (doc.GetElementsByTagName("Protocolo").Count > 0)
            {
                var dtRecebimento = Convert.ToDateTime(doc.GetElementsByTagName("DataRecebimento")[0].InnerText);
                var protocolo = doc.GetElementsByTagName("Protocolo")[0].InnerText;

                NFSe.Protocolo = protocolo;
                NFSe.NotaFiscal.DataEmissao = dtRecebimento;

                HttpClientTask.CreateRequest(this.sistema, "NotaFiscalServicoEletronica", "GravaProtocolo", Core.Http.HttpMethod.POST, JSONUtil.Serialize(NFSe));
            }
            #endregion
        }

        /// <summary>
        /// Posts one status row, with the return code in Situacao and the correction in
        /// MotivoSolucao. The request's result is not read.
        /// </summary>
        private void EnviaMensagemStatus(String CodigoRet, String MensagemRet, String CorrecaoRet)
        {
            #region Inserir StatusNFSe

            var statusNFSe = new StatusNFS()
            {
                DataHora = DateTime.Now,
                DataHoraGravacao = DateTime.Now,
                IdNFSe = NFSe.IdNFSe,
                Mensagem = MensagemRet,
                MotivoSolucao = CorrecaoRet,
                Situacao = CodigoRet
            };

            HttpClientTask.CreateRequest(this.sistema, "StatusNFSe", "InserirStatus", Core.Http.HttpMethod.POST, JSONUtil.Serialize(statusNFSe));
            #endregion Inserir StatusNFSe
        }
        private String RetornaMensagemSituacao(String pSituacao)
        {

            #region Retorna Descricao da mensagem de retorno consulta situacao lote rps
            /// 
            /// 1	Lote não recebido
            /// 2	Lote não processado
            /// 3	Lote processado com erro
            /// 4	Lote processado com sucesso
            /// 

            switch (pSituacao)
            {
                case "1":
                    return "Não Recebido";
                case "2":
                    return "Não Processado";
                case "3":
                    return "Processado com Erro";
                case "4":
                    return "Processado com Sucesso";
                // Any other code, including null, yields an empty text, and the status is then
                // posted with an empty Mensagem.
                default:
                    return string.Empty;
            }
            #endregion Retorna Descricao da mensagem de retorno consulta situacao lote rps
        }
        #endregion Tratar o xml retorno do webservice
    }
}
