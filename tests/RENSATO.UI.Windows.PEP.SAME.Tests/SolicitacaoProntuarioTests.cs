/*
 * Tests the record-request form end to end. The constructor fills the shared server's Respostas
 * with rights, clinic, patient, location, volume and user answers. Each test opens
 * SolicitacaoProntuarioForm, adds the patient's volumes through AdicionarVolumesDoPaciente, picks
 * the destination and saves with Gravar. The recorded JSON bodies show one request per origin
 * location, and the shipment built in sending mode (second constructor argument true). They also
 * show the warnings that stop a save before any call under /ProntuarioSolicitacao/. The last tests
 * check the situation enum's codes and the form closing without the right.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario;
using RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Controls;
using Xunit;
using static RENSATO.UI.Windows.PEP.SAME.Tests.SolicitacaoServidorTeste;

namespace RENSATO.UI.Windows.PEP.SAME.Tests
{
    /// <summary>
    /// SolicitacaoProntuarioForm with its mediator and controls, against a small listener: the
    /// request (one per origin location), the shipment created by the archive, and the checks
    /// that stop a save.
    /// </summary>
    public class SolicitacaoProntuarioTests : IDisposable
    {
        private readonly SolicitacaoServidorTeste _servidor = new SolicitacaoServidorTeste();

        public SolicitacaoProntuarioTests()
        {
            var r = _servidor.Respostas;
            // cpSolicitarVolumeProntuario is the right the form checks. SemODireito replaces this
            // answer with an empty list.
            r["/api/seguranca/PermissaoObjetos/"] = "[{\"IdPermissaoObjetos\":9,\"NomeObjeto\":\"cpSolicitarVolumeProntuario\"}]";
            // The clinic answer 16 is expected back as IdClinica in the prescription query body.
            r["/Clinica/RecuperarPorEmpresa"] = "16";
            r["/Paciente/RecuperarPacientePrescricaoPeriodo"] = "[{\"Id\":1,\"Nome\":\"João Pedro Almeida\",\"PeriodoPrescricao\":\"14/12/2026\",\"Prescricoes\":[]}]";
            r["/Paciente/RecuperarListaAtivos"] = "[{\"IdPaciente\":1,\"Nome\":\"João Pedro Almeida\"}]";
            r["/ProntuarioLocal/"] = "[{\"IdProntuarioLocal\":1,\"NomeProntuarioLocal\":\"Arquivo Central\",\"Status\":\"A\"},{\"IdProntuarioLocal\":2,\"NomeProntuarioLocal\":\"Oncologia\",\"Status\":\"A\"}]";
            r["/ProntuarioLocalResponsavel/"] = "[{\"Id\":1,\"Nome\":\"Arquivo Central\",\"Status\":\"A\"}]";
            // Volumes 1 and 2 are at location 1 and Volume 3 is at location 2. Saving all three
            // must therefore give two requests: origin 1 with volumes 1 and 2, and origin 2 with
            // volume 3.
            r["/ProntuarioVolume/RecuperarVolumesDoPaciente"] =
                "[{\"IdProntuarioVolume\":1,\"IdPaciente\":1,\"NomePaciente\":\"João Pedro Almeida\",\"Identificacao\":\"Volume 1\",\"IdProntuarioLocalPadrao\":1,\"LocalPadrao\":\"Arquivo Central\",\"IdProntuarioLocalAtual\":1,\"LocalAtual\":\"Arquivo Central\"}," +
                "{\"IdProntuarioVolume\":2,\"IdPaciente\":1,\"NomePaciente\":\"João Pedro Almeida\",\"Identificacao\":\"Volume 2\",\"IdProntuarioLocalPadrao\":1,\"LocalPadrao\":\"Arquivo Central\",\"IdProntuarioLocalAtual\":1,\"LocalAtual\":\"Arquivo Central\"}," +
                "{\"IdProntuarioVolume\":3,\"IdPaciente\":1,\"NomePaciente\":\"João Pedro Almeida\",\"Identificacao\":\"Volume 3\",\"IdProntuarioLocalPadrao\":1,\"LocalPadrao\":\"Arquivo Central\",\"IdProntuarioLocalAtual\":2,\"LocalAtual\":\"Oncologia\"}]";
            r["/api/seguranca/Usuario/RecuperarListaAtivos"] = "[{\"IdUsuario\":1,\"Nome\":\"Administrador do Sistema\"},{\"IdUsuario\":2,\"Nome\":\"Mariana Costa\"}]";
            r["/ProntuarioSolicitacao/"] = "ECO";
        }

        public void Dispose()
        {
            _servidor.Dispose();
        }

        /// <summary>
        /// Opens the volume picker from the prescription list's link, ticks every volume and adds
        /// them to the request list, as the user does.
        /// </summary>
        private static void AdicionarVolumesDoPaciente(SolicitacaoProntuarioForm form, int quantidade = 3)
        {
            var prescricao = Campo<PrescricaoControl>(form, "prescricaoControl");
            var grade = Campo<GridControl>(prescricao, "gridControlPaciente");
            // Loaded once the worker has set the list and closed the progress panel (the grid is enabled again).
            Assert.True(Esperar(() => grade.DataSource != null && grade.Enabled), "the prescription list did not load");
            var pacientes = Campo<GridView>(prescricao, "gridViewPaciente");
            // Row 0 is the only patient served. GetFocusedRow must return it before the link runs.
            pacientes.FocusedRowHandle = 0;
            Assert.NotNull(pacientes.GetFocusedRow());
            // The link handler is private, so it is invoked through reflection. After it runs, the
            // volume grid is expected to fill.
            typeof(PrescricaoControl).GetMethod("linkAdicionar_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(prescricao, new object[] { null, EventArgs.Empty });

            var selecao = Campo<SelecionaVolumeControl>(form, "selecionaVolumeControl");
            var volumes = Campo<GridView>(selecao, "gridViewVolumes");
            // quantidade defaults to 3, matching the three volumes served. The send test serves
            // two and passes 2.
            Assert.True(Esperar(() => volumes.RowCount == quantidade), "the patient's volumes did not load: " + volumes.RowCount);
            // Selecting every row and pressing Adicionar moves them all into the request list.
            volumes.SelectAll();
            Campo<SimpleButton>(selecao, "btnAdicionar").PerformClick();
        }

        private static List<string> Gravar(SolicitacaoProntuarioForm form)
        {
            var confirmacao = Campo<ConfirmacaoControl>(form, "confirmacaoControl");
            // Returns the messages shown during the save. The tests search them for the success or
            // warning text.
            return FecharMensagens(() => Campo<SimpleButton>(confirmacao, "btnGravar").PerformClick());
        }

        [Fact]
        public void Solicitar_GravaUmPedidoPorLocalDeOrigemDosVolumes()
        {
            using (var form = new SolicitacaoProntuarioForm(_servidor.CriarSistema()))
            {
                form.Show();
                AdicionarVolumesDoPaciente(form);
                // EditValue takes the location's Id; 2 is the destination.
                Campo<LookUpEdit>(Campo<ConfirmacaoControl>(form, "confirmacaoControl"), "lookUpLocalDestino").EditValue = 2;

                var mensagens = Gravar(form);

                Assert.Contains("Solicitação gravada com sucesso.", mensagens);
                Assert.Contains("\"IdClinica\":16", _servidor.ChamadasPara("/Paciente/RecuperarPacientePrescricaoPeriodo").Single().Item3);
                var pedidos = _servidor.ChamadasPara("/ProntuarioSolicitacao/InserirProntuarioSolicitacao").Select(c => JObject.Parse(c.Item3)).ToList();
                // Sorted before comparing, so the check does not depend on the order in which the
                // two requests were sent.
                Assert.Equal(new[] { 1, 2 }, pedidos.Select(p => (int)p["IdLocalOrigem"]).OrderBy(i => i));
                var doArquivo = pedidos.Single(p => (int)p["IdLocalOrigem"] == 1);
                // The request from origin 1 must hold volumes 1 and 2, in that order.
                Assert.Equal(new[] { 1, 2 }, doArquivo["Volumes"].Select(v => (int)v["ProntuarioVolume"]["IdProntuarioVolume"]));
                Assert.All(pedidos, p =>
                {
                    // Every request starts in situation 1, from user 1, to destination 2.
                    Assert.Equal(1, (int)p["Situacao"]);
                    Assert.Equal(1, (int)p["IdUsuarioSolicitante"]);
                    Assert.Equal(2, (int)p["IdLocalDestino"]);
                });
                // The mediator clears the request list after the save.
                Assert.Empty(Campo<PrescricaoSolicitacaoControl>(form, "prescricaoSolicitacaoControl").ObterVolumesSolicitados());
            }
        }

        [Fact]
        public void Enviar_CriaOEnvioDoLocalDeOrigemParaOUsuarioEscolhido()
        {
            // The server answers only the volumes at the origin asked for.
            _servidor.Respostas["/ProntuarioVolume/RecuperarVolumesDoPaciente"] =
                "[{\"IdProntuarioVolume\":1,\"IdPaciente\":1,\"Identificacao\":\"Volume 1\",\"IdProntuarioLocalPadrao\":1,\"IdProntuarioLocalAtual\":1,\"LocalAtual\":\"Arquivo Central\"}," +
                "{\"IdProntuarioVolume\":2,\"IdPaciente\":1,\"Identificacao\":\"Volume 2\",\"IdProntuarioLocalPadrao\":1,\"IdProntuarioLocalAtual\":1,\"LocalAtual\":\"Arquivo Central\"}]";
            // true opens the form in sending mode, where a user for the shipment must be chosen.
            using (var form = new SolicitacaoProntuarioForm(_servidor.CriarSistema(), true))
            {
                form.Show();
                AdicionarVolumesDoPaciente(form, 2);
                // User 2 receives the shipment and is expected as UsuarioEnvio.IdUsuario in the
                // body.
                Campo<LookUpEdit>(Campo<UsuarioEnvioControl>(form, "usuarioEnvioControl"), "lookUpUsuario").EditValue = 2;
                Campo<LookUpEdit>(Campo<ConfirmacaoControl>(form, "confirmacaoControl"), "lookUpLocalDestino").EditValue = 2;

                var mensagens = Gravar(form);

                Assert.Contains("Envio gerado com sucesso.", mensagens);
                // The only location the user answers for is the origin: the volumes are looked up there.
                Assert.Contains("idProntuarioLocalAtual=1", _servidor.ChamadasPara("/ProntuarioVolume/RecuperarVolumesDoPaciente").Last().Item2);
                var envio = JObject.Parse(_servidor.ChamadasPara("/ProntuarioSolicitacao/EnviarVolumesSolicitacao").Single().Item3);
                Assert.Equal(2, (int)envio["UsuarioEnvio"]["IdUsuario"]);
                // Id 0: the shipment is built without an existing request.
                Assert.Equal(0, (int)envio["Solicitacao"]["Id"]);
                Assert.Equal(new[] { 1, 2 }, envio["Volumes"].Select(v => (int)v["IdProntuarioVolume"]));
                // A successful shipment leaves the form with an OK result.
                Assert.Equal(System.Windows.Forms.DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void Enviar_SemUsuarioDoEnvio_NaoGrava()
        {
            using (var form = new SolicitacaoProntuarioForm(_servidor.CriarSistema(), true))
            {
                form.Show();
                AdicionarVolumesDoPaciente(form);
                // The user lookup is left empty, so the save must stop on the user check.
                Campo<LookUpEdit>(Campo<ConfirmacaoControl>(form, "confirmacaoControl"), "lookUpLocalDestino").EditValue = 2;

                var mensagens = Gravar(form);

                Assert.Contains("Por favor selecione o usuário para o envio.", mensagens);
                // No path under /ProntuarioSolicitacao/ may have been called.
                Assert.Empty(_servidor.ChamadasPara("/ProntuarioSolicitacao/"));
            }
        }

        [Fact]
        public void Gravar_SemVolumes_AvisaENaoGrava()
        {
            using (var form = new SolicitacaoProntuarioForm(_servidor.CriarSistema()))
            {
                form.Show();

                // No volumes were added, so the save must stop on the volume check.
                var mensagens = Gravar(form);

                Assert.Contains("Por favor selecione os volumes de prontuário para solicitação.", mensagens);
                Assert.Empty(_servidor.ChamadasPara("/ProntuarioSolicitacao/"));
            }
        }

        [Fact]
        public void SituacoesDaSolicitacao_CadaUmaUmaVezComOCodigoDoFiltro()
        {
            // The aliases (Solicitada, SOLICITADO, AguardandoEnvio, Cancelado) must not repeat items nor lose the code.
            var situacoes = RENSATO.Entities.Core.EnumUtils<RENSATO.Entities.Gemed.PEP.Enums.ProntuarioSolicitacaoSituacao>.ToList();

            // The distinct count equals the total only if no two items share a Valor.
            Assert.Equal(situacoes.Count, situacoes.Select(s => s.Valor).Distinct().Count());
            // SOLICITADO must map to the filter code S.
            Assert.Equal("S", RENSATO.Entities.Core.EnumUtils<RENSATO.Entities.Gemed.PEP.Enums.ProntuarioSolicitacaoSituacao>.GetValue(RENSATO.Entities.Gemed.PEP.Enums.ProntuarioSolicitacaoSituacao.SOLICITADO));
            Assert.Equal("Aceita - aguardando envio", new RENSATO.Entities.Gemed.PEP.DTO.ProntuarioSolicitacaoDTO { Situacao = RENSATO.Entities.Gemed.PEP.Enums.ProntuarioSolicitacaoSituacao.AguardandoEnvio }.SituacaoDescricao);
        }

        [Fact]
        public void SemODireito_AvisaEFechaATela()
        {
            _servidor.Respostas["/api/seguranca/PermissaoObjetos/"] = "[]";
            using (var form = new SolicitacaoProntuarioForm(_servidor.CriarSistema()))
            {
                // Showing the form without the right must raise exactly this one warning. The form
                // must end hidden, with no patient data requested.
                var mensagens = FecharMensagens(() => form.Show());

                Assert.Equal(new[] { "Usuário sem diretiro para acessar as solicitações de prontuário." }, mensagens);
                Assert.False(form.Visible);
                Assert.Empty(_servidor.ChamadasPara("/Paciente/"));
                // The rights lookup must name cpSolicitarVolumeProntuario in its query.
                Assert.Contains("nomeObjeto=cpSolicitarVolumeProntuario", _servidor.ChamadasPara("/api/seguranca/PermissaoObjetos/RecuperarPermissaoObjetosProcesso").Single().Item2);
            }
        }
    }
}
