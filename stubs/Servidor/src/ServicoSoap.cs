// Stand-in for the application server's SOAP web services (POST <UrlServidor>/<Servico>.asmx, SOAP 1.1, document/literal,
// wrapped or bare). The operations are those of the program's own proxies (SoapHttpClientProtocol classes in the assemblies beside
// this exe), found by SOAPAction; requests and replies are (de)serialized with XmlSerializer from the proxy's own signature,
// and OperacoesSoap computes the answer from the same JSON store as the REST side.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace Servidor
{
    /// <summary>Uma operação de um proxy: o método e os serializadores do pedido e da resposta.</summary>
    public class OperacaoSoap
    {
        public string Servico { get; set; }
        public MethodInfo Metodo { get; set; }
        public string Acao { get; set; }
        public string ElementoPedido { get; set; }
        public string NamespacePedido { get; set; }
        public string ElementoResposta { get; set; }
        public string NamespaceResposta { get; set; }
        /// <summary>Parâmetros que vão no pedido (os de entrada e os ref).</summary>
        public ParameterInfo[] Entradas { get; set; }
        /// <summary>Parâmetros que voltam na resposta além do retorno (os ref e out).</summary>
        public ParameterInfo[] Saidas { get; set; }
        public XmlSerializer SerializadorPedido { get; set; }
        public XmlSerializer SerializadorResposta { get; set; }
        /// <summary>Bare: o Body traz os parâmetros (e a resposta o retorno) sem o elemento da operação em volta.</summary>
        public bool Nu { get; set; }
        /// <summary>Quantas colunas tem a tabela (ou o DataSet) tipada que a operação devolve; 0 para os outros tipos.</summary>
        public int ColunasDoRetorno { get; set; }
    }

    public class ServicoSoap
    {
        private const string cSoap = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly Armazem _armazem;
        private readonly OperacoesSoap _operacoes;
        private readonly string _pasta;
        private readonly List<OperacaoSoap> _indice = new List<OperacaoSoap>();
        private readonly Dictionary<string, DateTime> _arquivosLidos = new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);

        public ServicoSoap(Armazem pArmazem, string pPasta)
        {
            _armazem = pArmazem;
            _operacoes = new OperacoesSoap(pArmazem);
            _pasta = pPasta;
            Indexar();
        }

        public int Operacoes => _indice.Count;

        /// <summary>
        /// Lê os assemblies da pasta (novos ou recompilados desde a última leitura) e indexa os métodos de cada proxy
        /// pelo SOAPAction do seu [SoapDocumentMethod].
        /// </summary>
        private void Indexar()
        {
            string lProprio = Path.GetFullPath(Assembly.GetExecutingAssembly().Location);
            var lArquivos = Directory.GetFiles(_pasta, "*.dll").Concat(Directory.GetFiles(_pasta, "*.exe"));
            foreach (string lArquivo in lArquivos)
            {
                if (string.Equals(Path.GetFullPath(lArquivo), lProprio, StringComparison.OrdinalIgnoreCase))
                    continue;
                DateTime lData = File.GetLastWriteTimeUtc(lArquivo);
                DateTime lLida;
                bool lJaLido = _arquivosLidos.TryGetValue(lArquivo, out lLida);
                if (lJaLido && lLida == lData)
                    continue;
                _arquivosLidos[lArquivo] = lData;

                Type[] lTipos;
                try
                {
                    // Um assembly recompilado depois da primeira leitura é lido de novo pelos seus bytes.
                    // Só os assemblies que usam System.Web.Services podem ter proxies.
                    Assembly lAssembly = lJaLido ? Assembly.Load(File.ReadAllBytes(lArquivo)) : Assembly.LoadFrom(lArquivo);
                    if (!lAssembly.GetReferencedAssemblies().Any(r => r.Name == "System.Web.Services"))
                        continue;
                    lTipos = lAssembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    lTipos = ex.Types.Where(t => t != null).ToArray();
                }
                catch (Exception)
                {
                    continue;
                }

                foreach (Type lProxy in lTipos.Where(EhProxy))
                {
                    // Um proxy recompilado substitui as operações da leitura anterior.
                    _indice.RemoveAll(o => o.Metodo.DeclaringType.FullName == lProxy.FullName
                                           && o.Metodo.DeclaringType.Assembly.GetName().Name == lProxy.Assembly.GetName().Name);
                    foreach (MethodInfo lMetodo in lProxy.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    {
                        var lAtributo = lMetodo.GetCustomAttribute<SoapDocumentMethodAttribute>();
                        if (lAtributo == null)
                            continue;
                        try
                        {
                            _indice.Add(CriarOperacao(lProxy, lMetodo, lAtributo));
                        }
                        catch (Exception ex)
                        {
                            Console.Error.WriteLine("SOAP: operação " + lProxy.FullName + "." + lMetodo.Name + " ignorada: " + ex.Message);
                        }
                    }
                }
            }
        }

        private static bool EhProxy(Type pTipo)
        {
            try
            {
                return pTipo.IsClass && typeof(SoapHttpClientProtocol).IsAssignableFrom(pTipo);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static OperacaoSoap CriarOperacao(Type pProxy, MethodInfo pMetodo, SoapDocumentMethodAttribute pAtributo)
        {
            string lNamespace = WebServiceNamespace(pProxy);
            var lOperacao = new OperacaoSoap
            {
                Servico = pProxy.Name,
                Metodo = pMetodo,
                Acao = pAtributo.Action ?? (lNamespace.TrimEnd('/') + "/" + pMetodo.Name),
                ElementoPedido = string.IsNullOrEmpty(pAtributo.RequestElementName) ? pMetodo.Name : pAtributo.RequestElementName,
                NamespacePedido = pAtributo.RequestNamespace ?? lNamespace,
                ElementoResposta = string.IsNullOrEmpty(pAtributo.ResponseElementName) ? pMetodo.Name + "Response" : pAtributo.ResponseElementName,
                NamespaceResposta = pAtributo.ResponseNamespace ?? lNamespace,
            };
            ParameterInfo[] lParametros = pMetodo.GetParameters();
            lOperacao.Entradas = lParametros.Where(p => !p.IsOut).ToArray();
            lOperacao.Saidas = lParametros.Where(p => p.ParameterType.IsByRef).ToArray();
            lOperacao.Nu = pAtributo.ParameterStyle == SoapParameterStyle.Bare;
            lOperacao.ColunasDoRetorno = ColunasDoTipo(pMetodo.ReturnType);
            if (lOperacao.Nu)
            {
                // Sem elemento da operação: o pedido se reconhece pelo elemento do primeiro parâmetro (a ação pode ser "").
                lOperacao.ElementoPedido = NomeDoElemento(lOperacao.Entradas.FirstOrDefault()?.GetCustomAttribute<XmlElementAttribute>(),
                    lOperacao.Entradas.FirstOrDefault()?.Name ?? pMetodo.Name, lNamespace, out string lNsPedido);
                lOperacao.NamespacePedido = lNsPedido;
                lOperacao.ElementoResposta = NomeDoElemento(pMetodo.ReturnParameter.GetCustomAttribute<XmlElementAttribute>(),
                    pMetodo.Name + "Result", lNamespace, out string lNsResposta);
                lOperacao.NamespaceResposta = lNsResposta;
            }

            var lImportador = new XmlReflectionImporter();
            var lMembrosPedido = lOperacao.Entradas.Select(p => Membro(p.Name, p.ParameterType, new XmlAttributes(p))).ToArray();
            var lMembrosResposta = new List<XmlReflectionMember>();
            if (pMetodo.ReturnType != typeof(void))
                lMembrosResposta.Add(Membro(pMetodo.Name + "Result", pMetodo.ReturnType, new XmlAttributes(pMetodo.ReturnTypeCustomAttributes)));
            lMembrosResposta.AddRange(lOperacao.Saidas.Select(p => Membro(p.Name, p.ParameterType, new XmlAttributes(p))));

            XmlMembersMapping lPedido = lImportador.ImportMembersMapping(lOperacao.ElementoPedido, lOperacao.NamespacePedido, lMembrosPedido, !lOperacao.Nu);
            XmlMembersMapping lResposta = lImportador.ImportMembersMapping(lOperacao.ElementoResposta, lOperacao.NamespaceResposta, lMembrosResposta.ToArray(), !lOperacao.Nu);
            XmlSerializer[] lSerializadores;
            try
            {
                lSerializadores = XmlSerializer.FromMappings(new XmlMapping[] { lPedido, lResposta });
            }
            catch (ArgumentException)
            {
                // O XmlSerializer do Mono recusa juntos dois mapeamentos de mesma chave (pedido e resposta só com um texto): um de cada vez.
                lSerializadores = new[] { XmlSerializer.FromMappings(new XmlMapping[] { lPedido })[0], XmlSerializer.FromMappings(new XmlMapping[] { lResposta })[0] };
            }
            lOperacao.SerializadorPedido = lSerializadores[0];
            lOperacao.SerializadorResposta = lSerializadores[1];
            return lOperacao;
        }

        private static int ColunasDoTipo(Type pTipo)
        {
            try
            {
                if (pTipo != typeof(System.Data.DataTable) && typeof(System.Data.DataTable).IsAssignableFrom(pTipo))
                    return ((System.Data.DataTable)Activator.CreateInstance(pTipo)).Columns.Count;
                if (pTipo != typeof(System.Data.DataSet) && typeof(System.Data.DataSet).IsAssignableFrom(pTipo))
                    return ((System.Data.DataSet)Activator.CreateInstance(pTipo)).Tables.Cast<System.Data.DataTable>().Sum(t => t.Columns.Count);
            }
            catch (Exception)
            {
            }
            return 0;
        }

        private static string NomeDoElemento(XmlElementAttribute pAtributo, string pPadrao, string pNamespacePadrao, out string pNamespace)
        {
            pNamespace = string.IsNullOrEmpty(pAtributo?.Namespace) ? pNamespacePadrao : pAtributo.Namespace;
            return string.IsNullOrEmpty(pAtributo?.ElementName) ? pPadrao : pAtributo.ElementName;
        }

        private static XmlReflectionMember Membro(string pNome, Type pTipo, XmlAttributes pAtributos)
        {
            return new XmlReflectionMember
            {
                MemberName = pNome,
                MemberType = pTipo.IsByRef ? pTipo.GetElementType() : pTipo,
                XmlAttributes = pAtributos
            };
        }

        private static string WebServiceNamespace(Type pProxy)
        {
            var lBinding = pProxy.GetCustomAttribute<System.Web.Services.WebServiceBindingAttribute>();
            return lBinding?.Namespace ?? "http://tempuri.org/";
        }

        /// <summary>Atende um POST a um .asmx: o envelope SOAP do pedido, a ação do cabeçalho SOAPAction.</summary>
        public Resposta Processar(string pUrl, string pSoapAction, string pCorpo)
        {
            try
            {
                string lCaminho = pUrl.Split('?')[0];
                string lServico = Path.GetFileNameWithoutExtension(lCaminho.TrimEnd('/'));
                string lAcao = (pSoapAction ?? "").Trim().Trim('"');

                using (var lLeitor = XmlReader.Create(new StringReader(DiffgramsAbertos(pCorpo ?? "")), new XmlReaderSettings { IgnoreWhitespace = true }))
                {
                    // Até o primeiro elemento dentro de soap:Body: o elemento do pedido (literal/wrapped).
                    lLeitor.MoveToContent();
                    if (!lLeitor.ReadToDescendant("Body", cSoap))
                        return Falha("soap:Client", "Envelope SOAP sem Body.");
                    lLeitor.Read();
                    lLeitor.MoveToContent();
                    if (lLeitor.NodeType != XmlNodeType.Element)
                        return Falha("soap:Client", "Body SOAP vazio.");

                    OperacaoSoap lOperacao;
                    lock (_indice)
                    {
                        // Um assembly compilado (ou recompilado, com outra assinatura) depois da partida é lido de novo antes.
                        Indexar();
                        lOperacao = Localizar(lAcao, lLeitor.LocalName, lLeitor.NamespaceURI, lServico);
                    }
                    if (lOperacao == null)
                        return Falha("soap:Client", "Operação SOAP desconhecida: SOAPAction \"" + lAcao + "\", elemento "
                            + lLeitor.LocalName + " (" + lLeitor.NamespaceURI + ") em " + lServico + ".asmx.");

                    object[] lValores = (object[])lOperacao.SerializadorPedido.Deserialize(lLeitor) ?? new object[0];
                    var lArgumentos = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < lOperacao.Entradas.Length; i++)
                        lArgumentos[lOperacao.Entradas[i].Name] = i < lValores.Length ? lValores[i] : null;

                    object[] lSaida;
                    lock (_armazem.Trava)
                        lSaida = _operacoes.Executar(lOperacao, lArgumentos);
                    return Envelope(lOperacao, lSaida);
                }
            }
            catch (Exception ex)
            {
                Exception lCausa = ex;
                while (lCausa is InvalidOperationException && lCausa.InnerException != null)
                    lCausa = lCausa.InnerException;
                if (lCausa is TargetInvocationException && lCausa.InnerException != null)
                    lCausa = lCausa.InnerException;
                return Falha("soap:Server", lCausa.Message);
            }
        }

        /// <summary>
        /// Um DataTable/DataSet sem linhas chega com um &lt;diffgr:diffgram/&gt; vazio; lido assim, o DataTable do Mono consome os
        /// parâmetros que vêm depois dele. Sem esse elemento vazio, ele lê só o esquema e para no lugar certo.
        /// </summary>
        private static string DiffgramsAbertos(string pCorpo)
        {
            const string cDiffgram = "urn:schemas-microsoft-com:xml-diffgram-v1";
            if (pCorpo.IndexOf(cDiffgram, StringComparison.Ordinal) < 0)
                return pCorpo;
            var lDocumento = new XmlDocument { PreserveWhitespace = true };
            lDocumento.LoadXml(pCorpo);
            bool lMudou = false;
            foreach (XmlElement lVazio in lDocumento.GetElementsByTagName("diffgram", cDiffgram).OfType<XmlElement>().Where(e => !e.HasChildNodes).ToList())
            {
                lVazio.ParentNode.RemoveChild(lVazio);
                lMudou = true;
            }
            return lMudou ? lDocumento.OuterXml : pCorpo;
        }

        /// <summary>
        /// A operação pela ação; havendo mais de um proxy com a mesma ação, a do elemento do pedido, depois a do
        /// proxy de mesmo nome que o .asmx, e entre esses a cujo tipo devolvido está no namespace do serviço e, depois, a de tabela tipada com mais colunas.
        /// </summary>
        private OperacaoSoap Localizar(string pAcao, string pElemento, string pNamespace, string pServico)
        {
            var lCandidatas = _indice.Where(o => o.Acao == pAcao).ToList();
            var lDoElemento = (lCandidatas.Count > 0 ? lCandidatas : _indice)
                .Where(o => o.ElementoPedido == pElemento && o.NamespacePedido == pNamespace).ToList();
            if (lDoElemento.Count > 0)
                lCandidatas = lDoElemento;
            var lDoServico = lCandidatas.Where(o => string.Equals(o.Servico, pServico, StringComparison.OrdinalIgnoreCase)).ToList();
            // Dois proxies iguais em tudo menos no namespace do tipo devolvido (o DTO de 085 e o de 010 para Paciente.ConsultaPacienteDetalhe):
            // vale o que põe o tipo no namespace do serviço, como um proxy gerado do WSDL.
            // Entre proxies de tabelas tipadas diferentes (a de 010 para Paciente.ConsultaPlanoPadrao não tem colunas; a de 100 tem), a de mais colunas.
            return (lDoServico.Count > 0 ? lDoServico : lCandidatas).OrderBy(o => TipoNoNamespace(o) ? 0 : 1).ThenByDescending(o => o.ColunasDoRetorno).FirstOrDefault();
        }

        private static bool TipoNoNamespace(OperacaoSoap pOperacao)
        {
            string lNamespace = pOperacao.Metodo.ReturnType.GetCustomAttribute<XmlTypeAttribute>()?.Namespace;
            return lNamespace == null || lNamespace == pOperacao.NamespaceResposta;
        }

        private static Resposta Envelope(OperacaoSoap pOperacao, object[] pSaida)
        {
            var lTexto = new StringBuilder();
            using (var lEscritor = XmlWriter.Create(new StringWriterUtf8(lTexto), new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                lEscritor.WriteStartDocument();
                lEscritor.WriteStartElement("soap", "Envelope", cSoap);
                lEscritor.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                lEscritor.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                lEscritor.WriteStartElement("soap", "Body", cSoap);
                pOperacao.SerializadorResposta.Serialize(lEscritor, pSaida);
                lEscritor.WriteEndElement();
                lEscritor.WriteEndElement();
                lEscritor.WriteEndDocument();
            }
            return new Resposta { Status = 200, Conteudo = lTexto.ToString(), TipoConteudo = "text/xml; charset=utf-8" };
        }

        /// <summary>Uma falha SOAP (500 + soap:Fault); o proxy a lança como SoapException com a faultstring.</summary>
        public static Resposta Falha(string pCodigo, string pMensagem)
        {
            Console.WriteLine("SOAP " + pCodigo + ": " + pMensagem);
            var lTexto = new StringBuilder();
            using (var lEscritor = XmlWriter.Create(new StringWriterUtf8(lTexto), new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                lEscritor.WriteStartDocument();
                lEscritor.WriteStartElement("soap", "Envelope", cSoap);
                lEscritor.WriteStartElement("soap", "Body", cSoap);
                lEscritor.WriteStartElement("soap", "Fault", cSoap);
                lEscritor.WriteElementString("faultcode", pCodigo);
                lEscritor.WriteElementString("faultstring", pMensagem);
                lEscritor.WriteEndElement();
                lEscritor.WriteEndElement();
                lEscritor.WriteEndElement();
                lEscritor.WriteEndDocument();
            }
            return new Resposta { Status = 500, Conteudo = lTexto.ToString(), TipoConteudo = "text/xml; charset=utf-8" };
        }

        private class StringWriterUtf8 : StringWriter
        {
            public StringWriterUtf8(StringBuilder pTexto) : base(pTexto) { }
            public override Encoding Encoding => new UTF8Encoding(false);
        }
    }
}
