// Stand-in for the application server's REST actions of the TISS guides (083 RelatorioTISS, 065 BridgeTISS), each written from its caller:
// the TISS version of an authorisation's insurer, and an authorisation with its agendas and their billed items for printing.
// Data: dados/Autorizacao.json, Convenio.json, Agenda.json, FaturaInsumo.json.
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class AcoesEspeciais
    {
        private void RegistrarTISS()
        {
            _acoes["Autorizacao/RecuperarVersaoTISS"] = VersaoTISS;
            _acoes["Autorizacao/RecuperarParaImpressao"] = AutorizacaoParaImpressao;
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
    }
}
