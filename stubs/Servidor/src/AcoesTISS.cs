// Stand-in for the application server's REST actions of the TISS guides (083 RelatorioTISS, 065 BridgeTISS), each written from its caller:
// the TISS version of an authorisation's insurer, and an authorisation with its agendas and their billed items for printing; and 020's
// electronic billing file of a lot of guides (ArqEletronico), its required data checked and its hash computed.
// Data: dados/Autorizacao.json, Convenio.json, Agenda.json, FaturaInsumo.json, LoteGuia.json.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class AcoesEspeciais
    {
        private void RegistrarTISS()
        {
            _acoes["Autorizacao/RecuperarVersaoTISS"] = VersaoTISS;
            _acoes["Autorizacao/RecuperarParaImpressao"] = AutorizacaoParaImpressao;
            _acoes["ArquivoEletronico/GerarArquivoEletronico"] = r => ArquivoEletronico(r, false);
            _acoes["ArquivoEletronico/GerarArquivoEletronicoIPASGO"] = r => ArquivoEletronico(r, true);
        }

        /// <summary>
        /// GET Autorizacao/RecuperarVersaoTISS/&lt;IdAutorizacao&gt;: a versão TISS do convênio da autorização como o inteiro dos seus dígitos ("4.01.00" -&gt; 40100),
        /// o valor do enum ConvenioTISSVersao; 0 sem versão ou sem a autorização.
        /// </summary>
        private Resposta VersaoTISS(Requisicao pRequisicao)
        {
            JObject lAutorizacao = Registros("Autorizacao").FirstOrDefault(a => pRequisicao.Id != null && Armazem.Igual(a, "IdAutorizacao", pRequisicao.Id));
            JObject lConvenio = lAutorizacao == null ? null : Registros("Convenio").FirstOrDefault(c => Armazem.Igual(c, "IdConvenio", Campo(lAutorizacao, "IdConvenio")));
            string lDigitos = new string((lConvenio == null ? "" : Campo(lConvenio, "TISSVersao")).Where(char.IsDigit).ToArray());
            return Resposta.Ok(new JValue(lDigitos == "" ? 0 : int.Parse(lDigitos)));
        }

        /// <summary>
        /// POST Autorizacao/RecuperarParaImpressao ({IdAutorizacao}): a autorização com as suas Agendas, cada uma com a Fatura {IdAgenda, Insumos} dos itens
        /// (menos os acréscimos "A"): IdInsumo, Descricao, CodigoParticularidade, Tabela, Quantidade, Percentual, Valor (unitário), InsumoOrigem (o código do
        /// caractere da origem) e Fatura.Agenda; null sem a autorização.
        /// </summary>
        private Resposta AutorizacaoParaImpressao(Requisicao pRequisicao)
        {
            string lId = Campo(CorpoObjeto(pRequisicao) ?? new JObject(), "IdAutorizacao");
            JObject lAutorizacao = Registros("Autorizacao").FirstOrDefault(a => lId != "" && Armazem.Igual(a, "IdAutorizacao", lId));
            if (lAutorizacao == null)
                return Resposta.Ok(null);
            var lResposta = (JObject)lAutorizacao.DeepClone();
            lResposta["Agendas"] = new JArray(Registros("Agenda").Where(g => Armazem.Igual(g, "IdAutorizacao", lId)).OrderBy(g => Data(Valor(g, "Data"))).Select(g =>
            {
                var lAgenda = AgendaComoEntidade(g);
                var lResumo = new JObject { ["IdAgenda"] = Valor(g, "IdAgenda"), ["Data"] = Valor(g, "Data"), ["HoraInicio"] = Valor(g, "HoraInicio"), ["HoraFim"] = Valor(g, "HoraFim") };
                lAgenda["Fatura"] = new JObject
                {
                    ["IdAgenda"] = Valor(g, "IdAgenda"),
                    ["Insumos"] = new JArray(Registros("FaturaInsumo").Where(i => Armazem.Igual(i, "IdAgenda", Campo(g, "IdAgenda")) && Campo(i, "Origem") != "A" && Campo(i, "Origem") != "")
                        .Select(i => new JObject
                        {
                            ["IdInsumo"] = Valor(i, "IdInsumo"), ["Descricao"] = Campo(i, "Descricao"), ["CodigoParticularidade"] = Campo(i, "Codigo"), ["Tabela"] = Campo(i, "Tabela"),
                            ["Quantidade"] = Valor(i, "Quantidade"), ["Percentual"] = Valor(i, "Percentual"), ["Valor"] = Valor(i, "ValorUnitario"),
                            ["InsumoOrigem"] = (int)Campo(i, "Origem")[0], ["Fatura"] = new JObject { ["Agenda"] = lResumo.DeepClone() }
                        }))
                };
                return lAgenda;
            }));
            return Resposta.Ok(lResposta);
        }

        private static readonly XNamespace ll_Ans = "http://www.ans.gov.br/padroes/tiss/schemas";

        private static string Moeda(decimal pValor)
        {
            return pValor.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// POST ArquivoEletronico/GerarArquivoEletronico (o id do lote, JSON): o ArquivoEletronico {NomeArquivo, XML, Erros} do lote (dados/LoteGuia.json): os
        /// dados obrigatórios que faltam, um por linha, em Erros; sem falta, o XML da mensagem TISS (cabeçalho, uma guia por autorização com os itens das
        /// suas agendas e o total, epílogo com o MD5 dos valores antes dele) e NomeArquivo = número do lote com 20 dígitos + "_" + hash + ".xml".
        /// GerarArquivoEletronicoIPASGO: o mesmo, e o lote tem de ser de um convênio IPASGO.
        /// </summary>
        private Resposta ArquivoEletronico(Requisicao pRequisicao, bool pIPASGO)
        {
            string lId = (pRequisicao.Corpo ?? "").Trim().Trim('"');
            JObject lLote = Registros("LoteGuia").FirstOrDefault(l => lId != "" && Armazem.Igual(l, "IdLote", lId));
            if (lLote == null)
                return Resposta.Ok(new JObject { ["NomeArquivo"] = null, ["XML"] = null, ["Erros"] = "Lote " + lId + " não encontrado." });
            JObject lConvenio = Registros("Convenio").FirstOrDefault(c => Armazem.Igual(c, "IdConvenio", Campo(lLote, "IdConvenio"))) ?? new JObject();
            var lAutorizacoes = (Valor(lLote, "Autorizacoes") as JArray ?? new JArray()).Select(Armazem.Texto)
                .Select(a => Registros("Autorizacao").FirstOrDefault(r => Armazem.Igual(r, "IdAutorizacao", a))).Where(a => a != null).ToList();

            var lErros = new List<string>();
            if (pIPASGO && Campo(lConvenio, "Nome").IndexOf("IPASGO", StringComparison.OrdinalIgnoreCase) < 0)
                lErros.Add("O lote " + lId + " não é do convênio IPASGO.");
            if (Campo(lConvenio, "RegistroANSConvenio") == "")
                lErros.Add("Convênio " + Campo(lLote, "IdConvenio") + ": falta o registro ANS (RegistroANSConvenio).");
            if (Campo(lConvenio, "TISSVersao") == "")
                lErros.Add("Convênio " + Campo(lLote, "IdConvenio") + ": falta a versão TISS (TISSVersao).");
            if (lAutorizacoes.Count == 0)
                lErros.Add("O lote " + lId + " não tem guias.");
            foreach (JObject lAutorizacao in lAutorizacoes)
            {
                if (Campo(lAutorizacao, "Matricula") == "")
                    lErros.Add("Autorização " + Campo(lAutorizacao, "IdAutorizacao") + ": falta a matrícula do beneficiário (Matricula).");
                if (Campo(lAutorizacao, "Numero") == "")
                    lErros.Add("Autorização " + Campo(lAutorizacao, "IdAutorizacao") + ": falta o número da guia (Numero).");
            }
            if (lErros.Count > 0)
                return Resposta.Ok(new JObject { ["NomeArquivo"] = null, ["XML"] = null, ["Erros"] = string.Join(Environment.NewLine, lErros) });

            var lGuias = new XElement(ll_Ans + "guiasTISS");
            foreach (JObject lAutorizacao in lAutorizacoes)
            {
                var lItens = Registros("Agenda").Where(g => Armazem.Igual(g, "IdAutorizacao", Campo(lAutorizacao, "IdAutorizacao"))).OrderBy(g => Data(Valor(g, "Data")))
                    .SelectMany(g => Registros("FaturaInsumo").Where(i => Armazem.Igual(i, "IdAgenda", Campo(g, "IdAgenda")))).ToList();
                Func<JObject, decimal> lTotal = i => Decimal(i, "Quantidade") * Decimal(i, "ValorUnitario");
                lGuias.Add(new XElement(ll_Ans + "guia",
                    new XElement(ll_Ans + "numeroGuiaPrestador", Campo(lAutorizacao, "Numero")),
                    new XElement(ll_Ans + "senha", Campo(lAutorizacao, "Senha")),
                    new XElement(ll_Ans + "carteira", Campo(lAutorizacao, "Matricula")),
                    new XElement(ll_Ans + "procedimentos", lItens.Select(i => new XElement(ll_Ans + "item",
                        new XElement(ll_Ans + "codigo", Campo(i, "Codigo")), new XElement(ll_Ans + "tabela", Campo(i, "Tabela")),
                        new XElement(ll_Ans + "descricao", Campo(i, "Descricao")), new XElement(ll_Ans + "quantidade", Decimal(i, "Quantidade").ToString(CultureInfo.InvariantCulture)),
                        new XElement(ll_Ans + "valorUnitario", Moeda(Decimal(i, "ValorUnitario"))), new XElement(ll_Ans + "valorTotal", Moeda(lTotal(i)))))),
                    new XElement(ll_Ans + "valorTotal", Moeda(lItens.Sum(lTotal)))));
            }
            var lMensagem = new XElement(ll_Ans + "mensagemTISS", new XAttribute(XNamespace.Xmlns + "ans", ll_Ans.NamespaceName),
                new XElement(ll_Ans + "cabecalho",
                    new XElement(ll_Ans + "identificacaoTransacao",
                        new XElement(ll_Ans + "tipoTransacao", "ENVIO_LOTE_GUIAS"),
                        new XElement(ll_Ans + "sequencialTransacao", Campo(lLote, "Numero")),
                        new XElement(ll_Ans + "dataRegistroTransacao", (Data(Valor(lLote, "DataEnvio")) ?? DateTime.Today).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture))),
                    new XElement(ll_Ans + "registroANS", Campo(lConvenio, "RegistroANSConvenio")),
                    new XElement(ll_Ans + "versaoPadrao", Campo(lConvenio, "TISSVersao"))),
                new XElement(ll_Ans + "prestadorParaOperadora",
                    new XElement(ll_Ans + "loteGuias", new XElement(ll_Ans + "numeroLote", Campo(lLote, "Numero")), lGuias)));
            string lHash;
            using (var lMd5 = MD5.Create())
                lHash = string.Concat(lMd5.ComputeHash(Encoding.UTF8.GetBytes(string.Concat(lMensagem.Descendants().Where(e => !e.HasElements).Select(e => e.Value))))
                    .Select(b => b.ToString("x2")));
            lMensagem.Add(new XElement(ll_Ans + "epilogo", new XElement(ll_Ans + "hash", lHash)));
            string lNumero = new string(Campo(lLote, "Numero").Where(char.IsDigit).ToArray()).PadLeft(20, '0');
            return Resposta.Ok(new JObject
            {
                ["NomeArquivo"] = lNumero + "_" + lHash + ".xml",
                ["XML"] = new XDocument(new XDeclaration("1.0", "UTF-8", null), lMensagem).Declaration + Environment.NewLine + lMensagem.ToString(),
                ["Erros"] = null
            });
        }
    }
}
