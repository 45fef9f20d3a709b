// Stand-in for the application server's chart-of-accounts actions (078 RENSATO.UI.Windows.PlanoConta), each written from its caller:
// the accounts with their link to a payer (insurer, supplier, cash account), the payers with the account they are linked to, linking
// and unlinking, and the accounting entries with their accounts and their export batches. Data: dados/PlanoContas.json,
// PlanoContasVinculo.json, ContaFluxo.json, MovimentoContabil.json, ExportacaoContabil.json, Convenio.json, Fornecedor.json.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class AcoesEspeciais
    {
        // Origem do plano de contas e do vínculo: 0 padrão (convênio), 1 fornecedor, 2 conta do fluxo, 3 convênio (conta especial), 4 baixa de estoque.
        private const int cConvenio = 0, cFornecedor = 1, cContaFluxo = 2, cConvenioEspecial = 3, cEstoque = 4;

        private static readonly Dictionary<int, string> ll_TiposDeLote = new Dictionary<int, string>
        {
            { 1, "Nota Compra" }, { 2, "Contas a Pagar" }, { 3, "Nota Fiscal" }
        };

        private void RegistrarContabeis()
        {
            _acoes["PlanoContas/RecuperarLista"] = RecuperarPlanoContas;
            _acoes["PlanoContas/RecuperarListaOrigemEstoque"] = r => PlanoContasDaOrigem(r, cEstoque);
            _acoes["PlanoContas/RecuperarListaOrigemConvenio"] = r => PlanoContasDaOrigem(r, cConvenioEspecial);
            _acoes["Convenio/RecuperarConvenioPlanoContas"] = ConveniosComConta;
            _acoes["Fornecedor/RecuperarFornecedorPlanoContas"] = FornecedoresComConta;
            _acoes["ContaFluxo/RecuperarContaFluxoPlanoContas"] = ContasFluxoComConta;
            _acoes["PlanoContas/AlteraVinculo"] = VincularConta;
            _acoes["PlanoContas/RemoveVinculo"] = DesvincularConta;
            _acoes["MovimentoContabil/MontaConsultaMovimentoContabil"] = MovimentosContabeis;
            _acoes["MovimentoContabil/ExportaMovimento"] = ExportarMovimentos;
            _acoes["ExportacaoContabil/ConsultaListaExportacao"] = LotesDeExportacao;
            _acoes["MovimentoContabil/RemoveExportacao"] = TirarDoLote;
        }

        private List<JObject> Registros(string pColecao) { return (_armazem.Colecao(pColecao) ?? new JArray()).OfType<JObject>().ToList(); }

        private static string Campo(JObject pRegistro, string pCampo)
        {
            string lNome = Armazem.NomeCampo(pRegistro, pCampo);
            return lNome == null ? "" : Armazem.Texto(pRegistro[lNome]);
        }

        private static JToken Valor(JObject pRegistro, string pCampo)
        {
            return pRegistro?[Armazem.NomeCampo(pRegistro, pCampo) ?? pCampo];
        }

        private static int Inteiro(JObject pRegistro, string pCampo)
        {
            int lValor;
            return int.TryParse(Campo(pRegistro, pCampo), NumberStyles.Integer, CultureInfo.InvariantCulture, out lValor) ? lValor : 0;
        }

        private static JObject CorpoObjeto(Requisicao pRequisicao)
        {
            try { return JToken.Parse(pRequisicao.Corpo) as JObject; }
            catch (JsonException) { return null; }
        }

        private static string ClinicaDe(JObject pRegistro)
        {
            return Campo(Valor(pRegistro, "Clinica") as JObject ?? new JObject(), "IdClinica");
        }

        /// <summary>O LIKE do SQL ('%' qualquer trecho, '_' um caractere), sem distinção de maiúsculas; padrão vazio: tudo.</summary>
        private static bool Like(string pTexto, string pPadrao)
        {
            if (string.IsNullOrEmpty(pPadrao)) return true;
            string lRegex = "^" + string.Concat(pPadrao.Select(c => c == '%' ? ".*" : c == '_' ? "." : Regex.Escape(c.ToString()))) + "$";
            return Regex.IsMatch(pTexto ?? "", lRegex, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        /// <summary>Convênio (0 e 3), fornecedor e conta do fluxo: o mesmo tipo de portador.</summary>
        private static int TipoDePortador(int pOrigem) { return pOrigem == cConvenioEspecial ? cConvenio : pOrigem; }

        /// <summary>O nome do portador: convênio -> FantasiaApelido, fornecedor -> Fantasia, conta do fluxo -> Descricao; null quando não há.</summary>
        private string NomeDoPortador(int pOrigem, string pIdPortador)
        {
            switch (TipoDePortador(pOrigem))
            {
                case cConvenio: return Registros("Convenio").Where(c => Armazem.Igual(c, "IdConvenio", pIdPortador)).Select(c => Campo(c, "FantasiaApelido")).FirstOrDefault();
                case cFornecedor: return Registros("Fornecedor").Where(f => Armazem.Igual(f, "IdChFornecedor", pIdPortador)).Select(f => Campo(f, "Fantasia")).FirstOrDefault();
                case cContaFluxo: return Registros("ContaFluxo").Where(c => Armazem.Igual(c, "IdCFluxo", pIdPortador)).Select(c => Campo(c, "Descricao")).FirstOrDefault();
                default: return null;
            }
        }

        /// <summary>O vínculo do portador (de um tipo) com uma conta da clínica (qualquer clínica sem pIdClinica).</summary>
        private JObject VinculoDoPortador(string pIdClinica, int pTipo, string pIdPortador)
        {
            return Registros("PlanoContasVinculo").FirstOrDefault(v => (pIdClinica == null || Armazem.Igual(v, "IdClinica", pIdClinica))
                && TipoDePortador(Inteiro(v, "Origem")) == pTipo && Armazem.Igual(v, "IdPortador", pIdPortador));
        }

        /// <summary>A conta com o seu vínculo: PortadorId (0 sem vínculo), IdPortador (null) e PortadorDescricao (null).</summary>
        private JObject ContaComVinculo(JObject pConta)
        {
            var lCopia = (JObject)pConta.DeepClone();
            JObject lVinculo = Registros("PlanoContasVinculo").FirstOrDefault(v => Armazem.Igual(v, "IdPlanoContas", Campo(pConta, "IdPlanoContas")));
            lCopia["PortadorId"] = lVinculo == null ? 0 : Inteiro(lVinculo, "IdPortador");
            lCopia["IdPortador"] = lVinculo == null ? JValue.CreateNull() : new JValue(Inteiro(lVinculo, "IdPortador"));
            lCopia["PortadorDescricao"] = lVinculo == null ? null : NomeDoPortador(Inteiro(lVinculo, "Origem"), Campo(lVinculo, "IdPortador"));
            return lCopia;
        }

        /// <summary>Status pedido (Ativo/0, Inativo/1, Todos/3) como filtro do Status da conta.</summary>
        private static Func<JObject, bool> FiltroDeStatus(string pStatus)
        {
            string lStatus = (pStatus ?? "").Trim();
            if (lStatus.Equals("Ativo", StringComparison.OrdinalIgnoreCase) || lStatus == "0") return c => Inteiro(c, "Status") == 0;
            if (lStatus.Equals("Inativo", StringComparison.OrdinalIgnoreCase) || lStatus == "1") return c => Inteiro(c, "Status") == 1;
            return c => true;
        }

        /// <summary>GET PlanoContas/RecuperarLista?Status=Ativo|Inativo|Todos&amp;Id=&lt;IdClinica&gt;: as contas da clínica do status, com o vínculo.</summary>
        private Resposta RecuperarPlanoContas(Requisicao pRequisicao)
        {
            string lStatus = pRequisicao.Query.FirstOrDefault(q => q.Key.Equals("Status", StringComparison.OrdinalIgnoreCase)).Value;
            string lClinica = pRequisicao.Query.FirstOrDefault(q => q.Key.Equals("Id", StringComparison.OrdinalIgnoreCase)).Value ?? pRequisicao.Id ?? "";
            var lFiltro = FiltroDeStatus(lStatus);
            return Resposta.Ok(new JArray(Registros("PlanoContas").Where(c => ClinicaDe(c) == lClinica && lFiltro(c)).Select(ContaComVinculo)));
        }

        /// <summary>POST PlanoContas/RecuperarListaOrigemEstoque e RecuperarListaOrigemConvenio ({Clinica, Status?}): as contas da clínica dessa Origem.</summary>
        private Resposta PlanoContasDaOrigem(Requisicao pRequisicao, int pOrigem)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao) ?? new JObject();
            string lClinica = ClinicaDe(lCorpo);
            var lFiltro = FiltroDeStatus(Armazem.NomeCampo(lCorpo, "Status") == null ? "3" : Campo(lCorpo, "Status"));
            return Resposta.Ok(new JArray(Registros("PlanoContas").Where(c => ClinicaDe(c) == lClinica && Inteiro(c, "Origem") == pOrigem && lFiltro(c))
                .Select(ContaComVinculo)));
        }

        /// <summary>
        /// POST Convenio/RecuperarConvenioPlanoContas ({Fantasia?, Clinica, PlanoConta?}): os convênios (Id, Razao, Fantasia, IdPlanoContas da
        /// conta ligada a ele na clínica, 0 sem) cuja FantasiaApelido é LIKE Fantasia; com PlanoConta, só os ligados a essa conta.
        /// </summary>
        private Resposta ConveniosComConta(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao) ?? new JObject();
            string lClinica = ClinicaDe(lCorpo), lFantasia = Campo(lCorpo, "Fantasia");
            string lConta = Campo(Valor(lCorpo, "PlanoConta") as JObject ?? new JObject(), "IdPlanoContas");
            var lConvenios = new JArray();
            foreach (JObject lConvenio in Registros("Convenio").Where(c => Like(Campo(c, "FantasiaApelido"), lFantasia)))
            {
                JObject lVinculo = VinculoDoPortador(lClinica == "" ? null : lClinica, cConvenio, Campo(lConvenio, "IdConvenio"));
                int lIdConta = lVinculo == null ? 0 : Inteiro(lVinculo, "IdPlanoContas");
                if (lConta != "" && lConta != "0" && lIdConta.ToString(CultureInfo.InvariantCulture) != lConta)
                    continue;
                lConvenios.Add(new JObject { ["Id"] = Inteiro(lConvenio, "IdConvenio"), ["Razao"] = Campo(lConvenio, "Nome"), ["Fantasia"] = Campo(lConvenio, "FantasiaApelido"), ["IdPlanoContas"] = lIdConta });
            }
            return Resposta.Ok(lConvenios);
        }

        /// <summary>POST Fornecedor/RecuperarFornecedorPlanoContas ({Fantasia}): os fornecedores (Id, Razao, Fantasia, IdPlanoContas ligado em qualquer clínica, 0 sem).</summary>
        private Resposta FornecedoresComConta(Requisicao pRequisicao)
        {
            string lFantasia = Campo(CorpoObjeto(pRequisicao) ?? new JObject(), "Fantasia");
            return Resposta.Ok(new JArray(Registros("Fornecedor").Where(f => Like(Campo(f, "Fantasia"), lFantasia)).Select(f =>
            {
                JObject lVinculo = VinculoDoPortador(null, cFornecedor, Campo(f, "IdChFornecedor"));
                return new JObject { ["Id"] = Inteiro(f, "IdChFornecedor"), ["Razao"] = Campo(f, "Razao"), ["Fantasia"] = Campo(f, "Fantasia"), ["IdPlanoContas"] = lVinculo == null ? 0 : Inteiro(lVinculo, "IdPlanoContas") };
            })));
        }

        /// <summary>POST ContaFluxo/RecuperarContaFluxoPlanoContas ({Descricao, Clinica}): as contas do fluxo da clínica (Id, Razao, AgenciaConta, IdPlanoContas, 0 sem).</summary>
        private Resposta ContasFluxoComConta(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao) ?? new JObject();
            string lClinica = ClinicaDe(lCorpo), lDescricao = Campo(lCorpo, "Descricao");
            return Resposta.Ok(new JArray(Registros("ContaFluxo").Where(c => (lClinica == "" || Armazem.Igual(c, "IdClinica", lClinica)) && Like(Campo(c, "Descricao"), lDescricao)).Select(c =>
            {
                JObject lVinculo = VinculoDoPortador(lClinica == "" ? null : lClinica, cContaFluxo, Campo(c, "IdCFluxo"));
                return new JObject
                {
                    ["Id"] = Inteiro(c, "IdCFluxo"), ["Razao"] = Campo(c, "Descricao"), ["AgenciaConta"] = Campo(c, "Agencia") + " / " + Campo(c, "Conta"),
                    ["IdPlanoContas"] = lVinculo == null ? 0 : Inteiro(lVinculo, "IdPlanoContas")
                };
            })));
        }

        /// <summary>
        /// POST PlanoContas/AlteraVinculo ({IdPlanoContas, Origem, IdPortador, Clinica}): liga a conta ao portador. Uma conta que não é de
        /// convênios diversos (Origem 3) tem um vínculo só: o anterior é trocado. Recusa (400) um portador já ligado a outra conta da clínica.
        /// </summary>
        private Resposta VincularConta(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao);
            if (lCorpo == null)
                return Resposta.Erro(400, "PlanoContas/AlteraVinculo: o corpo deve ser um PlanoContas em JSON.");
            string lConta = Campo(lCorpo, "IdPlanoContas"), lPortador = Campo(lCorpo, "IdPortador"), lClinica = ClinicaDe(lCorpo);
            int lOrigem = Inteiro(lCorpo, "Origem");
            JObject lPlano = Registros("PlanoContas").FirstOrDefault(c => Armazem.Igual(c, "IdPlanoContas", lConta));
            if (lPlano == null)
                return Resposta.Erro(404, "Conta não encontrada: " + lConta + ".");
            JObject lOutro = VinculoDoPortador(lClinica, TipoDePortador(lOrigem), lPortador);
            if (lOutro != null && !Armazem.Igual(lOutro, "IdPlanoContas", lConta))
            {
                JObject lContaOutra = Registros("PlanoContas").FirstOrDefault(c => Armazem.Igual(c, "IdPlanoContas", Campo(lOutro, "IdPlanoContas")));
                return Resposta.Erro(400, "O portador " + (NomeDoPortador(lOrigem, lPortador) ?? lPortador) + " já está vinculado à conta "
                    + Campo(lContaOutra ?? new JObject(), "CodEstruturado") + " - " + Campo(lContaOutra ?? new JObject(), "Descricao") + ".");
            }
            JArray lVinculos = _armazem.ColecaoOuNova("PlanoContasVinculo");
            if (Inteiro(lPlano, "Origem") != cConvenioEspecial)
                lVinculos.OfType<JObject>().Where(v => Armazem.Igual(v, "IdPlanoContas", lConta)).ToList().ForEach(v => v.Remove());
            if (lOutro == null || Inteiro(lPlano, "Origem") != cConvenioEspecial)
                lVinculos.Add(new JObject
                {
                    ["IdVinculo"] = Armazem.ProximoId(lVinculos, "IdVinculo"), ["IdPlanoContas"] = Inteiro(lPlano, "IdPlanoContas"),
                    ["IdClinica"] = int.Parse(lClinica == "" ? ClinicaDe(lPlano) : lClinica, CultureInfo.InvariantCulture), ["Origem"] = lOrigem,
                    ["IdPortador"] = int.Parse(lPortador, CultureInfo.InvariantCulture)
                });
            return Resposta.Ok(new JValue(true));
        }

        /// <summary>POST PlanoContas/RemoveVinculo (um PlanoContas): tira o vínculo da conta com o portador IdPortador ?? PortadorId (0/null: todos os da conta).</summary>
        private Resposta DesvincularConta(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao);
            if (lCorpo == null)
                return Resposta.Erro(400, "PlanoContas/RemoveVinculo: o corpo deve ser um PlanoContas em JSON.");
            string lConta = Campo(lCorpo, "IdPlanoContas");
            string lPortador = Campo(lCorpo, "IdPortador");
            if (lPortador == "" || lPortador == "0")
                lPortador = Campo(lCorpo, "PortadorId");
            var lRemovidos = _armazem.ColecaoOuNova("PlanoContasVinculo").OfType<JObject>().Where(v => Armazem.Igual(v, "IdPlanoContas", lConta)
                && (lPortador == "" || lPortador == "0" || Armazem.Igual(v, "IdPortador", lPortador))).ToList();
            if (lRemovidos.Count == 0)
                return Resposta.Erro(404, "Vínculo não encontrado para a conta " + lConta + ".");
            lRemovidos.ForEach(v => v.Remove());
            return Resposta.Ok(new JValue(true));
        }

        private static DateTime? Data(JToken pValor)
        {
            DateTime lData;
            return DateTime.TryParse(Armazem.Texto(pValor), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out lData) ? lData : (DateTime?)null;
        }

        /// <summary>A conta (com o portador) como o movimento a mostra; sem conta: IdPlanoContas 0.</summary>
        private JObject ContaDoMovimento(JObject pVinculo, JToken pIdPortador, string pNomePortador)
        {
            JObject lConta = pVinculo == null ? null : Registros("PlanoContas").FirstOrDefault(c => Armazem.Igual(c, "IdPlanoContas", Campo(pVinculo, "IdPlanoContas")));
            var lResultado = new JObject { ["IdPlanoContas"] = lConta == null ? 0 : Inteiro(lConta, "IdPlanoContas") };
            if (lConta != null)
                foreach (string lCampo in new[] { "CodEstruturado", "CodReduzido", "CodHistorico", "Descricao" })
                    lResultado[lCampo] = Valor(lConta, lCampo)?.DeepClone();
            lResultado["IdPortador"] = pIdPortador;
            lResultado["DescricaoPortador"] = pNomePortador;
            return lResultado;
        }

        /// <summary>
        /// POST MovimentoContabil/MontaConsultaMovimentoContabil (ExportacaoMovimento {Clinica, DataInicial, DataFinal, IdExportacao, Exportacao,
        /// Origem}): os lançamentos da clínica dessa origem — não exportados com pagamento no período, ou os do lote pedido — com a conta do
        /// portador e a da contrapartida.
        /// </summary>
        private Resposta MovimentosContabeis(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao) ?? new JObject();
            string lClinica = ClinicaDe(lCorpo), lOrigem = Campo(lCorpo, "Origem");
            bool lExportados = Campo(lCorpo, "Exportacao").Equals("True", StringComparison.OrdinalIgnoreCase);
            string lLote = Campo(lCorpo, "IdExportacao");
            DateTime lInicio = Data(Valor(lCorpo, "DataInicial"))?.Date ?? DateTime.MinValue, lFim = Data(Valor(lCorpo, "DataFinal"))?.Date ?? DateTime.MaxValue;

            var lMovimentos = Registros("MovimentoContabil").Where(m => Armazem.Igual(m, "IdClinica", lClinica) && Armazem.Igual(m, "OrigemContabil", lOrigem)
                && (lExportados ? Armazem.Igual(m, "IdExportacao", lLote)
                                : Campo(m, "IdExportacao") == "" && Data(Valor(m, "DataPagamento"))?.Date >= lInicio && Data(Valor(m, "DataPagamento"))?.Date <= lFim));
            var lResultado = new JArray();
            foreach (JObject lMovimento in lMovimentos)
            {
                int lTipoPortador = TipoDePortador(Inteiro(lMovimento, "OrigemPortador"));
                string lPortador = Campo(lMovimento, "IdPortador");
                JObject lVinculo = VinculoDoPortador(lClinica, lTipoPortador, lPortador);
                string lNome = NomeDoPortador(lTipoPortador, lPortador);
                JObject lConta = ContaDoMovimento(lVinculo, lVinculo == null ? 0 : int.Parse(lPortador, CultureInfo.InvariantCulture), lNome);

                JObject lContraPartida;
                switch (Inteiro(lMovimento, "OrigemContabil"))
                {
                    case 2:
                        string lCaixa = Campo(lMovimento, "IdPortadorContraPartida");
                        JObject lVinculoCaixa = lCaixa == "" ? null : VinculoDoPortador(lClinica, cContaFluxo, lCaixa);
                        lContraPartida = ContaDoMovimento(lVinculoCaixa, lVinculoCaixa == null ? JValue.CreateNull() : new JValue(int.Parse(lCaixa, CultureInfo.InvariantCulture)),
                            lCaixa == "" ? null : NomeDoPortador(cContaFluxo, lCaixa));
                        break;
                    case 1:
                        JObject lEstoque = Registros("PlanoContas").FirstOrDefault(c => ClinicaDe(c) == lClinica && Inteiro(c, "Origem") == cEstoque);
                        lContraPartida = lEstoque == null ? new JObject { ["IdPlanoContas"] = 0 }
                            : ContaDoMovimento(new JObject { ["IdPlanoContas"] = Valor(lEstoque, "IdPlanoContas") }, JValue.CreateNull(), null);
                        break;
                    default:
                        lContraPartida = new JObject();
                        break;
                }
                string lIdLote = Campo(lMovimento, "IdExportacao");
                JObject lLoteDoMovimento = lIdLote == "" ? null : Registros("ExportacaoContabil").FirstOrDefault(l => Armazem.Igual(l, "IdExportacao", lIdLote));
                lResultado.Add(new JObject
                {
                    ["IdNota"] = Valor(lMovimento, "IdNota")?.DeepClone(), ["NotaNumero"] = Valor(lMovimento, "NotaNumero")?.DeepClone(),
                    ["DataPagamento"] = Valor(lMovimento, "DataPagamento")?.DeepClone(), ["ValorMovimento"] = Valor(lMovimento, "ValorMovimento")?.DeepClone(),
                    ["Slip"] = Valor(lMovimento, "Slip")?.DeepClone(), ["OrigemContabil"] = Valor(lMovimento, "OrigemContabil")?.DeepClone(),
                    ["Impostos"] = Valor(lMovimento, "Impostos")?.DeepClone(), ["Vincular"] = true,
                    ["Exportacao"] = lLoteDoMovimento == null ? JValue.CreateNull() : (JToken)lLoteDoMovimento.DeepClone(),
                    ["PlanoConta"] = lConta, ["PlanoContaContraPartida"] = lContraPartida
                });
            }
            return Resposta.Ok(lResultado);
        }

        /// <summary>
        /// POST MovimentoContabil/ExportaMovimento (ExportacaoMovimento[]): um lote novo em ExportacaoContabil (do primeiro item) e os lançamentos
        /// da clínica de cada IdNota e origem passam a ser desse lote. Devolve o lote.
        /// </summary>
        private Resposta ExportarMovimentos(Requisicao pRequisicao)
        {
            JArray lItens;
            try { lItens = JToken.Parse(pRequisicao.Corpo) as JArray; }
            catch (JsonException) { lItens = null; }
            if (lItens == null || lItens.Count == 0)
                return Resposta.Erro(400, "Nenhum lançamento para exportar.");
            var lPrimeiro = (JObject)lItens[0];
            string lClinica = ClinicaDe(lPrimeiro);
            int lTipo = Inteiro(lPrimeiro, "Origem");
            DateTime? lInicio = Data(Valor(lPrimeiro, "DataInicial")), lFim = Data(Valor(lPrimeiro, "DataFinal"));
            JArray lLotes = _armazem.ColecaoOuNova("ExportacaoContabil");
            long lId = Armazem.ProximoId(lLotes, "IdExportacao");
            string lTipoTexto;
            ll_TiposDeLote.TryGetValue(lTipo, out lTipoTexto);
            var lLote = new JObject
            {
                ["IdExportacao"] = lId, ["IdClinica"] = int.Parse(lClinica == "" ? "0" : lClinica, CultureInfo.InvariantCulture), ["IdUsuario"] = Valor(lPrimeiro, "IdUsuario")?.DeepClone(),
                ["DescExportacao"] = "Lote " + lId + " - " + (lTipoTexto ?? lTipo.ToString(CultureInfo.InvariantCulture)) + " - "
                    + lInicio?.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + " a " + lFim?.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                ["DataInicial"] = lInicio?.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture), ["DataFinal"] = lFim?.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture),
                ["Tipo"] = lTipo, ["SlipPadrao"] = Valor(lPrimeiro, "SlipPadrao")?.DeepClone(), ["CodHistPadrao"] = Valor(lPrimeiro, "CodHistPadrao")?.DeepClone(),
                ["DataExportacao"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)
            };
            lLotes.Add(lLote);
            foreach (JObject lItem in lItens.OfType<JObject>())
                foreach (JObject lMovimento in Registros("MovimentoContabil").Where(m => Armazem.Igual(m, "IdClinica", lClinica)
                    && Armazem.Igual(m, "IdNota", Campo(lItem, "IdNota")) && Armazem.Igual(m, "OrigemContabil", Campo(lItem, "Origem"))))
                    lMovimento[Armazem.NomeCampo(lMovimento, "IdExportacao") ?? "IdExportacao"] = lId;
            return Resposta.Ok(lLote);
        }

        /// <summary>POST ExportacaoContabil/ConsultaListaExportacao ({Clinica}): os lotes da clínica, do mais novo ao mais antigo.</summary>
        private Resposta LotesDeExportacao(Requisicao pRequisicao)
        {
            string lClinica = ClinicaDe(CorpoObjeto(pRequisicao) ?? new JObject());
            return Resposta.Ok(new JArray(Registros("ExportacaoContabil").Where(l => Armazem.Igual(l, "IdClinica", lClinica))
                .OrderByDescending(l => Inteiro(l, "IdExportacao")).Select(l => new JObject(new[] { "IdExportacao", "DescExportacao", "DataInicial", "DataFinal", "Tipo", "SlipPadrao", "CodHistPadrao" }
                    .Select(c => new JProperty(c, Valor(l, c)?.DeepClone()))))));
        }

        /// <summary>POST MovimentoContabil/RemoveExportacao (um MovimentoContabil do histórico): o lançamento sai do lote (IdExportacao nulo de novo).</summary>
        private Resposta TirarDoLote(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao) ?? new JObject();
            string lLote = Campo(Valor(lCorpo, "Exportacao") as JObject ?? new JObject(), "IdExportacao");
            JObject lMovimento = Registros("MovimentoContabil").FirstOrDefault(m => Armazem.Igual(m, "IdNota", Campo(lCorpo, "IdNota"))
                && Armazem.Igual(m, "OrigemContabil", Campo(lCorpo, "OrigemContabil")) && lLote != "" && Armazem.Igual(m, "IdExportacao", lLote));
            if (lMovimento == null)
                return Resposta.Erro(404, "Lançamento " + Campo(lCorpo, "IdNota") + " não encontrado no lote " + lLote + ".");
            lMovimento[Armazem.NomeCampo(lMovimento, "IdExportacao") ?? "IdExportacao"] = JValue.CreateNull();
            return Resposta.Ok(new JValue(true));
        }
    }
}
