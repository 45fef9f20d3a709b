// Stand-in for the application server's invoice actions: the NFS-e ones that 060 MapXML calls when it reads the city's reply
// (Retorno/Tratadores), which write what the reply says onto the stored invoice (dados/NotaFiscalServicoEletronica.json) instead
// of adding a row; and those of 023's emitter: reserving the clinic's next invoice number, writing the RPS onto the NFS-e, and
// reading an NFS-e by its nota fiscal's id; 008's NF-e connector: cancelling an NF-e and recording its processed key; and 105's
// NFS-e generation: a new NFS-e with its nota fiscal, the insurer's terms at the clinic, a city by its name; 102's NFS-e monitor (FPesquisa):
// the NFS-e of a period by name and situation, an NFS-e's last status, its saved XML, its situation changed; and the clinic's invoice
// settings saved (usrConfigurarNFe), one per clinic; 073's new invoice: the taxes already invoiced this month to a payer, the private
// insurer, the NFS-e e-mail resent (kept in the "Email" collection; no mail is sent).
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class AcoesEspeciais
    {
        private void RegistrarNotaFiscal()
        {
            _acoes["NotaFiscalServicoEletronica/GravaProtocolo"] = r => GravarNaNFSe(r, "Protocolo", "NotaFiscal.DataEmissao");
            _acoes["NotaFiscalServicoEletronica/InserirCodigoVerificacao"] = r => GravarNaNFSe(r, "CodigoVerificacao", "DataCompetencia",
                "NotaFiscal.Numero", "NomeArquivoXML", "Path.IdPath");
            _acoes["NotaFiscalServicoEletronica/AtualizarCancelamento"] = AtualizarCancelamento;
            _acoes["Clinica/RecuperaProximoNrNotaFiscalServicoEletronica"] = r => ProximoNumero(r, "UltimoNrNotaFiscalServicoEletronica");
            _acoes["Clinica/RecuperaProximoNrNotaFiscal"] = r => ProximoNumero(r, "UltimoNrNotaFiscal");
            _acoes["NotaFiscal/IncluirNotaFiscalServicoEletronica"] = GravarRps;
            _acoes["NotaFiscalServicoEletronica/RecuperaNotaFiscalServicoEletronica"] = NFSePorId;
            _acoes["NotaFiscalEletronica/Cancelar"] = CancelarNFe;
            _acoes["NotaFiscalEletronica/SalvarProcessada"] = SalvarNFeProcessada;
            _acoes["NotaFiscalServicoEletronica/Inserir"] = InserirNFSe;
            _acoes["ConvenioClinica/Recupera"] = ConvenioDaClinica;
            _acoes["Cidade/RecuperarCidadePorNome"] = CidadePorNome;
            _acoes["NotaFiscalServicoEletronica/PesquisarNFSe"] = PesquisarNFSe;
            _acoes["StatusNFSe/UltimoStatus"] = UltimoStatusNFSe;
            _acoes["NotaFiscalServicoEletronica/RecuperarXML"] = XmlDaNFSe;
            _acoes["NotaFiscal/AtualizaSituacao"] = AtualizarSituacao;
            _acoes["NotaFiscalConfiguracao/Salvar"] = SalvarConfiguracaoNF;
            _acoes["NotaFiscal/RecuperarValorAcumulado"] = ValorAcumulado;
            _acoes["Convenio/RecuperarConvenioParticular"] = r => Resposta.Ok(Registros("Convenio").FirstOrDefault(c => Armazem.Igual(c, "Tipo", "P")));
            _acoes["Email/EnviarEmailNFSe"] = EnviarEmailNFSe;
        }

        /// <summary>O valor de um caminho com pontos ("NotaFiscal.Numero") num registro, sem distinção de maiúsculas; null quando falta.</summary>
        private static JToken NoCaminho(JObject pRegistro, string pCaminho)
        {
            JToken lAtual = pRegistro;
            foreach (string lParte in pCaminho.Split('.'))
                lAtual = lAtual is JObject lObjeto ? lObjeto[Armazem.NomeCampo(lObjeto, lParte) ?? lParte] : null;
            return lAtual;
        }

        /// <summary>Grava o valor no caminho, criando os objetos do meio que faltam.</summary>
        private static void GravarNoCaminho(JObject pRegistro, string pCaminho, JToken pValor)
        {
            string[] lPartes = pCaminho.Split('.');
            JObject lAtual = pRegistro;
            for (int i = 0; i < lPartes.Length - 1; i++)
            {
                string lNome = Armazem.NomeCampo(lAtual, lPartes[i]) ?? lPartes[i];
                if (!(lAtual[lNome] is JObject lFilho))
                    lAtual[lNome] = lFilho = new JObject();
                lAtual = lFilho;
            }
            lAtual[Armazem.NomeCampo(lAtual, lPartes.Last()) ?? lPartes.Last()] = pValor?.DeepClone() ?? JValue.CreateNull();
        }

        /// <summary>POST NotaFiscalServicoEletronica/GravaProtocolo e InserirCodigoVerificacao (a NFS-e): grava os campos pedidos na NFS-e de mesmo IdNFSe.</summary>
        private Resposta GravarNaNFSe(Requisicao pRequisicao, params string[] pCampos)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao);
            if (lCorpo == null)
                return Resposta.Erro(400, pRequisicao.Controller + "/" + pRequisicao.Acao + ": o corpo deve ser uma NotaFiscalServicoEletronica em JSON.");
            string lId = Campo(lCorpo, "IdNFSe");
            JObject lNota = Registros("NotaFiscalServicoEletronica").FirstOrDefault(n => lId != "" && Armazem.Igual(n, "IdNFSe", lId));
            if (lNota == null)
                return Resposta.Erro(404, "NotaFiscalServicoEletronica: nenhum registro com IdNFSe = " + (lId == "" ? "(sem id)" : lId) + ".");
            foreach (string lCampo in pCampos)
                GravarNoCaminho(lNota, lCampo, NoCaminho(lCorpo, lCampo));
            return Resposta.Ok(lNota);
        }

        /// <summary>
        /// POST NotaFiscalServicoEletronica/AtualizarCancelamento (uma NotaFiscalCancelada): guarda o cancelamento em NotaFiscalCancelada (no lugar
        /// do da mesma nota) e marca Cancelada = true na NFS-e dessa nota fiscal.
        /// </summary>
        private Resposta AtualizarCancelamento(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao);
            if (lCorpo == null)
                return Resposta.Erro(400, "NotaFiscalServicoEletronica/AtualizarCancelamento: o corpo deve ser uma NotaFiscalCancelada em JSON.");
            string lNotaFiscal = Armazem.Texto(NoCaminho(lCorpo, "NotaFiscal.IdNFiscal"));
            JObject lNota = Registros("NotaFiscalServicoEletronica").FirstOrDefault(n => lNotaFiscal != "" && Armazem.Texto(NoCaminho(n, "NotaFiscal.IdNFiscal")) == lNotaFiscal);
            if (lNota == null)
                return Resposta.Erro(404, "NotaFiscalServicoEletronica: nenhuma NFS-e da nota fiscal " + (lNotaFiscal == "" ? "(sem id)" : lNotaFiscal) + ".");
            return GuardarCancelamento(lCorpo, lNotaFiscal, lNota);
        }

        /// <summary>O cancelamento em NotaFiscalCancelada (no lugar do da mesma nota fiscal) e Cancelada = true na nota.</summary>
        private Resposta GuardarCancelamento(JObject pCorpo, string pNotaFiscal, JObject pNota)
        {
            JArray lCanceladas = _armazem.ColecaoOuNova("NotaFiscalCancelada");
            lCanceladas.OfType<JObject>().Where(c => Armazem.Texto(NoCaminho(c, "NotaFiscal.IdNFiscal")) == pNotaFiscal).ToList().ForEach(c => c.Remove());
            lCanceladas.Add(pCorpo);
            pNota[Armazem.NomeCampo(pNota, "Cancelada") ?? "Cancelada"] = true;
            return Resposta.Ok(new JValue(true));
        }

        /// <summary>
        /// GET Clinica/RecuperaProximoNrNotaFiscalServicoEletronica/&lt;IdClinica&gt; e RecuperaProximoNrNotaFiscal: reserva o número seguinte da
        /// clínica (o contador + 1, gravado de volta) e o devolve.
        /// </summary>
        private Resposta ProximoNumero(Requisicao pRequisicao, string pContador)
        {
            JObject lClinica = Registros("Clinica").FirstOrDefault(c => pRequisicao.Id != null && Armazem.Igual(c, "IdClinica", pRequisicao.Id));
            if (lClinica == null)
                return Resposta.Erro(404, "Nenhuma clínica com IdClinica = " + (pRequisicao.Id ?? "(sem id)") + ".");
            int lProximo = Inteiro(lClinica, pContador) + 1;
            lClinica[Armazem.NomeCampo(lClinica, pContador) ?? pContador] = lProximo;
            return Resposta.Ok(new JValue(lProximo));
        }

        private JObject NFSeDaNotaFiscal(string pIdNFiscal)
        {
            return Registros("NotaFiscalServicoEletronica").FirstOrDefault(n => pIdNFiscal != "" && Armazem.Texto(NoCaminho(n, "NotaFiscal.IdNFiscal")) == pIdNFiscal);
        }

        /// <summary>
        /// POST NotaFiscal/IncluirNotaFiscalServicoEletronica (uma NFS-e): grava na NFS-e guardada da mesma nota fiscal a IdentificacaoRps
        /// do corpo e NumeroRPS = o número dela; o resto da NFS-e não muda.
        /// </summary>
        private Resposta GravarRps(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao);
            if (lCorpo == null)
                return Resposta.Erro(400, "NotaFiscal/IncluirNotaFiscalServicoEletronica: o corpo deve ser uma NotaFiscalServicoEletronica em JSON.");
            string lNotaFiscal = Armazem.Texto(NoCaminho(lCorpo, "NotaFiscal.IdNFiscal"));
            JObject lNota = NFSeDaNotaFiscal(lNotaFiscal);
            if (lNota == null)
                return Resposta.Erro(404, "NotaFiscalServicoEletronica: nenhuma NFS-e da nota fiscal " + (lNotaFiscal == "" ? "(sem id)" : lNotaFiscal) + ".");
            foreach (string lCampo in new[] { "Numero", "Serie", "Tipo" })
                GravarNoCaminho(lNota, "IdentificacaoRps." + lCampo, NoCaminho(lCorpo, "IdentificacaoRps." + lCampo));
            int lNumero;
            if (int.TryParse(Armazem.Texto(NoCaminho(lCorpo, "IdentificacaoRps.Numero")), out lNumero))
                lNota[Armazem.NomeCampo(lNota, "NumeroRPS") ?? "NumeroRPS"] = lNumero;
            return Resposta.Ok(lNota);
        }

        /// <summary>
        /// GET NotaFiscalServicoEletronica/RecuperaNotaFiscalServicoEletronica/&lt;id&gt;: a NFS-e da nota fiscal de IdNFiscal = id (023, 073), senão a
        /// de IdNFSe = id (105, 102).
        /// </summary>
        private Resposta NFSePorId(Requisicao pRequisicao)
        {
            string lId = pRequisicao.Id ?? "";
            JObject lNota = NFSeDaNotaFiscal(lId) ?? Registros("NotaFiscalServicoEletronica").FirstOrDefault(n => lId != "" && Armazem.Igual(n, "IdNFSe", lId));
            if (lNota == null)
                return Resposta.Erro(404, "NotaFiscalServicoEletronica: nenhuma NFS-e com IdNFiscal ou IdNFSe = " + (lId == "" ? "(sem id)" : lId) + ".");
            return Resposta.Ok(lNota);
        }

        /// <summary>
        /// POST NotaFiscalEletronica/Cancelar (uma NotaFiscalCancelada): guarda o cancelamento e marca Cancelada = true na NF-e de
        /// IdNotaFiscalEletronica = NotaFiscal.IdNFiscal.
        /// </summary>
        private Resposta CancelarNFe(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao);
            if (lCorpo == null)
                return Resposta.Erro(400, "NotaFiscalEletronica/Cancelar: o corpo deve ser uma NotaFiscalCancelada em JSON.");
            string lNotaFiscal = Armazem.Texto(NoCaminho(lCorpo, "NotaFiscal.IdNFiscal"));
            JObject lNota = Registros("NotaFiscalEletronica").FirstOrDefault(n => lNotaFiscal != "" && Armazem.Igual(n, "IdNotaFiscalEletronica", lNotaFiscal));
            if (lNota == null)
                return Resposta.Erro(404, "NotaFiscalEletronica: nenhuma NF-e com IdNotaFiscalEletronica = " + (lNotaFiscal == "" ? "(sem id)" : lNotaFiscal) + ".");
            return GuardarCancelamento(lCorpo, lNotaFiscal, lNota);
        }

        /// <summary>
        /// POST NotaFiscalEletronica/SalvarProcessada (a NF-e, sem o id do registro): grava protNFe.chNFe e ide.dEmi do corpo na NF-e guardada de
        /// mesmo ide.cNF (a chave da própria entidade); o resto não muda.
        /// </summary>
        private Resposta SalvarNFeProcessada(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao);
            if (lCorpo == null)
                return Resposta.Erro(400, "NotaFiscalEletronica/SalvarProcessada: o corpo deve ser uma NFe em JSON.");
            string lCNF = Armazem.Texto(NoCaminho(lCorpo, "ide.cNF"));
            JObject lNota = Registros("NotaFiscalEletronica").FirstOrDefault(n => lCNF != "" && Armazem.Texto(NoCaminho(n, "ide.cNF")) == lCNF);
            if (lNota == null)
                return Resposta.Erro(404, "NotaFiscalEletronica: nenhuma NF-e com cNF = " + lCNF + ".");
            GravarNoCaminho(lNota, "protNFe.chNFe", NoCaminho(lCorpo, "protNFe.chNFe"));
            GravarNoCaminho(lNota, "ide.dEmi", NoCaminho(lCorpo, "ide.dEmi"));
            return Resposta.Ok(lNota);
        }

        /// <summary>
        /// POST NotaFiscalServicoEletronica/Inserir (uma NFS-e nova): como a inclusão genérica (IdNFSe novo) e, sem IdNFiscal positivo, uma nota fiscal nova:
        /// NotaFiscal.IdNFiscal seguinte (a sequência das notas fiscais) e NotaFiscal.Numero = o número do RPS, guardada também com os seus itens em
        /// NotaFiscal e NotaFiscalItem (GuardarNotaFiscal), como a nota 101 ao lado da NFS-e 1. Devolve a NFS-e guardada.
        /// </summary>
        private Resposta InserirNFSe(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao);
            if (lCorpo == null)
                return Resposta.Erro(400, "NotaFiscalServicoEletronica/Inserir: o corpo deve ser uma NotaFiscalServicoEletronica em JSON.");
            JArray lNotas = _armazem.ColecaoOuNova("NotaFiscalServicoEletronica");
            var lNota = (JObject)lCorpo.DeepClone();
            lNota.Remove(Armazem.NomeCampo(lNota, "IdNFSe") ?? "IdNFSe");
            lNota.AddFirst(new JProperty("IdNFSe", Armazem.ProximoId(lNotas, "IdNFSe")));
            // Sem id, 0 ou o provisório (negativo) do DataSet da tela: uma nota fiscal nova.
            if (!long.TryParse(Armazem.Texto(NoCaminho(lNota, "NotaFiscal.IdNFiscal")), out long lNotaFiscal) || lNotaFiscal <= 0)
            {
                GravarNoCaminho(lNota, "NotaFiscal.IdNFiscal", _armazem.ProximoIdNFiscal());
                int lNumero;
                if (int.TryParse(Armazem.Texto(NoCaminho(lNota, "IdentificacaoRps.Numero")), out lNumero))
                    GravarNoCaminho(lNota, "NotaFiscal.Numero", lNumero);
                GuardarNotaFiscal((JObject)NoCaminho(lNota, "NotaFiscal"));
            }
            lNotas.Add(lNota);
            return Resposta.Ok(lNota);
        }

        /// <summary>As colunas de dados/NotaFiscal.json (as do dsNotaFiscal) e, depois do '=', o caminho de cada uma na NotaFiscal de uma NFS-e.</summary>
        private static readonly string[] ll_ColunasNF = { "IdNFiscal", "IdClinica=Clinica.IdClinica", "IdPortador=Portador.IdPortador", "Numero", "Nome",
            "Endereco=Endereco.Descricao", "EnderecoNumero=Endereco.Numero", "Complemento=Endereco.Complemento", "Bairro=Endereco.Bairro", "Cidade", "UF",
            "CEP=Endereco.Cep", "CNPJ_CPF", "IE", "IM", "EMail=Email", "DataRegistro", "DataEmissao", "VlBruto=Imposto.VlBruto", "VlBase=Imposto.VlBase",
            "VlIRRF=Imposto.VlIRRF", "VlCSLL=Imposto.VlCSLL", "VlBaseCOFINS=Imposto.VlBaseCOFINS", "VlCOFINS=Imposto.VlCOFINS", "VlPIS=Imposto.VlPIS",
            "VlISSQN=Imposto.VlISSQN", "PercISSQN=Imposto.PercISSQN", "VlOutros=Imposto.VlOutros" };

        /// <summary>
        /// A NotaFiscal (entidade) de uma NFS-e nova nas coleções que o SOAP da nota fiscal lê (073): NotaFiscal com as colunas de ll_ColunasNF, Situacao e
        /// StDistribuido pelas letras das enums (SituacaoNotaFiscal 0 A, 2 I, 3 C, 4 T; SituacaoDistribuicao 1 P, 2 L), e cada item em NotaFiscalItem com IdNFItem novo.
        /// </summary>
        private void GuardarNotaFiscal(JObject pNotaFiscal)
        {
            var lRegistro = new JObject();
            foreach (string[] lColuna in ll_ColunasNF.Select(c => c.Split('=')))
                lRegistro[lColuna[0]] = NoCaminho(pNotaFiscal, lColuna.Last());
            lRegistro["Situacao"] = "A?ICT"[Inteiro(pNotaFiscal, "Situacao")].ToString();
            lRegistro["StDistribuido"] = "?PL"[Inteiro(pNotaFiscal, "StDistribuido")].ToString();
            _armazem.ColecaoOuNova("NotaFiscal").Add(lRegistro);
            JArray lItens = _armazem.ColecaoOuNova("NotaFiscalItem");
            foreach (JObject lItem in (NoCaminho(pNotaFiscal, "NotaFiscalItem") as JArray ?? new JArray()).OfType<JObject>())
                lItens.Add(new JObject { ["IdNFItem"] = Armazem.ProximoId(lItens, "IdNFItem"), ["IdNFiscal"] = lRegistro["IdNFiscal"], ["Descricao"] = Valor(lItem, "Descricao"), ["Valor"] = Valor(lItem, "Valor") });
        }

        /// <summary>GET ConvenioClinica/Recupera/&lt;IdConvenio&gt;;&lt;IdClinica&gt;: as condições do convênio na clínica; 404 quando não há.</summary>
        private Resposta ConvenioDaClinica(Requisicao pRequisicao)
        {
            string[] lPartes = (pRequisicao.Id ?? "").Split(';');
            string lConvenio = lPartes[0].Trim(), lClinica = lPartes.Length > 1 ? lPartes[1].Trim() : "";
            JObject lCondicao = Registros("ConvenioClinica").FirstOrDefault(c => Armazem.Texto(NoCaminho(c, "Convenio.IdConvenio")) == lConvenio
                && Armazem.Texto(NoCaminho(c, "Clinica.IdClinica")) == lClinica);
            if (lCondicao == null)
                return Resposta.Erro(404, "ConvenioClinica: nenhum registro do convênio " + lConvenio + " na clínica " + lClinica + ".");
            return Resposta.Ok(lCondicao);
        }

        /// <summary>
        /// GET Cidade/RecuperarCidadePorNome/&lt;nome com '-' no lugar dos espaços&gt;: a cidade com a UF completa (de dados/UF.json); sem ela,
        /// uma cidade vazia (IdCidade 0), que o chamador trata como "não encontrada".
        /// </summary>
        private Resposta CidadePorNome(Requisicao pRequisicao)
        {
            string lNome = (pRequisicao.Id ?? "").Replace('-', ' ').Trim();
            JObject lCidade = Registros("Cidade").FirstOrDefault(c => string.Equals(Campo(c, "Descricao"), lNome, System.StringComparison.OrdinalIgnoreCase));
            if (lCidade == null)
                return Resposta.Ok(new JObject { ["IdCidade"] = 0 });
            var lCopia = (JObject)lCidade.DeepClone();
            JToken lUF = Valor(lCidade, "UF");
            string lSigla = lUF is JObject lObjeto ? Campo(lObjeto, "Uf") : Armazem.Texto(lUF);
            JObject lEstado = Registros("UF").FirstOrDefault(u => Armazem.Igual(u, "UF", lSigla));
            lCopia[Armazem.NomeCampo(lCopia, "UF") ?? "UF"] = new JObject { ["Uf"] = lSigla, ["Descricao"] = lEstado == null ? null : Campo(lEstado, "Descricao"), ["IBGEUF"] = lEstado == null ? null : Campo(lEstado, "IBGEUF") };
            return Resposta.Ok(lCopia);
        }

        /// <summary>Os números da SituacaoNotaFiscal pelo nome, quando o filtro a manda como texto.</summary>
        private static readonly string[] ll_SituacoesNF = { "Aberto", "", "Imprimir", "Cancelamento", "Todas" };

        private static string SituacaoNF(JToken pValor)
        {
            string lTexto = Armazem.Texto(pValor);
            int lIndice = System.Array.FindIndex(ll_SituacoesNF, n => n != "" && string.Equals(n, lTexto, System.StringComparison.OrdinalIgnoreCase));
            return lIndice >= 0 ? lIndice.ToString() : lTexto == "" ? "0" : lTexto;
        }

        /// <summary>
        /// POST NotaFiscalServicoEletronica/PesquisarNFSe (NotaFiscalFiltro {Nome, Situacao:[{Marcado, Situacao}], DataInicial, DataFinal}): as NFS-e cuja
        /// NotaFiscal.DataRegistro está no período, cujo NotaFiscal.Nome contém Nome e cuja NotaFiscal.Situacao (sem ela: 0, Aberto) é uma das marcadas
        /// (nenhuma marcada, ou Todas marcada: qualquer uma).
        /// </summary>
        private Resposta PesquisarNFSe(Requisicao pRequisicao)
        {
            JObject lFiltro = CorpoObjeto(pRequisicao);
            if (lFiltro == null)
                return Resposta.Erro(400, "NotaFiscalServicoEletronica/PesquisarNFSe: o corpo deve ser um NotaFiscalFiltro em JSON.");
            System.DateTime? lInicio = Data(Valor(lFiltro, "DataInicial")), lFim = Data(Valor(lFiltro, "DataFinal"));
            string lNome = Campo(lFiltro, "Nome").Trim();
            var lMarcadas = (Valor(lFiltro, "Situacao") as JArray ?? new JArray()).OfType<JObject>()
                .Where(i => Campo(i, "Marcado").Equals("True", System.StringComparison.OrdinalIgnoreCase)).Select(i => SituacaoNF(Valor(i, "Situacao"))).ToList();
            bool lTodas = lMarcadas.Count == 0 || lMarcadas.Contains("4");
            return Resposta.Ok(new JArray(Registros("NotaFiscalServicoEletronica").Where(n =>
            {
                System.DateTime? lRegistro = Data(NoCaminho(n, "NotaFiscal.DataRegistro"));
                return lRegistro != null && (lInicio == null || lRegistro >= lInicio) && (lFim == null || lRegistro <= lFim)
                    && Armazem.Texto(NoCaminho(n, "NotaFiscal.Nome")).IndexOf(lNome, System.StringComparison.OrdinalIgnoreCase) >= 0
                    && (lTodas || lMarcadas.Contains(SituacaoNF(NoCaminho(n, "NotaFiscal.Situacao"))));
            })));
        }

        /// <summary>GET StatusNFSe/UltimoStatus/&lt;IdNFSe&gt;: o status mais recente (DataHora) da NFS-e; sem nenhum, um objeto vazio.</summary>
        private Resposta UltimoStatusNFSe(Requisicao pRequisicao)
        {
            string lId = pRequisicao.Id ?? "";
            return Resposta.Ok(Registros("StatusNFSe").Where(s => lId != "" && Armazem.Igual(s, "IdNFSe", lId))
                .OrderByDescending(s => Data(Valor(s, "DataHora"))).FirstOrDefault() ?? new JObject());
        }

        /// <summary>
        /// POST NotaFiscalServicoEletronica/RecuperarXML (XmlSalvar): o XML guardado (dados/XmlSalvar.json) da NFS-e IdNotaFiscal quando &gt; 0, senão o de
        /// NomeArquivo; 404 quando não há.
        /// </summary>
        private Resposta XmlDaNFSe(Requisicao pRequisicao)
        {
            JObject lPedido = CorpoObjeto(pRequisicao);
            if (lPedido == null)
                return Resposta.Erro(400, "NotaFiscalServicoEletronica/RecuperarXML: o corpo deve ser um XmlSalvar em JSON.");
            int lId = Inteiro(lPedido, "IdNotaFiscal");
            string lArquivo = Campo(lPedido, "NomeArquivo");
            JObject lXml = Registros("XmlSalvar").FirstOrDefault(x => lId > 0 ? Inteiro(x, "IdNotaFiscal") == lId
                : lArquivo != "" && string.Equals(Campo(x, "NomeArquivo"), lArquivo, System.StringComparison.OrdinalIgnoreCase));
            if (lXml == null)
                return Resposta.Erro(404, "XmlSalvar: nenhum XML " + (lId > 0 ? "da NFS-e " + lId : "com o nome " + lArquivo) + ".");
            return Resposta.Ok(lXml);
        }

        /// <summary>POST NotaFiscal/AtualizaSituacao (a NotaFiscal): grava Situacao (e Numero quando &gt; 0) na NotaFiscal da NFS-e de mesmo IdNFiscal; true.</summary>
        private Resposta AtualizarSituacao(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao);
            if (lCorpo == null)
                return Resposta.Erro(400, "NotaFiscal/AtualizaSituacao: o corpo deve ser uma NotaFiscal em JSON.");
            string lNotaFiscal = Campo(lCorpo, "IdNFiscal");
            JObject lNota = NFSeDaNotaFiscal(lNotaFiscal);
            if (lNota == null)
                return Resposta.Erro(404, "NotaFiscalServicoEletronica: nenhuma NFS-e da nota fiscal " + (lNotaFiscal == "" ? "(sem id)" : lNotaFiscal) + ".");
            GravarNoCaminho(lNota, "NotaFiscal.Situacao", Valor(lCorpo, "Situacao"));
            if (Inteiro(lCorpo, "Numero") > 0)
                GravarNoCaminho(lNota, "NotaFiscal.Numero", Valor(lCorpo, "Numero"));
            return Resposta.Ok(new JValue(true));
        }

        /// <summary>
        /// POST NotaFiscalConfiguracao/Salvar (a NotaFiscalConfiguracao): uma configuração por clínica; a do mesmo id (&gt; 0), senão a da mesma clínica
        /// (Clinica.IdClinica), é substituída e mantém o seu id; sem nenhuma, uma nova. IdClinica e IdEmpresa ficam no registro, que
        /// RecuperarPorClinica e RecuperarPorEmpresa leem.
        /// </summary>
        private Resposta SalvarConfiguracaoNF(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao);
            if (lCorpo == null)
                return Resposta.Erro(400, "NotaFiscalConfiguracao/Salvar: o corpo deve ser uma NotaFiscalConfiguracao em JSON.");
            JArray lConfiguracoes = _armazem.ColecaoOuNova("NotaFiscalConfiguracao");
            string lClinica = ClinicaDe(lCorpo);
            if (lClinica == "")
                lClinica = Campo(lCorpo, "IdClinica");
            int lId = Inteiro(lCorpo, "IdNotaFiscalConfiguracao");
            JObject lExistente = lConfiguracoes.OfType<JObject>().FirstOrDefault(c => lId > 0 && Inteiro(c, "IdNotaFiscalConfiguracao") == lId)
                ?? lConfiguracoes.OfType<JObject>().FirstOrDefault(c => lClinica != "" && (Campo(c, "IdClinica") == lClinica || ClinicaDe(c) == lClinica));
            var lNova = (JObject)lCorpo.DeepClone();
            lNova.Remove(Armazem.NomeCampo(lNova, "IdNotaFiscalConfiguracao") ?? "IdNotaFiscalConfiguracao");
            lNova.AddFirst(new JProperty("IdNotaFiscalConfiguracao", lExistente != null ? Inteiro(lExistente, "IdNotaFiscalConfiguracao") : Armazem.ProximoId(lConfiguracoes, "IdNotaFiscalConfiguracao")));
            string lEmpresa = lExistente != null ? Campo(lExistente, "IdEmpresa")
                : Registros("Clinica").Where(c => lClinica != "" && Armazem.Igual(c, "IdClinica", lClinica)).Select(c => Campo(c, "IdEmpresa")).FirstOrDefault() ?? "";
            if (lEmpresa != "")
                lNova[Armazem.NomeCampo(lNova, "IdEmpresa") ?? "IdEmpresa"] = int.Parse(lEmpresa);
            if (lClinica != "")
                lNova[Armazem.NomeCampo(lNova, "IdClinica") ?? "IdClinica"] = int.Parse(lClinica);
            if (lExistente != null)
                lExistente.Replace(lNova);
            else
                lConfiguracoes.Add(lNova);
            return Resposta.Ok(lNova);
        }

        private static readonly string[] ll_Impostos = { "VlBruto", "VlBase", "VlIRRF", "VlCSLL", "VlBaseCOFINS", "VlCOFINS", "VlPIS", "VlISSQN" };

        /// <summary>
        /// GET NotaFiscal/RecuperarValorAcumulado?CNPJCPF=&lt;documento&gt;: um Imposto com as somas dos valores das notas (dados/NotaFiscal.json) desse
        /// CNPJ/CPF registradas no mês corrente e não canceladas; PercISSQN 0.
        /// </summary>
        private Resposta ValorAcumulado(Requisicao pRequisicao)
        {
            string lDocumento = pRequisicao.Query.FirstOrDefault(q => string.Equals(q.Key, "CNPJCPF", System.StringComparison.OrdinalIgnoreCase)).Value ?? "";
            System.DateTime lHoje = System.DateTime.Now;
            var lNotas = Registros("NotaFiscal").Where(n => lDocumento.Trim() != "" && Campo(n, "CNPJ_CPF") == lDocumento.Trim() && !Armazem.Igual(n, "Situacao", "C")
                && Data(Valor(n, "DataRegistro")) is System.DateTime lData && lData.Year == lHoje.Year && lData.Month == lHoje.Month).ToList();
            var lImposto = new JObject();
            foreach (string lCampo in ll_Impostos)
                lImposto[lCampo] = lNotas.Sum(n => decimal.TryParse(Campo(n, lCampo), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal v) ? v : 0m);
            lImposto["PercISSQN"] = 0;
            return Resposta.Ok(lImposto);
        }

        /// <summary>
        /// POST Email/EnviarEmailNFSe (a NFS-e): guarda o pedido de envio na coleção Email {IdEmail, Para = NotaFiscal.Email, IdNFSe, Assunto "NFS-e &lt;RPS&gt;",
        /// DataEnvio}; 400 sem a NFS-e ou sem o e-mail.
        /// </summary>
        private Resposta EnviarEmailNFSe(Requisicao pRequisicao)
        {
            JObject lNota = CorpoObjeto(pRequisicao);
            string lPara = lNota == null ? "" : Armazem.Texto(NoCaminho(lNota, "NotaFiscal.Email")).Trim();
            if (lPara == "")
                return Resposta.Erro(400, "Email/EnviarEmailNFSe: informe a NFS-e com o e-mail do tomador (NotaFiscal.Email).");
            JArray lEmails = _armazem.ColecaoOuNova("Email");
            var lEmail = new JObject
            {
                ["IdEmail"] = Armazem.ProximoId(lEmails, "IdEmail"),
                ["Para"] = lPara,
                ["IdNFSe"] = Valor(lNota, "IdNFSe"),
                ["Assunto"] = "NFS-e " + Armazem.Texto(NoCaminho(lNota, "IdentificacaoRps.Numero")),
                ["DataEnvio"] = System.DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)
            };
            lEmails.Add(lEmail);
            return Resposta.Ok(lEmail);
        }
    }
}
