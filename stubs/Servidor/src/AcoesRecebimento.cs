// Stand-in for the application server's actions of the private receipts (034 RecebimentoParticular: a receipt's entries linked to the
// authorisations they pay, with or without a justification, and those links deleted by entry or by authorisation) and of the expense sheet
// (092: an item's surcharge/discount percentage for an insurer, most specific first; a bill's product invoice requested), each written from
// its caller. Errors answer 400/404 with the message as text. Data: dados/Fluxo.json, AutorizacaoFluxo.json, Autorizacao.json,
// ContaFluxo.json, PercentualAcrescimoDesconto.json, Fatura.json.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class AcoesEspeciais
    {
        private void RegistrarRecebimento()
        {
            _acoes["ContasReceber/TratarRecebimentoParticularAutorizacaoFluxo"] = r => VincularRecebimento(r, false);
            _acoes["ContasReceber/ReceberParticularComJustificativa"] = r => VincularRecebimento(r, true);
            _acoes["AutorizacaoFluxo/DeletarPorFluxo"] = r => DesvincularRecebimento(r, "Fluxo", "IdFluxo", "Lançamento {0} não encontrado.");
            _acoes["AutorizacaoFluxo/DeletarPorAutorizacao"] = r => DesvincularRecebimento(r, "Autorizacao", "IdAutorizacao", "Autorização {0} não encontrada.");
            _acoes["BuscaPreco/ObterPercentuaisAcrescimoDesconto"] = PercentualAcrescimoDesconto;
            _acoes["Fatura/SolicitarNotaFiscalProdutos"] = SolicitarNotaFiscalProdutos;
        }

        private static List<JObject> Lista(JObject pCorpo, string pCampo)
        {
            return (Valor(pCorpo, pCampo) as JArray ?? new JArray()).OfType<JObject>().ToList();
        }

        /// <summary>
        /// POST ContasReceber/TratarRecebimentoParticularAutorizacaoFluxo ({Autorizacoes:[{Id, Valor, Pago}], Fluxos:[{IdFluxo}]}): um vínculo AutorizacaoFluxo por
        /// lançamento x autorização (com o Valor da autorização) e Quitado "S"/"N" na autorização pelo Pago. ReceberParticularComJustificativa (mais Clinica,
        /// ContaFluxo e Justificativa): a justificativa é obrigatória, a conta tem de ser da clínica, e o vínculo guarda a justificativa e a conta.
        /// </summary>
        private Resposta VincularRecebimento(Requisicao pRequisicao, bool pComJustificativa)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao);
            if (lCorpo == null)
                return Resposta.Erro(400, pRequisicao.Controller + "/" + pRequisicao.Acao + ": o corpo deve ser um recebimento em JSON.");
            string lJustificativa = Campo(lCorpo, "Justificativa").Trim(), lConta = null;
            if (pComJustificativa)
            {
                if (lJustificativa == "")
                    return Resposta.Erro(400, "Informe a justificativa do recebimento.");
                JObject lContaFluxo = Valor(lCorpo, "ContaFluxo") as JObject ?? new JObject();
                lConta = Campo(lContaFluxo, "Id");
                string lClinica = Campo(Valor(lCorpo, "Clinica") as JObject ?? new JObject(), "IdClinica");
                if (!Registros("ContaFluxo").Any(c => lConta != "" && Armazem.Igual(c, "IdCFluxo", lConta) && (lClinica == "" || Armazem.Igual(c, "IdClinica", lClinica))))
                    return Resposta.Erro(400, "Conta " + lConta + " não encontrada.");
            }
            var lFluxos = Lista(lCorpo, "Fluxos");
            var lAutorizacoes = Lista(lCorpo, "Autorizacoes");
            foreach (JObject lFluxo in lFluxos.Where(f => !Registros("Fluxo").Any(g => Armazem.Igual(g, "IdFluxo", Campo(f, "IdFluxo")))))
                return Resposta.Erro(400, "Lançamento " + Campo(lFluxo, "IdFluxo") + " não encontrado.");
            foreach (JObject lAutorizacao in lAutorizacoes.Where(a => !Registros("Autorizacao").Any(g => Armazem.Igual(g, "IdAutorizacao", Campo(a, "Id")))))
                return Resposta.Erro(400, "Autorização " + Campo(lAutorizacao, "Id") + " não encontrada.");

            JArray lVinculos = _armazem.ColecaoOuNova("AutorizacaoFluxo");
            foreach (JObject lFluxo in lFluxos)
                foreach (JObject lAutorizacao in lAutorizacoes)
                {
                    var lVinculo = new JObject
                    {
                        ["IdAutorizacaoFluxo"] = Armazem.ProximoId(lVinculos, "IdAutorizacaoFluxo"),
                        ["IdFluxo"] = Valor(lFluxo, "IdFluxo"),
                        ["IdAutorizacao"] = Valor(lAutorizacao, "Id"),
                        ["Valor"] = Valor(lAutorizacao, "Valor")?.DeepClone()
                    };
                    if (pComJustificativa)
                    {
                        lVinculo["Justificativa"] = lJustificativa;
                        lVinculo["IdCFluxo"] = int.Parse(lConta);
                    }
                    lVinculos.Add(lVinculo);
                }
            foreach (JObject lAutorizacao in lAutorizacoes)
            {
                JObject lGuardada = Registros("Autorizacao").First(g => Armazem.Igual(g, "IdAutorizacao", Campo(lAutorizacao, "Id")));
                Gravar(lGuardada, "Quitado", Campo(lAutorizacao, "Pago").Equals("True", System.StringComparison.OrdinalIgnoreCase) ? "S" : "N");
            }
            return Resposta.Ok(new JValue(true));
        }

        /// <summary>POST AutorizacaoFluxo/DeletarPorFluxo (o Fluxo) e DeletarPorAutorizacao (a Autorizacao): remove os vínculos do lançamento ou da autorização.</summary>
        private Resposta DesvincularRecebimento(Requisicao pRequisicao, string pColecao, string pCampo, string pErro)
        {
            string lId = Campo(CorpoObjeto(pRequisicao) ?? new JObject(), pCampo);
            if (!Registros(pColecao).Any(r => lId != "" && Armazem.Igual(r, pCampo, lId)))
                return Resposta.Erro(400, string.Format(pErro, lId == "" ? "(sem id)" : lId));
            Registros("AutorizacaoFluxo").Where(v => Armazem.Igual(v, pCampo, lId)).ToList().ForEach(v => v.Remove());
            return Resposta.Ok(new JValue(true));
        }

        /// <summary>
        /// POST BuscaPreco/ObterPercentuaisAcrescimoDesconto ({IdInsumo, IdClinica, IdConvenio, IdUnidadeEstoque}): o percentual mais específico do convênio na
        /// clínica: do insumo na unidade de estoque (Origem 2), do insumo (1), do convênio inteiro (0), num resultado {Success, Data:{Percentual, Origem}, Error,
        /// Detail}; sem nenhum, Success false com a mensagem.
        /// </summary>
        private Resposta PercentualAcrescimoDesconto(Requisicao pRequisicao)
        {
            JObject lPedido = CorpoObjeto(pRequisicao) ?? new JObject();
            string lInsumo = Campo(lPedido, "IdInsumo"), lUnidade = Campo(lPedido, "IdUnidadeEstoque"), lConvenio = Campo(lPedido, "IdConvenio");
            var lDoConvenio = Registros("PercentualAcrescimoDesconto").Where(p => Armazem.Igual(p, "IdConvenio", lConvenio) && Armazem.Igual(p, "IdClinica", Campo(lPedido, "IdClinica"))).ToList();
            var lCandidatos = new[]
            {
                new { Origem = 2, Linha = lDoConvenio.FirstOrDefault(p => lUnidade != "" && Campo(p, "IdInsumo") == lInsumo && Campo(p, "IdUnidadeEstoque") == lUnidade) },
                new { Origem = 1, Linha = lDoConvenio.FirstOrDefault(p => Campo(p, "IdInsumo") == lInsumo && Campo(p, "IdUnidadeEstoque") == "") },
                new { Origem = 0, Linha = lDoConvenio.FirstOrDefault(p => Campo(p, "IdInsumo") == "") }
            };
            var lAchado = lCandidatos.FirstOrDefault(c => c.Linha != null);
            if (lAchado == null)
                return Resposta.Ok(new JObject { ["Success"] = false, ["Data"] = null, ["Detail"] = null,
                    ["Error"] = "Nenhum percentual de acréscimo/desconto para o insumo " + lInsumo + " no convênio " + lConvenio + "." });
            return Resposta.Ok(new JObject { ["Success"] = true, ["Data"] = new JObject { ["Percentual"] = Valor(lAchado.Linha, "Percentual"), ["Origem"] = lAchado.Origem },
                ["Error"] = null, ["Detail"] = null });
        }

        /// <summary>GET Fatura/SolicitarNotaFiscalProdutos/&lt;IdFatura&gt;: marca SolicitadaNotaFiscalProduto "S" na fatura e a devolve; 404 quando não há.</summary>
        private Resposta SolicitarNotaFiscalProdutos(Requisicao pRequisicao)
        {
            JObject lFatura = Registros("Fatura").FirstOrDefault(f => pRequisicao.Id != null && Armazem.Igual(f, "IdFatura", pRequisicao.Id));
            if (lFatura == null)
                return Resposta.Erro(404, "Fatura " + (pRequisicao.Id ?? "(sem id)") + " não encontrada.");
            Gravar(lFatura, "SolicitadaNotaFiscalProduto", "S");
            return Resposta.Ok(lFatura);
        }
    }
}
