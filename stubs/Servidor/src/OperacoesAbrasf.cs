// Stand-in for the city's ABRASF NFS-e web service (Servicos.asmx, 090's proxies, 060's messages): the city's own store of the
// batches it received (dados/LoteRpsPrefeitura.json, not the clinic's data). A batch sent is checked and processed at once: each RPS
// with a valid taker document and a positive value gets an NFS-e (the city's running number and a verification code); the queries
// answer the batch's situation, its NFS-e or errors, and the NFS-e of an RPS. Requests and replies are whole XML documents in a string.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class OperacoesSoap
    {
        private const string cVsd = "http://www.issnetonline.com.br/webserviceabrasf/vsd/";
        private static readonly XNamespace cTc = cVsd + "tipos_complexos.xsd";

        private void RegistrarAbrasf()
        {
            _especiais["Servicos/RecepcionarLoteRps"] = (o, a) => RecepcionarLoteRps(Argumento(a, "xml"));
            _especiais["Servicos/ConsultarSituacaoLoteRPS"] = (o, a) => SituacaoDoLote(Argumento(a, "xml"));
            _especiais["Servicos/ConsultaSituacaoLoteRPS"] = (o, a) => SituacaoDoLote(Argumento(a, "xml"));
            _especiais["Servicos/ConsultarLoteRps"] = (o, a) => NotasDoLote(Argumento(a, "xml"));
            _especiais["Servicos/ConsultarNFSePorRPS"] = (o, a) => NotaDoRps(Argumento(a, "xml"));
        }

        private static XDocument LerXml(string pXml)
        {
            try { return XDocument.Parse(pXml ?? ""); }
            catch (XmlException) { return null; }
        }

        /// <summary>O primeiro elemento no caminho de nomes locais (cada passo entre os descendentes do anterior), sem olhar o namespace.</summary>
        private static XElement NoXml(XContainer pOrigem, string pCaminho)
        {
            XContainer lAtual = pOrigem;
            foreach (string lParte in pCaminho.Split('/'))
            {
                lAtual = lAtual?.Descendants().FirstOrDefault(e => e.Name.LocalName == lParte);
                if (lAtual == null) return null;
            }
            return (XElement)lAtual;
        }

        private static string TextoXml(XContainer pOrigem, string pCaminho) { return NoXml(pOrigem, pCaminho)?.Value.Trim() ?? ""; }

        private static XElement Mensagem(XNamespace pNs, string pCodigo, string pMensagem, string pCorrecao)
        {
            return new XElement(pNs + "MensagemRetorno", new XElement(pNs + "Codigo", pCodigo), new XElement(pNs + "Mensagem", pMensagem), new XElement(pNs + "Correcao", pCorrecao));
        }

        private static string Resposta(XElement pRaiz) { return pRaiz.ToString(SaveOptions.DisableFormatting); }

        private static XElement Raiz(string pEsquema, bool pComTc, params object[] pConteudo)
        {
            XNamespace lNs = cVsd + pEsquema;
            var lRaiz = new XElement(lNs + RaizDoEsquema(pEsquema), pConteudo);
            if (pComTc) lRaiz.SetAttributeValue(XNamespace.Xmlns + "tc", cTc.NamespaceName);
            return lRaiz;
        }

        private static string RaizDoEsquema(string pEsquema)
        {
            switch (pEsquema)
            {
                case "servico_enviar_lote_rps_resposta.xsd": return "EnviarLoteRpsResposta";
                case "servico_consultar_situacao_lote_rps_resposta.xsd": return "ConsultarSituacaoLoteRpsResposta";
                case "servico_consultar_lote_rps_resposta.xsd": return "ConsultarLoteRpsResposta";
                default: return "ConsultarNfseRpsResposta";
            }
        }

        /// <summary>Os elementos da resposta ficam no namespace da raiz (sem prefixo).</summary>
        private static XElement NaRaiz(XElement pRaiz, string pNome, object pConteudo) { return new XElement(pRaiz.Name.Namespace + pNome, pConteudo); }

        private static string Agora() { return DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture); }

        /// <summary>Um código de verificação de 8 letras e dígitos, do protocolo, do número da NFS-e e do prestador.</summary>
        private static string CodigoVerificacao(string pProtocolo, long pNumero, string pPrestador)
        {
            const string cAlfabeto = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
            using (var lSha = SHA256.Create())
            {
                byte[] lHash = lSha.ComputeHash(Encoding.UTF8.GetBytes(pProtocolo + "|" + pNumero + "|" + pPrestador));
                return new string(lHash.Take(8).Select(b => cAlfabeto[b % cAlfabeto.Length]).ToArray());
            }
        }

        /// <summary>
        /// RecepcionarLoteRps(xml): recebe o lote (EnviarLoteRpsEnvio), guarda-o com um protocolo novo e o processa: cada RPS com documento do
        /// tomador de 11 ou 14 dígitos e valor positivo ganha uma NFS-e; o lote fica "4" (todos bons) ou "3". Sem lote legível: E4.
        /// </summary>
        private object RecepcionarLoteRps(string pXml)
        {
            const string cEsquema = "servico_enviar_lote_rps_resposta.xsd";
            // Only well-formedness is checked here; the request is not validated against the
            // ABRASF schemas, as the city's service does, so a lot with missing, misplaced or
            // wrongly namespaced elements can still be accepted.
            XDocument lDocumento = LerXml(pXml);
            string lFalta = lDocumento == null ? "O XML do lote não é um documento válido." : TextoXml(lDocumento, "LoteRps/NumeroLote") == "" ? "O lote não tem NumeroLote."
                : !lDocumento.Descendants().Any(e => e.Name.LocalName == "InfRps") ? "O lote não tem nenhum RPS." : null;
            if (lFalta != null)
                return Resposta(Raiz(cEsquema, true, new XElement(XNamespace.Get(cVsd + cEsquema) + "ListaMensagemRetorno",
                    Mensagem(cTc, "E4", lFalta, "Envie um EnviarLoteRpsEnvio com NumeroLote e ao menos um Rps."))));

            XElement lLote = NoXml(lDocumento, "LoteRps");
            XElement lDocumentoPrestador = lLote.Elements().FirstOrDefault(e => e.Name.LocalName == "CpfCnpj") ?? NoXml(lLote, "Prestador/CpfCnpj");
            string lPrestador = lDocumentoPrestador?.Elements().FirstOrDefault()?.Value.Trim() ?? "";
            JArray lLotes = _armazem.ColecaoOuNova("LoteRpsPrefeitura");
            long lProtocolo = Math.Max(1000000, lLotes.OfType<JObject>().Select(l => long.TryParse(Campo(l, "Protocolo"), out long p) ? p : 0).DefaultIfEmpty(0).Max()) + 1;
            long lUltimaNota = lLotes.OfType<JObject>().SelectMany(l => (l["Rps"] as JArray ?? new JArray()).OfType<JObject>())
                .Select(r => r["Nfse"] is JObject n ? (long)n["Numero"] : 0).DefaultIfEmpty(0).Max();
            string lAgora = Agora();
            var lRpsDoLote = new JArray();
            foreach (XElement lInf in lDocumento.Descendants().Where(e => e.Name.LocalName == "InfRps"))
            {
                XElement lDocTomador = NoXml(lInf, "Tomador/IdentificacaoTomador/CpfCnpj")?.Elements().FirstOrDefault();
                string lTomador = lDocTomador?.Value.Trim() ?? "";
                decimal lValor;
                bool lValorOk = decimal.TryParse(TextoXml(lInf, "Servico/Valores/ValorServicos"), NumberStyles.Number, CultureInfo.InvariantCulture, out lValor);
                var lRps = new JObject
                {
                    ["Numero"] = TextoXml(lInf, "IdentificacaoRps/Numero"), ["Serie"] = TextoXml(lInf, "IdentificacaoRps/Serie"), ["Tipo"] = TextoXml(lInf, "IdentificacaoRps/Tipo"),
                    ["DataEmissao"] = lInf.Elements().FirstOrDefault(e => e.Name.LocalName == "DataEmissao")?.Value.Trim() ?? "",
                    ["ValorServicos"] = lValor, ["Discriminacao"] = TextoXml(lInf, "Servico/Discriminacao"),
                    ["TomadorDocumento"] = lTomador, ["TomadorTipo"] = lDocTomador?.Name.LocalName ?? "Cpf", ["RazaoSocial"] = TextoXml(lInf, "Tomador/RazaoSocial")
                };
                string lDigitos = new string(lTomador.Where(char.IsDigit).ToArray());
                if (lDigitos.Length != 11 && lDigitos.Length != 14)
                    lRps["Erro"] = new JObject { ["Codigo"] = "E46", ["Mensagem"] = "CPF/CNPJ do tomador inválido (RPS " + Campo(lRps, "Numero") + ").", ["Correcao"] = "Informe o CPF (11 dígitos) ou o CNPJ (14 dígitos) do tomador." };
                else if (!lValorOk || lValor <= 0)
                    lRps["Erro"] = new JObject { ["Codigo"] = "E19", ["Mensagem"] = "Valor dos serviços deve ser maior que zero (RPS " + Campo(lRps, "Numero") + ").", ["Correcao"] = "Informe o valor dos serviços." };
                else
                {
                    lUltimaNota++;
                    lRps["Nfse"] = new JObject { ["Numero"] = lUltimaNota, ["CodigoVerificacao"] = CodigoVerificacao(lProtocolo.ToString(CultureInfo.InvariantCulture), lUltimaNota, lPrestador), ["DataEmissao"] = lAgora };
                }
                lRpsDoLote.Add(lRps);
            }
            // The stored situation is only ever "3" (processed with error) or "4" (processed
            // successfully). The ABRASF service's other situations, 1 (not received) and 2 (not
            // processed), never occur here, because the lot is processed before the reply is sent.
            lLotes.Add(new JObject
            {
                ["Protocolo"] = lProtocolo.ToString(CultureInfo.InvariantCulture), ["NumeroLote"] = TextoXml(lLote, "NumeroLote"), ["CpfCnpjPrestador"] = lPrestador,
                ["InscricaoMunicipal"] = TextoXml(lLote, "InscricaoMunicipal"), ["DataRecebimento"] = lAgora,
                ["Situacao"] = lRpsDoLote.OfType<JObject>().All(r => r["Erro"] == null) ? "4" : "3", ["Rps"] = lRpsDoLote
            });
            XElement lRaiz = Raiz(cEsquema, false);
            lRaiz.Add(NaRaiz(lRaiz, "NumeroLote", TextoXml(lLote, "NumeroLote")), NaRaiz(lRaiz, "DataRecebimento", lAgora), NaRaiz(lRaiz, "Protocolo", lProtocolo));
            return Resposta(lRaiz);
        }

        private JObject LoteDoProtocolo(XDocument pDocumento)
        {
            string lProtocolo = pDocumento == null ? "" : TextoXml(pDocumento, "Protocolo");
            return Registros("LoteRpsPrefeitura").FirstOrDefault(l => lProtocolo != "" && Armazem.Igual(l, "Protocolo", lProtocolo));
        }

        private const string cProtocoloInvalido = "Número do protocolo inválido ou inexistente.", cCorrecaoProtocolo = "Informe o protocolo recebido no envio do lote.";

        /// <summary>ConsultarSituacaoLoteRPS / ConsultaSituacaoLoteRPS(xml): NumeroLote e Situacao do lote do Protocolo; sem ele, E86 (sem prefixo).</summary>
        private object SituacaoDoLote(string pXml)
        {
            const string cEsquema = "servico_consultar_situacao_lote_rps_resposta.xsd";
            XDocument lDocumento = LerXml(pXml);
            JObject lLote = lDocumento?.Root?.Name.LocalName == "ConsultarSituacaoLoteRpsEnvio" ? LoteDoProtocolo(lDocumento) : null;
            XElement lRaiz = Raiz(cEsquema, false);
            if (lLote == null)
                lRaiz.Add(NaRaiz(lRaiz, "ListaMensagemRetorno", Mensagem(lRaiz.Name.Namespace, "E86", cProtocoloInvalido, cCorrecaoProtocolo)));
            else
                lRaiz.Add(NaRaiz(lRaiz, "NumeroLote", Campo(lLote, "NumeroLote")), NaRaiz(lRaiz, "Situacao", Campo(lLote, "Situacao")));
            return Resposta(lRaiz);
        }

        /// <summary>A NFS-e de um RPS processado, como CompNfse a traz (número e data de emissão primeiro).</summary>
        private XElement Nfse(JObject pLote, JObject pRps)
        {
            var lNota = (JObject)pRps["Nfse"];
            return new XElement(cTc + "Nfse", new XElement(cTc + "InfNfse",
                new XElement(cTc + "Numero", (long)lNota["Numero"]), new XElement(cTc + "CodigoVerificacao", Campo(lNota, "CodigoVerificacao")),
                new XElement(cTc + "DataEmissao", Campo(lNota, "DataEmissao")),
                new XElement(cTc + "IdentificacaoRps", new XElement(cTc + "Numero", Campo(pRps, "Numero")), new XElement(cTc + "Serie", Campo(pRps, "Serie")), new XElement(cTc + "Tipo", Campo(pRps, "Tipo"))),
                new XElement(cTc + "DataEmissaoRps", Campo(pRps, "DataEmissao")),
                new XElement(cTc + "Servico", new XElement(cTc + "Valores", new XElement(cTc + "ValorServicos", ((decimal)pRps["ValorServicos"]).ToString("0.00", CultureInfo.InvariantCulture))),
                    new XElement(cTc + "Discriminacao", Campo(pRps, "Discriminacao"))),
                new XElement(cTc + "PrestadorServico", new XElement(cTc + "IdentificacaoPrestador",
                    new XElement(cTc + (Campo(pLote, "CpfCnpjPrestador").Length == 11 ? "Cpf" : "Cnpj"), Campo(pLote, "CpfCnpjPrestador")))),
                new XElement(cTc + "TomadorServico", new XElement(cTc + "IdentificacaoTomador", new XElement(cTc + "CpfCnpj", new XElement(cTc + Campo(pRps, "TomadorTipo"), Campo(pRps, "TomadorDocumento")))),
                    new XElement(cTc + "RazaoSocial", Campo(pRps, "RazaoSocial")))));
        }

        /// <summary>ConsultarLoteRps(xml): as NFS-e do lote processado com sucesso, os erros dos RPS do lote com erro; sem o protocolo, E86 (tc:).</summary>
        private object NotasDoLote(string pXml)
        {
            const string cEsquema = "servico_consultar_lote_rps_resposta.xsd";
            JObject lLote = LoteDoProtocolo(LerXml(pXml));
            XElement lRaiz = Raiz(cEsquema, true);
            var lRps = (lLote?["Rps"] as JArray ?? new JArray()).OfType<JObject>().ToList();
            if (lLote == null)
                lRaiz.Add(NaRaiz(lRaiz, "ListaMensagemRetorno", Mensagem(cTc, "E86", cProtocoloInvalido, cCorrecaoProtocolo)));
            else if (Campo(lLote, "Situacao") == "4")
                lRaiz.Add(NaRaiz(lRaiz, "ListaNfse", lRps.Select(r => NaRaiz(lRaiz, "CompNfse", Nfse(lLote, r)))));
            else
                lRaiz.Add(NaRaiz(lRaiz, "ListaMensagemRetorno", lRps.Where(r => r["Erro"] is JObject)
                    .Select(r => Mensagem(cTc, Campo((JObject)r["Erro"], "Codigo"), Campo((JObject)r["Erro"], "Mensagem"), Campo((JObject)r["Erro"], "Correcao")))));
            return Resposta(lRaiz);
        }

        /// <summary>ConsultarNFSePorRPS(xml): a NFS-e emitida (a mais recente) para o RPS de Numero, Serie e Tipo; sem ela, E92 (tc:).</summary>
        private object NotaDoRps(string pXml)
        {
            const string cEsquema = "servico_consultar_nfse_rps_resposta.xsd";
            XDocument lDocumento = LerXml(pXml);
            string lNumero = lDocumento == null ? "" : TextoXml(lDocumento, "IdentificacaoRps/Numero"), lSerie = lDocumento == null ? "" : TextoXml(lDocumento, "IdentificacaoRps/Serie"),
                lTipo = lDocumento == null ? "" : TextoXml(lDocumento, "IdentificacaoRps/Tipo");
            var lAchado = Registros("LoteRpsPrefeitura").SelectMany(l => (l["Rps"] as JArray ?? new JArray()).OfType<JObject>().Select(r => new { Lote = l, Rps = r }))
                .LastOrDefault(x => x.Rps["Nfse"] is JObject && Campo(x.Rps, "Numero") == lNumero && Campo(x.Rps, "Serie") == lSerie && Campo(x.Rps, "Tipo") == lTipo);
            XElement lRaiz = Raiz(cEsquema, true);
            if (lAchado == null)
                lRaiz.Add(NaRaiz(lRaiz, "ListaMensagemRetorno", Mensagem(cTc, "E92", "RPS " + lNumero + " série " + lSerie + " tipo " + lTipo + " não encontrado.",
                    "Envie o lote com o RPS antes de consultar.")));
            else
                lRaiz.Add(NaRaiz(lRaiz, "CompNfse", Nfse(lAchado.Lote, lAchado.Rps)));
            return Resposta(lRaiz);
        }
    }
}
