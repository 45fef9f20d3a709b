// Stand-in for the application server's actions that do more than read or write one collection,
// each written from its caller: Clinica/RecuperarPorEmpresa, BuscaPreco/BuscarPreco, Usuario/AtualizarSenhaHashIPv3,
// GrupoCusto/RecuperarListaGrupoCustoPorStatus, GrupoCusto/RecuperarGrupoCustoPorId, DocumentoArquivo/RecuperarImagemPorPortador,
// Cidade/LocalizarPorNome, MarcadorOncologico/RecuperarPorCid, Paciente/FotoBase64, Paciente/SalvarFotoPaciente,
// PacienteConta/GetSaldoPaciente, PacienteConta/VerificarCreditosSemNF, Laboratorio/GetListaStatus, Paciente/ObterPulseiraPacienteZpl,
// ProgramaApoioPaciente/ListarPorFiltro; the chart of accounts' actions are in AcoesContabeis.cs,
// the NFS-e ones in AcoesNotaFiscal.cs, the reports' ones in AcoesRelatorios.cs, the referrals' and LGPD's in AcoesPEP.cs, the record archive's in AcoesSAME.cs, a prescription's attendance requests in AcoesSolicitacao.cs, the TISS guides' in AcoesTISS.cs, the private receipts' and the expense sheet's in AcoesRecebimento.cs, the eligibility check's in AcoesElegibilidade.cs, the denial appeals' in AcoesRecursoGlosa.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class AcoesEspeciais
    {
        private readonly Armazem _armazem;
        private readonly Dictionary<string, Func<Requisicao, Resposta>> _acoes;

        public AcoesEspeciais(Armazem pArmazem)
        {
            _armazem = pArmazem;
            _acoes = new Dictionary<string, Func<Requisicao, Resposta>>(StringComparer.OrdinalIgnoreCase)
            {
                { "Clinica/RecuperarPorEmpresa", RecuperarClinicaPorEmpresa },
                { "BuscaPreco/BuscarPreco", BuscarPreco },
                { "Usuario/AtualizarSenhaHashIPv3", AtualizarSenhaHash },
                { "GrupoCusto/RecuperarListaGrupoCustoPorStatus", RecuperarGrupoCustoPorStatus },
                { "GrupoCusto/RecuperarGrupoCustoPorId", RecuperarGrupoCustoPorId },
                { "DocumentoArquivo/RecuperarImagemPorPortador", RecuperarImagemPorPortador },
                { "Cidade/LocalizarPorNome", LocalizarCidadePorNome },
                { "MarcadorOncologico/RecuperarPorCid", RecuperarMarcadorPorCid },
                { "Paciente/FotoBase64", FotoBase64 },
                { "Paciente/SalvarFotoPaciente", SalvarFotoPaciente },
                { "PacienteConta/GetSaldoPaciente", SaldoDoPaciente },
                { "PacienteConta/VerificarCreditosSemNF", CreditosSemNotaFiscal },
                { "Laboratorio/GetListaStatus", LaboratoriosPorStatus },
                { "Paciente/ObterPulseiraPacienteZpl", PulseiraZpl },
                { "ProgramaApoioPaciente/ListarPorFiltro", ProgramasDeApoio },
            };
            RegistrarContabeis();
            RegistrarNotaFiscal();
            RegistrarRelatorios();
            RegistrarPEP();
            RegistrarSAME();
            RegistrarSolicitacao();
            RegistrarTISS();
            RegistrarRecebimento();
            RegistrarElegibilidade();
            RegistrarRecursoGlosa();
        }

        public Func<Requisicao, Resposta> Localizar(string pController, string pAcao)
        {
            Func<Requisicao, Resposta> lAcao;
            return _acoes.TryGetValue(pController + "/" + pAcao, out lAcao) ? lAcao : null;
        }

        /// <summary>
        /// GET Clinica/RecuperarPorEmpresa/&lt;IdEmpresa&gt;: o id (um inteiro) da clínica da empresa.
        /// Os chamadores (ConsultaTabelaVersao.ObterIdClinica, usrConfigurarNFe, FPesquisa) leem um int.
        /// </summary>
        private Resposta RecuperarClinicaPorEmpresa(Requisicao pRequisicao)
        {
            if (string.IsNullOrWhiteSpace(pRequisicao.Id))
                return Resposta.Erro(400, "Informe o id da empresa: Clinica/RecuperarPorEmpresa/<IdEmpresa>.");

            JArray lClinicas = _armazem.Colecao("Clinica") ?? new JArray();
            JObject lClinica = lClinicas.OfType<JObject>().FirstOrDefault(c => Armazem.Igual(c, "IdEmpresa", pRequisicao.Id));
            if (lClinica == null)
                return Resposta.Erro(404, "Nenhuma clínica cadastrada para a empresa " + pRequisicao.Id + ".");

            string lCampoId = Armazem.CampoId("Clinica", lClinicas, lClinica);
            return Resposta.Ok(new JValue(long.Parse(Armazem.Texto(lClinica[Armazem.NomeCampo(lClinica, lCampoId)]))));
        }

        /// <summary>
        /// POST BuscaPreco/BuscarPreco com um Preco (IdInsumo, IdConvenio, IdClinica, VersaoBrasindice, VersaoSimpro):
        /// devolve o mesmo Preco completado com o registro de dados/Preco.json; sem preço configurado, devolve-o com
        /// Mensagens, que o chamador mostra como erro de configuração.
        /// </summary>
        private Resposta BuscarPreco(Requisicao pRequisicao)
        {
            JObject lPedido;
            try
            {
                lPedido = JToken.Parse(pRequisicao.Corpo) as JObject;
            }
            catch (JsonException)
            {
                lPedido = null;
            }
            if (lPedido == null)
                return Resposta.Erro(400, "BuscaPreco/BuscarPreco: o corpo deve ser um Preco em JSON.");

            string lInsumo = Armazem.Texto(lPedido[Armazem.NomeCampo(lPedido, "IdInsumo") ?? "IdInsumo"]);
            string lConvenio = Armazem.Texto(lPedido[Armazem.NomeCampo(lPedido, "IdConvenio") ?? "IdConvenio"]);
            string lClinica = Armazem.Texto(lPedido[Armazem.NomeCampo(lPedido, "IdClinica") ?? "IdClinica"]);

            var lEncontrados = (_armazem.Colecao("Preco") ?? new JArray()).OfType<JObject>()
                .Where(p => Armazem.Igual(p, "IdInsumo", lInsumo)
                         && Armazem.Igual(p, "IdConvenio", lConvenio)
                         && Armazem.Igual(p, "IdClinica", lClinica))
                .ToList();

            if (!lEncontrados.Any())
            {
                lPedido[Armazem.NomeCampo(lPedido, "Mensagens") ?? "Mensagens"] = new JArray(
                    "Não há preço configurado para o insumo " + lInsumo + " no convênio " + lConvenio + " da clínica " + lClinica
                    + ". Configure a tabela de preço do convênio para a clínica.");
                return Resposta.Ok(lPedido);
            }

            // Com mais de um preço, vale o da versão pedida (Simpro ou Brasíndice), senão o primeiro.
            string lVersaoSimpro = Armazem.Texto(lPedido[Armazem.NomeCampo(lPedido, "VersaoSimpro") ?? "VersaoSimpro"]);
            string lVersaoBrasindice = Armazem.Texto(lPedido[Armazem.NomeCampo(lPedido, "VersaoBrasindice") ?? "VersaoBrasindice"]);
            JObject lPreco = lEncontrados.FirstOrDefault(p =>
                    (Armazem.Igual(p, "TipoVersao", "S") && Armazem.Igual(p, "Versao", lVersaoSimpro))
                 || (Armazem.Igual(p, "TipoVersao", "B") && Armazem.Igual(p, "Versao", lVersaoBrasindice)))
                ?? lEncontrados.First();

            var lResposta = (JObject)lPedido.DeepClone();
            foreach (JProperty lCampo in lPreco.Properties())
            {
                string lNome = Armazem.NomeCampo(lResposta, lCampo.Name) ?? lCampo.Name;
                lResposta[lNome] = lCampo.Value.DeepClone();
            }
            return Resposta.Ok(lResposta);
        }

        /// <summary>
        /// Status do GrupoCusto como o cliente o grava (o enum Status em número) pelo código que a consulta pede.
        /// </summary>
        private static readonly Dictionary<string, string> ll_StatusGrupoCusto = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "A", "0" }, { "I", "1" }, { "E", "2" }
        };

        /// <summary>
        /// GET GrupoCusto/RecuperarListaGrupoCustoPorStatus?status=A|I|: os grupos do status pedido (ConsultaGrupoCustoViewModel.ObterDados);
        /// sem status, todos menos os excluídos (a exclusão só muda o status).
        /// </summary>
        private Resposta RecuperarGrupoCustoPorStatus(Requisicao pRequisicao)
        {
            string lStatus = pRequisicao.Query.FirstOrDefault(q => string.Equals(q.Key, "status", StringComparison.OrdinalIgnoreCase)).Value ?? "";
            string lCodigo;
            if (lStatus != "" && !ll_StatusGrupoCusto.TryGetValue(lStatus, out lCodigo))
                return Resposta.Erro(400, "GrupoCusto/RecuperarListaGrupoCustoPorStatus: status inválido: " + lStatus + " (A, I ou E).");

            var lGrupos = (_armazem.Colecao("GrupoCusto") ?? new JArray()).OfType<JObject>()
                .Where(g => lStatus == "" ? !Armazem.Igual(g, "Status", ll_StatusGrupoCusto["E"]) : Armazem.Igual(g, "Status", ll_StatusGrupoCusto[lStatus]));
            return Resposta.Ok(new JArray(lGrupos));
        }

        /// <summary>
        /// GET GrupoCusto/RecuperarGrupoCustoPorId?id=N (ou /N): o grupo de IdGrupoCusto N, um registro só
        /// (DetalheGrupoCustoViewModel.AtualizarCheckBoxStatusEntidade lê um GrupoCusto).
        /// </summary>
        private Resposta RecuperarGrupoCustoPorId(Requisicao pRequisicao)
        {
            string lId = pRequisicao.Id ?? pRequisicao.Query.FirstOrDefault(q => string.Equals(q.Key, "id", StringComparison.OrdinalIgnoreCase)).Value;
            JObject lGrupo = lId == null ? null : (_armazem.Colecao("GrupoCusto") ?? new JArray()).OfType<JObject>()
                .FirstOrDefault(g => Armazem.Igual(g, "IdGrupoCusto", lId));
            if (lGrupo == null)
                return Resposta.Erro(404, "GrupoCusto: nenhum registro com IdGrupoCusto = " + (lId ?? "(sem id)") + ".");
            return Resposta.Ok(lGrupo);
        }

        /// <summary>
        /// GET /api/seguranca/Usuario/AtualizarSenhaHashIPv3/&lt;AtualizarHashDTO em JSON&gt; ({Usuario, Senha}):
        /// grava no usuário (pelo login, NomeUsuario) o hash SHA-256 da senha e devolve true.
        /// </summary>
        private Resposta AtualizarSenhaHash(Requisicao pRequisicao)
        {
            JObject lDto;
            try
            {
                lDto = JToken.Parse(pRequisicao.Id ?? "") as JObject;
            }
            catch (JsonException)
            {
                lDto = null;
            }
            if (lDto == null)
                return Resposta.Erro(400, "Usuario/AtualizarSenhaHashIPv3: esperado um AtualizarHashDTO em JSON ({Usuario, Senha}).");

            string lLogin = Armazem.Texto(lDto[Armazem.NomeCampo(lDto, "Usuario") ?? "Usuario"]);
            string lSenha = Armazem.Texto(lDto[Armazem.NomeCampo(lDto, "Senha") ?? "Senha"]);
            if (lLogin == "" || lSenha == "")
                return Resposta.Erro(400, "Usuario/AtualizarSenhaHashIPv3: informe o usuário e a senha.");

            JObject lUsuario = (_armazem.Colecao("Usuario") ?? new JArray()).OfType<JObject>()
                .FirstOrDefault(u => Armazem.Igual(u, "NomeUsuario", lLogin));
            if (lUsuario == null)
                return Resposta.Erro(404, "Usuário não encontrado: " + lLogin + ".");

            string lHash;
            using (var lSha = SHA256.Create())
                lHash = string.Concat(lSha.ComputeHash(Encoding.UTF8.GetBytes(lSenha)).Select(b => b.ToString("x2")));

            lUsuario[Armazem.NomeCampo(lUsuario, "Hash") ?? "Hash"] = lHash;
            lUsuario[Armazem.NomeCampo(lUsuario, "DataSenha") ?? "DataSenha"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
            return Resposta.Ok(new JValue(true));
        }

        /// <summary>
        /// POST DocumentoArquivo/RecuperarImagemPorPortador com um PortadorDocumentoArquivo ({Tipo, Portador:{IdPortador}}):
        /// o registro de dados/PortadorDocumentoArquivo.json de mesmo Tipo e IdPortador (com o DocumentoArquivo.Conteudo
        /// em base64), ou null quando não há (Inherited_RelTemplate.CarregarLogo usa então o arquivo de logo local).
        /// </summary>
        private Resposta RecuperarImagemPorPortador(Requisicao pRequisicao)
        {
            JObject lFiltro;
            try
            {
                lFiltro = JToken.Parse(pRequisicao.Corpo) as JObject;
            }
            catch (JsonException)
            {
                lFiltro = null;
            }
            if (lFiltro == null)
                return Resposta.Erro(400, "DocumentoArquivo/RecuperarImagemPorPortador: o corpo deve ser um PortadorDocumentoArquivo em JSON.");

            string lTipo = Armazem.Texto(lFiltro[Armazem.NomeCampo(lFiltro, "Tipo") ?? "Tipo"]);
            string lPortador = IdDoPortador(lFiltro);
            JObject lImagem = (_armazem.Colecao("PortadorDocumentoArquivo") ?? new JArray()).OfType<JObject>()
                .FirstOrDefault(r => Armazem.Igual(r, "Tipo", lTipo) && IdDoPortador(r) == lPortador);
            return Resposta.Ok(lImagem);
        }

        private static string IdDoPortador(JObject pRegistro)
        {
            JObject lPortador = pRegistro[Armazem.NomeCampo(pRegistro, "Portador") ?? "Portador"] as JObject;
            return lPortador == null ? "" : Armazem.Texto(lPortador[Armazem.NomeCampo(lPortador, "IdPortador") ?? "IdPortador"]);
        }

        /// <summary>
        /// GET Cidade/LocalizarPorNome?nome=X: a cidade cuja Descricao é X (sem distinção de maiúsculas), um objeto só
        /// (TextBoxPesquisaCidadeControl.SetarTexto lê uma Cidade), ou null quando não há.
        /// </summary>
        private Resposta LocalizarCidadePorNome(Requisicao pRequisicao)
        {
            string lNome = pRequisicao.Query.FirstOrDefault(q => string.Equals(q.Key, "nome", StringComparison.OrdinalIgnoreCase)).Value
                ?? pRequisicao.Id ?? "";
            JObject lCidade = (_armazem.Colecao("Cidade") ?? new JArray()).OfType<JObject>()
                .FirstOrDefault(c => Armazem.Igual(c, "Descricao", lNome.Trim()));
            return Resposta.Ok(lCidade);
        }

        /// <summary>
        /// GET MarcadorOncologico/RecuperarPorCid/&lt;IdCid&gt;: os marcadores cujas Patologias têm a de Id = IdCid
        /// (uma lista, talvez vazia, que 051 Consulta lê).
        /// </summary>
        private Resposta RecuperarMarcadorPorCid(Requisicao pRequisicao)
        {
            string lIdCid = pRequisicao.Id ?? pRequisicao.Query.FirstOrDefault(q => q.Key.EndsWith("cid", StringComparison.OrdinalIgnoreCase)).Value ?? "";
            var lMarcadores = (_armazem.Colecao("MarcadorOncologico") ?? new JArray()).OfType<JObject>()
                .Where(m => (m[Armazem.NomeCampo(m, "Patologias") ?? "Patologias"] as JArray ?? new JArray())
                    .OfType<JObject>().Any(p => Armazem.Igual(p, "Id", lIdCid)));
            return Resposta.Ok(new JArray(lMarcadores));
        }

        private JObject PacientePorId(string pId)
        {
            return (_armazem.Colecao("Paciente") ?? new JArray()).OfType<JObject>()
                .FirstOrDefault(p => !string.IsNullOrEmpty(pId) && Armazem.Igual(p, "IdPaciente", pId));
        }

        /// <summary>
        /// GET Paciente/FotoBase64/&lt;IdPaciente&gt;: a foto do paciente (Foto.Foto, base64) como o texto JSON
        /// "data:image/jpeg;base64,..." que FormApresentaImagem decodifica; 404 quando o paciente não tem foto (a tela o avisa e abre sem foto).
        /// </summary>
        private Resposta FotoBase64(Requisicao pRequisicao)
        {
            JObject lPaciente = PacientePorId(pRequisicao.Id);
            if (lPaciente == null)
                return Resposta.Erro(404, "Paciente não encontrado: " + (pRequisicao.Id ?? "(sem id)") + ".");
            JObject lFoto = lPaciente[Armazem.NomeCampo(lPaciente, "Foto") ?? "Foto"] as JObject;
            string lBase64 = lFoto == null ? "" : Armazem.Texto(lFoto[Armazem.NomeCampo(lFoto, "Foto") ?? "Foto"]);
            if (lBase64 == "")
                return Resposta.Erro(404, "O paciente " + pRequisicao.Id + " não tem foto.");
            return Resposta.Ok(new JValue("data:image/jpeg;base64," + lBase64));
        }

        /// <summary>
        /// POST Paciente/SalvarFotoPaciente com um Paciente em JSON ({IdPaciente, Foto:{Foto}}): grava só a Foto no paciente
        /// de mesmo IdPaciente (o resto do registro fica como está) e devolve true.
        /// </summary>
        private Resposta SalvarFotoPaciente(Requisicao pRequisicao)
        {
            JObject lCorpo;
            try
            {
                lCorpo = JToken.Parse(pRequisicao.Corpo) as JObject;
            }
            catch (JsonException)
            {
                lCorpo = null;
            }
            if (lCorpo == null)
                return Resposta.Erro(400, "Paciente/SalvarFotoPaciente: o corpo deve ser um Paciente em JSON.");
            string lId = Armazem.Texto(lCorpo[Armazem.NomeCampo(lCorpo, "IdPaciente") ?? "IdPaciente"]);
            JObject lPaciente = PacientePorId(lId);
            if (lPaciente == null)
                return Resposta.Erro(404, "Paciente não encontrado: " + (lId == "" ? "(sem id)" : lId) + ".");
            lPaciente[Armazem.NomeCampo(lPaciente, "Foto") ?? "Foto"] = (lCorpo[Armazem.NomeCampo(lCorpo, "Foto") ?? "Foto"] ?? JValue.CreateNull()).DeepClone();
            return Resposta.Ok(new JValue(true));
        }

        private IEnumerable<JObject> ContaDoPaciente(string pIdPaciente)
        {
            return (_armazem.Colecao("PacienteConta") ?? new JArray()).OfType<JObject>()
                .Where(c => !string.IsNullOrEmpty(pIdPaciente) && Armazem.Igual(c, "IdPaciente", pIdPaciente));
        }

        private static decimal Valor(JObject pRegistro)
        {
            decimal lValor;
            return decimal.TryParse(Armazem.Texto(pRegistro[Armazem.NomeCampo(pRegistro, "Valor") ?? "Valor"]), System.Globalization.NumberStyles.Number,
                System.Globalization.CultureInfo.InvariantCulture, out lValor) ? lValor : 0;
        }

        /// <summary>GET PacienteConta/GetSaldoPaciente/&lt;IdPaciente&gt;: o saldo da conta do paciente (soma dos Valor; créditos positivos), 0 sem lançamentos.</summary>
        private Resposta SaldoDoPaciente(Requisicao pRequisicao)
        {
            return Resposta.Ok(new JValue((double)ContaDoPaciente(pRequisicao.Id).Sum(Valor)));
        }

        /// <summary>GET PacienteConta/VerificarCreditosSemNF/&lt;IdPaciente&gt;: true quando o paciente tem um crédito (Valor &gt; 0) sem nota fiscal (IdNotaFiscal nulo).</summary>
        private Resposta CreditosSemNotaFiscal(Requisicao pRequisicao)
        {
            return Resposta.Ok(new JValue(ContaDoPaciente(pRequisicao.Id).Any(c => Valor(c) > 0 && Armazem.Texto(c[Armazem.NomeCampo(c, "IdNotaFiscal") ?? "IdNotaFiscal"]) == "")));
        }

        /// <summary>
        /// GET Laboratorio/GetListaStatus?status=A (ou /status=A, como HttpClientTask manda o parâmetro): os laboratórios do status (vazio: todos) em
        /// ordem de Nome como string.CompareTo em pt-BR (a tela procura um laboratório por busca binária nessa ordem).
        /// </summary>
        private Resposta LaboratoriosPorStatus(Requisicao pRequisicao)
        {
            string lStatus = pRequisicao.Query.FirstOrDefault(q => string.Equals(q.Key, "status", StringComparison.OrdinalIgnoreCase)).Value;
            if (lStatus == null && pRequisicao.Id != null)
                lStatus = pRequisicao.Id.Contains("=") ? pRequisicao.Id.Substring(pRequisicao.Id.IndexOf('=') + 1) : pRequisicao.Id;
            lStatus = (lStatus ?? "").Trim();
            var lOrdem = StringComparer.Create(new System.Globalization.CultureInfo("pt-BR"), false);
            return Resposta.Ok(new JArray((_armazem.Colecao("Laboratorio") ?? new JArray()).OfType<JObject>()
                .Where(l => lStatus == "" || Armazem.Igual(l, "Status", lStatus))
                .OrderBy(l => Armazem.Texto(l[Armazem.NomeCampo(l, "Nome") ?? "Nome"]), lOrdem)));
        }

        /// <summary>
        /// GET Paciente/ObterPulseiraPacienteZpl/&lt;IdPaciente&gt;: a pulseira do paciente em ZPL (nome, nascimento, sexo, prontuário e o código de barras do
        /// prontuário), como texto JSON; 404 sem o paciente.
        /// </summary>
        private Resposta PulseiraZpl(Requisicao pRequisicao)
        {
            JObject lPaciente = PacientePorId(pRequisicao.Id);
            if (lPaciente == null)
                return Resposta.Erro(404, "Paciente " + (pRequisicao.Id ?? "(sem id)") + " não encontrado.");
            string lId = Armazem.Texto(lPaciente[Armazem.NomeCampo(lPaciente, "IdPaciente")]);
            DateTime lNascimento;
            string lData = DateTime.TryParse(Armazem.Texto(lPaciente[Armazem.NomeCampo(lPaciente, "Nascimento") ?? "Nascimento"]), System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.None, out lNascimento) ? lNascimento.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) : "";
            var lZpl = new StringBuilder();
            lZpl.Append("^XA^CI28\n");
            lZpl.Append("^FO30,20^A0N,34,34^FD").Append(Armazem.Texto(lPaciente[Armazem.NomeCampo(lPaciente, "Nome") ?? "Nome"])).Append("^FS\n");
            lZpl.Append("^FO30,62^A0N,26,26^FDNasc.: ").Append(lData).Append("  Sexo: ").Append(Armazem.Texto(lPaciente[Armazem.NomeCampo(lPaciente, "Sexo") ?? "Sexo"])).Append("^FS\n");
            lZpl.Append("^FO30,96^A0N,26,26^FDProntuario: ").Append(lId).Append("^FS\n");
            lZpl.Append("^FO30,130^BCN,60,Y,N,N^FD").Append(lId).Append("^FS\n");
            lZpl.Append("^XZ");
            return Resposta.Ok(new JValue(lZpl.ToString()));
        }

        /// <summary>
        /// GET ProgramaApoioPaciente/ListarPorFiltro?IdPaciente=&amp;SomenteAtivos=&amp;Processo=: os programas de apoio do paciente (só os sem fim ou com fim de hoje
        /// em diante, com SomenteAtivos=True), menos os que desobrigam o Processo.
        /// </summary>
        private Resposta ProgramasDeApoio(Requisicao pRequisicao)
        {
            string Q(string n) => pRequisicao.Query.FirstOrDefault(q => string.Equals(q.Key, n, StringComparison.OrdinalIgnoreCase)).Value ?? "";
            bool lSoAtivos = Q("SomenteAtivos").Equals("True", StringComparison.OrdinalIgnoreCase);
            string lProcesso = Q("Processo");
            return Resposta.Ok(new JArray((_armazem.Colecao("ProgramaApoioPaciente") ?? new JArray()).OfType<JObject>().Where(p => Armazem.Igual(p, "IdPaciente", Q("IdPaciente"))
                && (!lSoAtivos || Armazem.Texto(p[Armazem.NomeCampo(p, "DataFim") ?? "DataFim"]) == ""
                    || DateTime.Parse(Armazem.Texto(p[Armazem.NomeCampo(p, "DataFim")]), System.Globalization.CultureInfo.InvariantCulture).Date >= DateTime.Today)
                && !((p[Armazem.NomeCampo(p, "Programa") ?? "Programa"] as JObject)?["ProcessosDesobrigados"] as JArray ?? new JArray())
                    .Any(d => lProcesso != "" && string.Equals(Armazem.Texto(d), lProcesso, StringComparison.OrdinalIgnoreCase)))));
        }
    }
}
