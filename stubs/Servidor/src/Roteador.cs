// Stand-in for the application server's routing: [/api/<nome> | /<nome>/api]/<Controller>/<Acao>[/<id>][?query], body as JSON.
// Each action works on the store by its verb (read, add, replace, delete; a read of "Ativos" keeps Status "A"); actions that need
// more are in AcoesEspeciais.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public class Requisicao
    {
        public string Metodo { get; set; }
        public string Controller { get; set; }
        public string Acao { get; set; }
        /// <summary>O segmento depois da ação (já sem escape); null quando não há.</summary>
        public string Id { get; set; }
        public List<KeyValuePair<string, string>> Query { get; set; }
        public string Corpo { get; set; }
    }

    public class Resposta
    {
        public int Status { get; set; }
        public string Conteudo { get; set; }
        public bool Json { get; set; }
        /// <summary>Content-Type da resposta quando não é JSON nem texto (o XML das respostas SOAP).</summary>
        public string TipoConteudo { get; set; }

        public static Resposta Ok(JToken pValor)
        {
            return new Resposta { Status = 200, Json = true, Conteudo = (pValor ?? JValue.CreateNull()).ToString(Formatting.None) };
        }

        public static Resposta Erro(int pStatus, string pMensagem)
        {
            return new Resposta { Status = pStatus, Json = false, Conteudo = pMensagem };
        }
    }

    public class Roteador
    {
        private static readonly string[] ll_Leitura = { "Recuperar", "Obter", "Listar", "Localizar", "Pesquisar", "Consultar", "Get", "Verificar" };
        private static readonly string[] ll_Inclusao = { "Salvar", "Inserir", "Incluir", "Gravar", "Cadastrar" };
        private static readonly string[] ll_Edicao = { "Editar", "Alterar", "Atualizar" };
        private static readonly string[] ll_Exclusao = { "Excluir", "Remover" };

        private readonly Armazem _armazem;
        private readonly AcoesEspeciais _especiais;

        public Roteador(Armazem pArmazem)
        {
            _armazem = pArmazem;
            _especiais = new AcoesEspeciais(pArmazem);
        }

        public Resposta Processar(string pMetodo, string pUrl, string pCorpo)
        {
            int lInterrogacao = pUrl.IndexOf('?');
            string lCaminho = lInterrogacao >= 0 ? pUrl.Substring(0, lInterrogacao) : pUrl;
            string lQuery = lInterrogacao >= 0 ? pUrl.Substring(lInterrogacao + 1) : "";

            var lSegmentos = lCaminho.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(Uri.UnescapeDataString).ToList();

            // Outra API do mesmo servidor: /api/<nome>/<Controller>/<Acao>... ou /<nome>/api/<Controller>/<Acao>...
            if (lSegmentos.Count >= 4 && (string.Equals(lSegmentos[0], "api", StringComparison.OrdinalIgnoreCase)
                                          || string.Equals(lSegmentos[1], "api", StringComparison.OrdinalIgnoreCase)))
                lSegmentos.RemoveRange(0, 2);

            if (lSegmentos.Count < 2)
                return Resposta.Erro(404, "Rota inválida: " + lCaminho + ". Esperado <Controller>/<Acao>[/<id>].");

            var lRequisicao = new Requisicao
            {
                Metodo = pMetodo.ToUpperInvariant(),
                Controller = lSegmentos[0],
                Acao = lSegmentos[1],
                Id = lSegmentos.Count > 2 ? string.Join("/", lSegmentos.Skip(2)) : null,
                Query = LerQuery(lQuery),
                Corpo = pCorpo ?? ""
            };

            lock (_armazem.Trava)
            {
                Func<Requisicao, Resposta> lEspecial = _especiais.Localizar(lRequisicao.Controller, lRequisicao.Acao);
                if (lEspecial != null)
                    return lEspecial(lRequisicao);

                if (ComecaCom(lRequisicao.Acao, ll_Leitura))
                    return Ler(lRequisicao);
                if (ComecaCom(lRequisicao.Acao, ll_Inclusao))
                    return Incluir(lRequisicao);
                if (ComecaCom(lRequisicao.Acao, ll_Edicao))
                    return Editar(lRequisicao);
                if (ComecaCom(lRequisicao.Acao, ll_Exclusao))
                    return Excluir(lRequisicao);
                // Uma ação de outro nome pedida por GET (ex.: RecuperaDevedores) é uma leitura.
                if (lRequisicao.Metodo == "GET")
                    return Ler(lRequisicao);

                return Resposta.Erro(400, "Ação não reconhecida: " + lRequisicao.Controller + "/" + lRequisicao.Acao + " (" + lRequisicao.Metodo + ").");
            }
        }

        private static bool ComecaCom(string pAcao, string[] pPrefixos)
        {
            return pPrefixos.Any(p => pAcao.StartsWith(p, StringComparison.OrdinalIgnoreCase));
        }

        private static List<KeyValuePair<string, string>> LerQuery(string pQuery)
        {
            var lPares = new List<KeyValuePair<string, string>>();
            foreach (string lParte in pQuery.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int lIgual = lParte.IndexOf('=');
                string lNome = lIgual >= 0 ? lParte.Substring(0, lIgual) : lParte;
                string lValor = lIgual >= 0 ? lParte.Substring(lIgual + 1) : "";
                lPares.Add(new KeyValuePair<string, string>(
                    Uri.UnescapeDataString(lNome.Replace('+', ' ')),
                    Uri.UnescapeDataString(lValor.Replace('+', ' '))));
            }
            return lPares;
        }

        /// <summary>
        /// Os registros que atendem aos campos da query (nome sem distinção de maiúsculas, valor comparado como texto);
        /// nomes que nenhum registro da coleção tem são ignorados.
        /// </summary>
        public static IEnumerable<JObject> Filtrar(JArray pColecao, List<KeyValuePair<string, string>> pQuery)
        {
            var lRegistros = pColecao.OfType<JObject>().ToList();
            var lFiltros = pQuery.Where(q => lRegistros.Any(r => Armazem.NomeCampo(r, q.Key) != null)).ToList();
            return lRegistros.Where(r => lFiltros.All(f => Armazem.Igual(r, f.Key, f.Value)));
        }

        private Resposta Ler(Requisicao pRequisicao)
        {
            JArray lColecao = _armazem.Colecao(pRequisicao.Controller) ?? new JArray();
            string lAcao = pRequisicao.Acao;
            bool lLista = lAcao.IndexOf("Lista", StringComparison.OrdinalIgnoreCase) >= 0
                || lAcao.StartsWith("Listar", StringComparison.OrdinalIgnoreCase)
                || pRequisicao.Query.Count > 0;

            var lRegistros = Filtrar(lColecao, pRequisicao.Query);
            // Uma leitura dos "Ativos"/"Ativas" (RecuperarListaAtiva, RecuperarListaAtivosPorClinica) traz só os de Status "A".
            if (System.Text.RegularExpressions.Regex.IsMatch(lAcao, "Ativ[ao]s?(?![a-z])") && lColecao.OfType<JObject>().Any(r => Armazem.Igual(r, "Status", "A")))
                lRegistros = lRegistros.Where(r => Armazem.Igual(r, "Status", "A"));

            if (pRequisicao.Id != null)
            {
                // Com /<id>: o campo que a ação nomeia em "...Por<Campo>" (Id<Campo> ou <Campo>), senão o id do registro.
                string lCampo = CampoDoPor(lAcao, lColecao) ?? Armazem.CampoId(pRequisicao.Controller, lColecao, null);
                lRegistros = lRegistros.Where(r => Armazem.Igual(r, lCampo, pRequisicao.Id));
                if (!lLista)
                {
                    JObject lRegistro = lRegistros.FirstOrDefault();
                    if (lRegistro == null)
                        return Resposta.Erro(404, pRequisicao.Controller + ": nenhum registro com " + lCampo + " = " + pRequisicao.Id + ".");
                    return Resposta.Ok(lRegistro);
                }
            }

            return Resposta.Ok(new JArray(lRegistros));
        }

        private static string CampoDoPor(string pAcao, JArray pColecao)
        {
            int lPosicao = pAcao.LastIndexOf("Por", StringComparison.Ordinal);
            if (lPosicao < 0 || lPosicao + 3 >= pAcao.Length || !char.IsUpper(pAcao[lPosicao + 3]))
                return null;
            string lNome = pAcao.Substring(lPosicao + 3);
            JObject lExemplo = pColecao.OfType<JObject>().FirstOrDefault();
            return Armazem.NomeCampo(lExemplo, "Id" + lNome) ?? Armazem.NomeCampo(lExemplo, lNome);
        }

        private static JObject LerCorpo(Requisicao pRequisicao)
        {
            try
            {
                return JToken.Parse(pRequisicao.Corpo) as JObject;
            }
            catch (JsonException)
            {
                return null;
            }
        }

        private Resposta Incluir(Requisicao pRequisicao)
        {
            JObject lRegistro = LerCorpo(pRequisicao);
            if (lRegistro == null)
                return Resposta.Erro(400, pRequisicao.Controller + "/" + pRequisicao.Acao + ": o corpo deve ser um registro JSON.");

            JArray lColecao = _armazem.ColecaoOuNova(pRequisicao.Controller);
            string lCampoId = Armazem.CampoId(pRequisicao.Controller, lColecao, lRegistro);
            string lNomeNoCorpo = Armazem.NomeCampo(lRegistro, lCampoId);

            // Salvar/Gravar de um registro que já existe (id informado) o substitui.
            if (ComecaCom(pRequisicao.Acao, new[] { "Salvar", "Gravar" }) && lNomeNoCorpo != null)
            {
                string lId = Armazem.Texto(lRegistro[lNomeNoCorpo]);
                JObject lExistente = lColecao.OfType<JObject>().FirstOrDefault(r => lId != "0" && lId != "" && Armazem.Igual(r, lCampoId, lId));
                if (lExistente != null)
                {
                    lExistente.Replace(lRegistro);
                    return Resposta.Ok(lRegistro);
                }
            }

            if (lNomeNoCorpo != null)
                lRegistro.Remove(lNomeNoCorpo);
            lRegistro.AddFirst(new JProperty(lNomeNoCorpo ?? lCampoId, Armazem.ProximoId(lColecao, lCampoId)));
            lColecao.Add(lRegistro);
            return Resposta.Ok(lRegistro);
        }

        private Resposta Editar(Requisicao pRequisicao)
        {
            JObject lRegistro = LerCorpo(pRequisicao);
            if (lRegistro == null)
                return Resposta.Erro(400, pRequisicao.Controller + "/" + pRequisicao.Acao + ": o corpo deve ser um registro JSON.");

            JArray lColecao = _armazem.Colecao(pRequisicao.Controller) ?? new JArray();
            string lCampoId = Armazem.CampoId(pRequisicao.Controller, lColecao, lRegistro);
            string lNomeNoCorpo = Armazem.NomeCampo(lRegistro, lCampoId);
            string lId = pRequisicao.Id ?? (lNomeNoCorpo != null ? Armazem.Texto(lRegistro[lNomeNoCorpo]) : null);

            JObject lExistente = lId == null ? null : lColecao.OfType<JObject>().FirstOrDefault(r => Armazem.Igual(r, lCampoId, lId));
            if (lExistente == null)
                return Resposta.Erro(404, pRequisicao.Controller + ": nenhum registro com " + lCampoId + " = " + (lId ?? "(sem id)") + ".");

            if (lNomeNoCorpo == null)
                lRegistro.AddFirst(new JProperty(lCampoId, lExistente[Armazem.NomeCampo(lExistente, lCampoId)]));
            lExistente.Replace(lRegistro);
            return Resposta.Ok(lRegistro);
        }

        private Resposta Excluir(Requisicao pRequisicao)
        {
            JArray lColecao = _armazem.Colecao(pRequisicao.Controller) ?? new JArray();
            JObject lCorpo = LerCorpo(pRequisicao);
            string lCampoId = Armazem.CampoId(pRequisicao.Controller, lColecao, lCorpo);
            string lNomeNoCorpo = Armazem.NomeCampo(lCorpo, lCampoId);
            string lId = pRequisicao.Id ?? (lNomeNoCorpo != null ? Armazem.Texto(lCorpo[lNomeNoCorpo]) : null);

            JObject lExistente = lId == null ? null : lColecao.OfType<JObject>().FirstOrDefault(r => Armazem.Igual(r, lCampoId, lId));
            if (lExistente == null)
                return Resposta.Erro(404, pRequisicao.Controller + ": nenhum registro com " + lCampoId + " = " + (lId ?? "(sem id)") + ".");

            lExistente.Remove();
            return Resposta.Ok(new JValue(true));
        }
    }
}
