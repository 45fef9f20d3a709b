// Stand-in for the application server's actions of the denial appeals (031 WizardForm, AnaliseGlosaLoteForm, ResgatarGlosaDefinitivaForm),
// each written from its caller: what an insurer's appeal starts from (its authorisations with pending denials, categories, TISS denial
// codes), an appeal saved as a new lot of guides (the lot the TISS file of 020 reads) with the denials then awaiting payment, a lot read back,
// the complete appeals of a lot number, and the definitive denials recovered into new pending ones. Denial situation (SituacaoGlosa):
// 0 Pendente, 1 AguardandoPagamento, 2 Definitiva, 3 Resgatada. Data: dados/AutorizacaoGlosa.json, GlosaCategoria.json, TISSCodGlosa.json,
// Autorizacao.json, LoteGuia.json, Convenio.json, Clinica.json, Paciente.json.
using System;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class AcoesEspeciais
    {
        private void RegistrarRecursoGlosa()
        {
            _acoes["RecursoGlosa/CarregarRecursoGlosa"] = CarregarRecursoGlosa;
            _acoes["RecursoGlosa/GravarRecursoGlosa"] = GravarRecursoGlosa;
            _acoes["Lote/Recuperar"] = LoteDeRecurso;
            _acoes["RecursoGlosa/RecuperarListaRecGlosaCompletasRecoridasPorNumeroLote"] = r => Resposta.Ok(new JArray(Registros("LoteGuia")
                .Where(l => Numero(Campo(l, "Numero")) == Numero(Query(r, "numero")) && Query(r, "numero") != "")
                .SelectMany(l => RecursosDo(l).SelectMany(g => Lista(g, "ListaAutorizacaoRecGlosaCompleta")))));
            _acoes["RecursoGlosa/RecuperarGlosasParaResgate"] = GlosasParaResgate;
            _acoes["RecursoGlosa/RecuperarCategoriasParaResgate"] = r => Resposta.Ok(new JArray(Registros("GlosaCategoria").Where(c => Armazem.Igual(c, "Status", "A"))));
            _acoes["RecursoGlosa/GravarResgateGlosa"] = GravarResgateGlosa;
        }

        private static System.Collections.Generic.IEnumerable<JObject> RecursosDo(JObject pLote)
        {
            return (Valor(pLote, "AutorizacaoRecGlosas") as JArray ?? new JArray()).OfType<JObject>();
        }

        private JObject LoteQueLista(string pIdAutorizacao)
        {
            return Registros("LoteGuia").FirstOrDefault(l => (Valor(l, "Autorizacoes") as JArray ?? new JArray()).Any(a => Armazem.Texto(a) == pIdAutorizacao));
        }

        /// <summary>
        /// GET RecursoGlosa/CarregarRecursoGlosa?idClinica=&amp;idConvenio=&amp;filtroAutorizacaoDataInicio=&amp;filtroAutorizacaoDataFim= (M/d/yyyy): o RecursoGlosaDTO com o
        /// convênio, a clínica, as autorizações do convênio na clínica e no período com glosas pendentes ou aguardando pagamento (com Paciente, Lote e
        /// AutorizacaoGlosas), as categorias ativas e os códigos de glosa TISS.
        /// </summary>
        private Resposta CarregarRecursoGlosa(Requisicao pRequisicao)
        {
            string lClinica = Query(pRequisicao, "idClinica"), lConvenio = Query(pRequisicao, "idConvenio");
            DateTime? lInicio = Data(Query(pRequisicao, "filtroAutorizacaoDataInicio"))?.Date, lFim = Data(Query(pRequisicao, "filtroAutorizacaoDataFim"))?.Date;
            var lAutorizacoes = new JArray();
            foreach (JObject lAutorizacao in Registros("Autorizacao").Where(a => Armazem.Igual(a, "IdConvenio", lConvenio) && Armazem.Igual(a, "IdClinica", lClinica)
                && Data(Valor(a, "Data")) is DateTime lData && (lInicio == null || lData.Date >= lInicio) && (lFim == null || lData.Date <= lFim)))
            {
                string lId = Campo(lAutorizacao, "IdAutorizacao");
                var lGlosas = Registros("AutorizacaoGlosa").Where(g => Armazem.Igual(g, "IdAutorizacao", lId) && Inteiro(g, "Situacao") <= 1).ToList();
                if (lGlosas.Count == 0)
                    continue;
                var lLinha = (JObject)lAutorizacao.DeepClone();
                lLinha["Paciente"] = new JObject { ["IdPaciente"] = Valor(lAutorizacao, "IdPaciente"), ["Nome"] = PacientePorId(Campo(lAutorizacao, "IdPaciente")) is JObject lPaciente ? Campo(lPaciente, "Nome") : "" };
                JObject lLote = LoteQueLista(lId);
                lLinha["Lote"] = lLote == null ? JValue.CreateNull() : new JObject { ["IdLote"] = Valor(lLote, "IdLote"), ["Numero"] = Numero(Campo(lLote, "Numero")) };
                lLinha["AutorizacaoGlosas"] = new JArray(lGlosas.Select(g => new JObject
                {
                    ["IdAutorizacaoGlosa"] = Valor(g, "IdAutorizacaoGlosa"), ["Valor"] = Valor(g, "Valor"), ["ValorRecuperado"] = Valor(g, "ValorRecuperado"), ["Situacao"] = Valor(g, "Situacao"),
                    ["Justificativa"] = Campo(g, "Justificativa"),
                    ["GlosaCategoria"] = new JObject { ["IdGlosaCategoria"] = Valor(g, "IdGlosaCategoria"), ["Descricao"] = NomeDe("GlosaCategoria", "IdGlosaCategoria", Campo(g, "IdGlosaCategoria"), "Descricao") }
                }));
                lAutorizacoes.Add(lLinha);
            }
            return Resposta.Ok(new JObject
            {
                ["Convenio"] = Registros("Convenio").FirstOrDefault(c => Armazem.Igual(c, "IdConvenio", lConvenio)),
                ["Clinica"] = Registros("Clinica").FirstOrDefault(c => Armazem.Igual(c, "IdClinica", lClinica)),
                ["AutorizacoesDiponiveis"] = lAutorizacoes,
                ["Lotes"] = new JArray(),
                ["GlosaCategorias"] = new JArray(Registros("GlosaCategoria").Where(c => Armazem.Igual(c, "Status", "A"))),
                ["CodGlosas"] = new JArray(Registros("TISSCodGlosa"))
            });
        }

        /// <summary>
        /// O lote como a entidade Lote o lê: Numero inteiro e Autorizacoes como objetos Autorizacao (os enviados pelo cliente, senão os registros guardados);
        /// o registro guarda só os ids, que o arquivo TISS lê.
        /// </summary>
        private JObject LoteComNumero(JObject pLote, JArray pAutorizacoesEnviadas = null)
        {
            var lLote = (JObject)pLote.DeepClone();
            lLote[Armazem.NomeCampo(lLote, "Numero") ?? "Numero"] = Numero(Campo(pLote, "Numero"));
            lLote[Armazem.NomeCampo(lLote, "Autorizacoes") ?? "Autorizacoes"] = (JArray)pAutorizacoesEnviadas?.DeepClone() ?? new JArray((Valor(pLote, "Autorizacoes") as JArray ?? new JArray())
                .Select(a => Registros("Autorizacao").FirstOrDefault(r => Armazem.Igual(r, "IdAutorizacao", Armazem.Texto(a)))?.DeepClone()
                    ?? new JObject { ["IdAutorizacao"] = Numero(Armazem.Texto(a)) }));
            return lLote;
        }

        /// <summary>
        /// POST RecursoGlosa/GravarRecursoGlosa ({Lotes:[...]}): cada lote vira um LoteGuia novo (IdLote novo, IdConvenio, Numero com 6 dígitos, DataEnvio hoje,
        /// Autorizacoes, e o recurso inteiro com ids novos para cada AutorizacaoRecGlosa e cada item completo); as glosas das autorizações recorridas passam a
        /// aguardar pagamento (1). Devolve {Lotes} gravados.
        /// </summary>
        private Resposta GravarRecursoGlosa(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao);
            if (lCorpo == null)
                return Resposta.Erro(400, "RecursoGlosa/GravarRecursoGlosa: o corpo deve ser um RecursoGlosaDTO em JSON.");
            JArray lLotes = _armazem.ColecaoOuNova("LoteGuia");
            var lGravados = new JArray();
            foreach (JObject lPedido in Lista(lCorpo, "Lotes"))
            {
                var lLote = (JObject)lPedido.DeepClone();
                Gravar(lLote, "IdLote", Armazem.ProximoId(lLotes, "IdLote"));
                Gravar(lLote, "IdConvenio", Valor(Valor(lPedido, "Convenio") as JObject, "IdConvenio")?.DeepClone());
                Gravar(lLote, "Numero", Numero(Campo(lPedido, "Numero")).ToString("000000", CultureInfo.InvariantCulture));
                Gravar(lLote, "DataEnvio", DateTime.Today.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
                Gravar(lLote, "Autorizacoes", new JArray(Lista(lPedido, "Autorizacoes").Select(a => Inteiro(a, "IdAutorizacao"))));
                long lProximoRecurso = Registros("LoteGuia").SelectMany(RecursosDo).Select(g => (long)Inteiro(g, "IdAutorizacaoRecGlosa")).DefaultIfEmpty(0).Max() + 1;
                long lProximaCompleta = Registros("LoteGuia").SelectMany(RecursosDo).SelectMany(g => Lista(g, "ListaAutorizacaoRecGlosaCompleta"))
                    .Select(c => (long)Inteiro(c, "IdAutoGlosaCompleta")).DefaultIfEmpty(0).Max() + 1;
                foreach (JObject lRecurso in RecursosDo(lLote))
                {
                    Gravar(lRecurso, "IdAutorizacaoRecGlosa", lProximoRecurso++);
                    foreach (JObject lCompleta in Lista(lRecurso, "ListaAutorizacaoRecGlosaCompleta"))
                        Gravar(lCompleta, "IdAutoGlosaCompleta", lProximaCompleta++);
                    string lAutorizacao = Campo(Valor(lRecurso, "Autorizacao") as JObject ?? new JObject(), "IdAutorizacao");
                    foreach (JObject lGlosa in Registros("AutorizacaoGlosa").Where(g => Armazem.Igual(g, "IdAutorizacao", lAutorizacao) && Inteiro(g, "Situacao") == 0))
                        Gravar(lGlosa, "Situacao", 1);
                }
                lLotes.Add(lLote);
                lGravados.Add(LoteComNumero(lLote, Valor(lPedido, "Autorizacoes") as JArray));
            }
            return Resposta.Ok(new JObject { ["Lotes"] = lGravados });
        }

        /// <summary>
        /// GET Lote/Recuperar?id=&lt;IdLote&gt;: o lote (Numero inteiro) com os itens completos e parciais de cada recurso levando a sua AutorizacaoRecGlosa
        /// {NrGuiaGlosa, Autorizacao {IdAutorizacao, Paciente {Nome}}}; 404 quando não há.
        /// </summary>
        private Resposta LoteDeRecurso(Requisicao pRequisicao)
        {
            string lId = Query(pRequisicao, "id");
            if (lId == "")
                lId = pRequisicao.Id ?? "";
            JObject lGuardado = Registros("LoteGuia").FirstOrDefault(l => lId != "" && Armazem.Igual(l, "IdLote", lId));
            if (lGuardado == null)
                return Resposta.Erro(404, "Lote " + lId + " não encontrado.");
            JObject lLote = LoteComNumero(lGuardado);
            foreach (JObject lRecurso in RecursosDo(lLote))
            {
                string lAutorizacao = Campo(Valor(lRecurso, "Autorizacao") as JObject ?? new JObject(), "IdAutorizacao");
                JObject lPaciente = PacientePorId(Registros("Autorizacao").Where(a => Armazem.Igual(a, "IdAutorizacao", lAutorizacao)).Select(a => Campo(a, "IdPaciente")).FirstOrDefault());
                var lResumo = new JObject
                {
                    ["NrGuiaGlosa"] = Valor(lRecurso, "NrGuiaGlosa")?.DeepClone(),
                    ["Autorizacao"] = new JObject { ["IdAutorizacao"] = Numero(lAutorizacao), ["Paciente"] = new JObject { ["Nome"] = lPaciente == null ? "" : Campo(lPaciente, "Nome") } }
                };
                foreach (JObject lItem in Lista(lRecurso, "ListaAutorizacaoRecGlosaCompleta").Concat(Lista(lRecurso, "ListaAutorizacaoRecGlosaParcial")))
                    lItem["AutorizacaoRecGlosa"] = lResumo.DeepClone();
            }
            return Resposta.Ok(lLote);
        }

        /// <summary>
        /// GET RecursoGlosa/RecuperarGlosasParaResgate?idConvenio=: um ResgatarGlosaDefinitivaDTO por autorização do convênio com glosas definitivas (2): os dados da
        /// autorização, o paciente, o total e as glosas.
        /// </summary>
        private Resposta GlosasParaResgate(Requisicao pRequisicao)
        {
            var lResgates = new JArray();
            foreach (JObject lAutorizacao in Registros("Autorizacao").Where(a => Armazem.Igual(a, "IdConvenio", Query(pRequisicao, "idConvenio"))))
            {
                var lGlosas = Registros("AutorizacaoGlosa").Where(g => Armazem.Igual(g, "IdAutorizacao", Campo(lAutorizacao, "IdAutorizacao")) && Inteiro(g, "Situacao") == 2).ToList();
                if (lGlosas.Count == 0)
                    continue;
                lResgates.Add(new JObject
                {
                    ["AutorizacaoId"] = Valor(lAutorizacao, "IdAutorizacao"), ["AutorizacaoNumero"] = Campo(lAutorizacao, "Numero"), ["AutorizacaoNumeroSpSadt"] = Campo(lAutorizacao, "Numero"),
                    ["AutorizacaoSenha"] = Campo(lAutorizacao, "Senha"),
                    ["PacienteNome"] = PacientePorId(Campo(lAutorizacao, "IdPaciente")) is JObject lPaciente ? Campo(lPaciente, "Nome") : "",
                    ["TotalGlosas"] = lGlosas.Sum(g => Decimal(g, "Valor")),
                    ["Glosas"] = new JArray(lGlosas.Select(g => new JObject
                    {
                        ["GlosaId"] = Valor(g, "IdAutorizacaoGlosa"), ["GlosaValor"] = Valor(g, "Valor"),
                        ["GlosaCategoriaDescricao"] = NomeDe("GlosaCategoria", "IdGlosaCategoria", Campo(g, "IdGlosaCategoria"), "Descricao"), ["GlosaJustificativa"] = Campo(g, "Justificativa")
                    }))
                });
            }
            return Resposta.Ok(lResgates);
        }

        /// <summary>
        /// POST RecursoGlosa/GravarResgateGlosa ({AutorizacaoGlosaId, Glosas:[{Categoria, Valor, Observacao}]}): a glosa resgatada (3) e, para a mesma autorização, uma
        /// glosa pendente nova por item; 404 sem a glosa.
        /// </summary>
        private Resposta GravarResgateGlosa(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao) ?? new JObject();
            string lId = Campo(lCorpo, "AutorizacaoGlosaId");
            JObject lGlosa = Registros("AutorizacaoGlosa").FirstOrDefault(g => lId != "" && Armazem.Igual(g, "IdAutorizacaoGlosa", lId));
            if (lGlosa == null)
                return Resposta.Erro(404, "Glosa " + (lId == "" ? "(sem id)" : lId) + " não encontrada.");
            Gravar(lGlosa, "Situacao", 3);
            JArray lGlosas = _armazem.ColecaoOuNova("AutorizacaoGlosa");
            foreach (JObject lItem in Lista(lCorpo, "Glosas"))
                lGlosas.Add(new JObject
                {
                    ["IdAutorizacaoGlosa"] = Armazem.ProximoId(lGlosas, "IdAutorizacaoGlosa"), ["IdAutorizacao"] = Valor(lGlosa, "IdAutorizacao"),
                    ["IdGlosaCategoria"] = Valor(Valor(lItem, "Categoria") as JObject, "IdGlosaCategoria")?.DeepClone(), ["Data"] = DateTime.Today.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture),
                    ["Valor"] = Valor(lItem, "Valor")?.DeepClone(), ["ValorRecuperado"] = 0, ["Justificativa"] = Campo(lItem, "Observacao"), ["Situacao"] = 0
                });
            return Resposta.Ok(new JValue(true));
        }
    }
}
