// Stand-in for the application server's invoice actions: the NFS-e ones that 060 MapXML calls when it reads the city's reply
// (Retorno/Tratadores), which write what the reply says onto the stored invoice (dados/NotaFiscalServicoEletronica.json) instead
// of adding a row; and those of 023's emitter: reserving the clinic's next invoice number, writing the RPS onto the NFS-e, and
// reading an NFS-e by its nota fiscal's id; 008's NF-e connector: cancelling an NF-e and recording its processed key; and 105's
// NFS-e generation: a new NFS-e with its nota fiscal, the insurer's terms at the clinic, a city by its name.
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
        private Resposta GuardarCancelamento(JObject lCorpo, string lNotaFiscal, JObject lNota)
        {
            JArray lCanceladas = _armazem.ColecaoOuNova("NotaFiscalCancelada");
            lCanceladas.OfType<JObject>().Where(c => Armazem.Texto(NoCaminho(c, "NotaFiscal.IdNFiscal")) == lNotaFiscal).ToList().ForEach(c => c.Remove());
            lCanceladas.Add(lCorpo);
            lNota[Armazem.NomeCampo(lNota, "Cancelada") ?? "Cancelada"] = true;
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
        /// POST NotaFiscalServicoEletronica/Inserir (uma NFS-e nova): como a inclusão genérica (IdNFSe novo) e, quando vêm 0, uma nota fiscal nova:
        /// NotaFiscal.IdNFiscal seguinte e NotaFiscal.Numero = o número do RPS. Devolve a NFS-e guardada.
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
            string lNotaFiscal = Armazem.Texto(NoCaminho(lNota, "NotaFiscal.IdNFiscal"));
            if (lNotaFiscal == "" || lNotaFiscal == "0")
            {
                long lMaior = lNotas.OfType<JObject>().Select(n => long.TryParse(Armazem.Texto(NoCaminho(n, "NotaFiscal.IdNFiscal")), out long i) ? i : 0).DefaultIfEmpty(0).Max();
                GravarNoCaminho(lNota, "NotaFiscal.IdNFiscal", lMaior + 1);
                int lNumero;
                if (int.TryParse(Armazem.Texto(NoCaminho(lNota, "IdentificacaoRps.Numero")), out lNumero))
                    GravarNoCaminho(lNota, "NotaFiscal.Numero", lNumero);
            }
            lNotas.Add(lNota);
            return Resposta.Ok(lNota);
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
    }
}
