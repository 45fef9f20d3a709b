/*
 * Tests the SAME request, receipt, return and volume controls, each hosted in one shared window
 * and answered by SolicitacaoServidorTeste. Each test first sets the canned reply for each request
 * path in _servidor.Respostas. It then builds a control with the Sistema the server creates,
 * starts it and waits for its grid to bind. Actions are triggered by clicks or by calling private
 * handlers through reflection. Message boxes are closed and collected through FecharMensagens, and
 * modal dialogs are driven through ComDialogo. Assertions read the calls recorded for a path, with
 * the query string as Item2 and the body as Item3, and the controls' private fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Newtonsoft.Json.Linq;
using Xunit;
using static RENSATO.UI.Windows.PEP.SAME.Tests.SolicitacaoServidorTeste;

namespace RENSATO.UI.Windows.PEP.SAME.Tests
{
    /// <summary>
    /// The archive's side, through the part's own controls against a small listener: accept, refuse
    /// (a justification is required), send, receipt, return, and the rights that show the tabs.
    /// </summary>
    public class ProntuarioArquivoTests : IDisposable
    {
        /// <summary>
        /// VOLUME_1's current location is its default one. VOLUME_2's current location (id 2)
        /// differs from its default (id 1). The name-less test edits VOLUME_1 by exact text
        /// replacement, so its text must not change.
        /// </summary>
        private const string VOLUME_1 = "{\"IdProntuarioVolume\":1,\"IdPaciente\":1,\"NomePaciente\":\"João Pedro Almeida\",\"Identificacao\":\"Volume 1\",\"IdProntuarioLocalPadrao\":1,\"LocalPadrao\":\"Arquivo Central\",\"IdProntuarioLocalAtual\":1,\"LocalAtual\":\"Arquivo Central\",\"Status\":\"A\"}";
        private const string VOLUME_2 = "{\"IdProntuarioVolume\":2,\"IdPaciente\":1,\"NomePaciente\":\"João Pedro Almeida\",\"Identificacao\":\"Volume 2\",\"IdProntuarioLocalPadrao\":1,\"LocalPadrao\":\"Arquivo Central\",\"IdProntuarioLocalAtual\":2,\"LocalAtual\":\"Oncologia\",\"Status\":\"A\"}";

        /// <summary>
        /// xUnit builds a new instance of this class for each test, so every test gets a fresh
        /// server and window, both disposed in Dispose.
        /// </summary>
        private readonly SolicitacaoServidorTeste _servidor = new SolicitacaoServidorTeste();
        /// <summary>
        /// Host window sized so that grids and tabs have room to lay out.
        /// </summary>
        private readonly Form _janela = new Form { Width = 900, Height = 600 };

        public void Dispose()
        {
            // Disposes the window, and with it the hosted controls, before the server.
            _janela.Dispose();
            _servidor.Dispose();
        }

        /// <summary>A request with two volumes, the request in situation pSituacao and its volumes in pSituacaoVolume.</summary>
        private static string Solicitacao(int pSituacao, int pSituacaoVolume)
        {
            // Builds a one-element JSON array: request 5, from location 1 to location 2, whose two
            // volumes share one situation. For example, Solicitacao(3, 2) gives Situacao 3 on the
            // request and 2 on each volume.
            return "[{\"Id\":5,\"IdUsuarioSolicitante\":1,\"UsuarioSolicitante\":\"Administrador do Sistema\",\"IdLocalOrigem\":1,\"LocalOrigemNome\":\"Arquivo Central\"," +
                   "\"IdLocalDestino\":2,\"LocalDestinoNome\":\"Oncologia\",\"DataHoraSolicitacao\":\"2026-12-15T08:00:00\",\"Situacao\":" + pSituacao + ",\"Observacao\":\"urgente\",\"Volumes\":[" +
                   "{\"Id\":1,\"IdProntuarioSolicitacao\":5,\"Situacao\":" + pSituacaoVolume + ",\"ProntuarioVolume\":" + VOLUME_1 + "}," +
                   "{\"Id\":2,\"IdProntuarioSolicitacao\":5,\"Situacao\":" + pSituacaoVolume + ",\"ProntuarioVolume\":" + VOLUME_2 + "}]}]";
        }

        private T Mostrar<T>(T controle) where T : Control
        {
            // Fill docking gives the control the whole window, so its grids get a real size.
            controle.Dock = DockStyle.Fill;
            _janela.Controls.Add(controle);
            _janela.Show();
            return controle;
        }

        /// <summary>Runs pAcao; pDialogo handles the first dialog of type TForm that opens, message boxes are closed and returned.</summary>
        private static List<string> ComDialogo<TForm>(Action pAcao, Action<TForm> pDialogo) where TForm : Form
        {
            // tratado makes pDialogo run once only, even if the dialog stays open over later
            // ticks.
            bool tratado = false;
            var timer = new Timer { Interval = 50 };
            // Ticks are dispatched by whichever modal loop is running, so the dialog can be found
            // and driven while pAcao is still blocked inside ShowDialog.
            timer.Tick += delegate
            {
                var dialogo = Application.OpenForms.OfType<TForm>().FirstOrDefault();
                // Acts only on a dialog that is already visible.
                if (dialogo != null && !tratado && dialogo.Visible)
                {
                    tratado = true;
                    pDialogo(dialogo);
                }
            };
            timer.Start();
            try
            {
                // FecharMensagens runs pAcao and returns the texts of the message boxes it closed.
                // The finally block stops the timer even when pAcao throws.
                return FecharMensagens(pAcao);
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        private ProntuarioSolicitacaoGerenciamentoControl Gerenciamento(int pSituacao, int pSituacaoVolume)
        {
            // Each test sets its own replies, so the control always loads a request in the given
            // situations.
            _servidor.Respostas["/ProntuarioSolicitacao/RecuperarSolicitacoesDosLocaisDoUsuario"] = Solicitacao(pSituacao, pSituacaoVolume);
            _servidor.Respostas["/ProntuarioVolume/EditarProntuarioSolicitacao"] = "ECO";
            _servidor.Respostas["/ProntuarioSolicitacao/EnviarVolumesSolicitacao"] = "{}";
            // Sets the list, edit and send replies, hosts a new management control, starts it and
            // loads. It then waits for the grid to bind and focuses row 0, which is request 5.
            var controle = Mostrar(new ProntuarioSolicitacaoGerenciamentoControl());
            controle.Iniciar(_servidor.CriarSistema());
            controle.AtualizarDados();
            var grade = Campo<GridControl>(controle, "gridControlSolicitacoes");
            // The list binds asynchronously, so Esperar polls until DataSource is set. The result
            // is not checked here, and a grid that never binds only fails later.
            Esperar(() => grade.DataSource != null);
            Campo<GridView>(controle, "gridViewSolicitacoes").FocusedRowHandle = 0;
            return controle;
        }

        private static void Clicar(ProntuarioSolicitacaoGerenciamentoControl pControle, string pRepositorio, string pAcao)
        {
            // Takes the button whose Tag equals pAcao, such as "Aceitar" or "Negar", from the
            // named repository item. It then calls the control's private OnEditButtonClick with a
            // null sender and that button.
            EditorButton botao = Campo<RepositoryItemButtonEdit>(pControle, pRepositorio).Buttons.Cast<EditorButton>().First(b => pAcao.Equals(b.Tag));
            typeof(ProntuarioSolicitacaoGerenciamentoControl).GetMethod("OnEditButtonClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(pControle, new object[] { null, new ButtonPressedEventArgs(botao) });
        }

        [Fact]
        public void Aceitar_GravaASolicitacaoComoAceita()
        {
            var controle = Gerenciamento(1, 1);
            // The load query carries a situacoes parameter.
            Assert.Contains("situacoes=", _servidor.ChamadasPara("/ProntuarioSolicitacao/RecuperarSolicitacoesDosLocaisDoUsuario").First().Item2);

            var mensagens = FecharMensagens(() => Clicar(controle, "repositoryItemButtonEditAceitarRejeitar", "Aceitar"));

            Assert.Contains("Processo concluído com sucesso.", mensagens);
            var gravada = JObject.Parse(_servidor.ChamadasPara("/ProntuarioVolume/EditarProntuarioSolicitacao").Single().Item3);
            Assert.Equal(5, (int)gravada["Id"]);
            // Accepting posts request 5 with Situacao 2, and the send test uses situation 2 for an
            // accepted request.
            Assert.Equal(2, (int)gravada["Situacao"]);
        }

        [Fact]
        public void FiltroDoPaciente_ValeTambemDepoisDeRecarregar()
        {
            var controle = Gerenciamento(1, 1);
            var grade = Campo<GridControl>(controle, "gridControlSolicitacoes");
            // No volume belongs to a patient named Maria, so the bound list becomes empty. This
            // shows the filter acts on DataSource itself.
            Campo<TextEdit>(controle, "ipTextEditPaciente").Text = "Maria";
            Assert.Empty((System.Collections.IList)grade.DataSource);

            // A reload (another status or period) keeps the patient typed.
            grade.DataSource = null;
            // DataSource was cleared just before this call, so the wait ends only when the reload
            // binds a new list. That list must still be empty, because the typed filter is applied
            // again.
            controle.AtualizarDados();
            Assert.True(Esperar(() => grade.DataSource != null), "the list did not reload");
            Assert.Empty((System.Collections.IList)grade.DataSource);
        }

        [Fact]
        public void Negar_SemJustificativa_AvisaENaoGrava()
        {
            var controle = Gerenciamento(1, 1);

            var mensagens = ComDialogo<ProntuarioJustificativaRejeicaoControl>(
                () => Clicar(controle, "repositoryItemButtonEditAceitarRejeitar", "Negar"),
                dialogo =>
                {
                    // OK with an empty justification should raise the warning and leave the dialog
                    // open. Cancel is queued with BeginInvoke, so it runs after the OK handling
                    // and its message have finished.
                    dialogo.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                    dialogo.BeginInvoke(new Action(() => dialogo.DialogResult = DialogResult.Cancel));
                });

            Assert.Contains("Informe a justificativa para prosseguir.", mensagens);
            // No edit call reached the server.
            Assert.Empty(_servidor.ChamadasPara("/ProntuarioVolume/EditarProntuarioSolicitacao"));
        }

        [Fact]
        public void Enviar_MandaOsVolumesMarcadosDaSolicitacaoAceita()
        {
            // Request in situation 2 (accepted), with volumes in situation 1.
            var controle = Gerenciamento(2, 1);

            ComDialogo<SelecionarVolumesForm>(
                () => Clicar(controle, "repositoryItemButtonEditEnviar", "Enviar"),
                dialogo =>
                {
                    var grade = Campo<GridView>(dialogo, "gridView");
                    // Clearing first, then selecting row 1, sends only the second volume, id 2.
                    grade.ClearSelection();
                    grade.SelectRow(1);
                    Campo<SimpleButton>(dialogo, "btnConfirmar").PerformClick();
                });

            var envio = JObject.Parse(_servidor.ChamadasPara("/ProntuarioSolicitacao/EnviarVolumesSolicitacao").Single().Item3);
            Assert.Equal(5, (int)envio["Solicitacao"]["Id"]);
            Assert.Equal(new[] { 2 }, envio["Volumes"].Select(v => (int)v["IdProntuarioVolume"]));
        }

        [Fact]
        public void SolicitacoesDoPaciente_CancelarGravaASolicitacaoCancelada()
        {
            // As the volume manager builds it: the designer's constructor, then Iniciar and the patient.
            _servidor.Respostas["/ProntuarioSolicitacao/RecuperarSolicitacoesDoPaciente"] = Solicitacao(1, 1);
            _servidor.Respostas["/ProntuarioVolume/EditarProntuarioSolicitacao"] = "ECO";
            // Built as the volume manager builds it: the parameterless constructor first, then
            // Iniciar, then the patient.
            var controle = Mostrar(new ProntuarioSolicitacaoConsultaControl());
            controle.Iniciar(_servidor.CriarSistema());
            controle.AlterarPaciente(new RENSATO.Entities.Gemed.Base.Entities.Paciente { Id = 1 });
            Campo<GridView>(controle, "gridViewSolicitacao").FocusedRowHandle = 0;

            var cancelar = Campo<RepositoryItemButtonEdit>(controle, "repositoryItemButtonEditCancelar");
            // RaiseButtonClick is a non-public method of the repository item. It fires the item's
            // ButtonClick handlers for button 0, which is the cancel button.
            var mensagens = FecharMensagens(() => typeof(RepositoryItemButtonEdit).GetMethod("RaiseButtonClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(cancelar, new object[] { null, new ButtonPressedEventArgs(cancelar.Buttons[0]) }));

            Assert.Contains("A Solicitação do Volume do Prontuário foi cancelada.", mensagens);
            var gravada = JObject.Parse(_servidor.ChamadasPara("/ProntuarioVolume/EditarProntuarioSolicitacao").Single().Item3);
            Assert.Equal(5, (int)gravada["Id"]);
            // Cancelling posts request 5 with Situacao 9.
            Assert.Equal(9, (int)gravada["Situacao"]);
        }

        [Fact]
        public void Recebimento_ConfirmaOsVolumesEntregues()
        {
            // Request in situation 3, with both volumes in situation 2, which is the state in
            // which receipt is confirmed.
            _servidor.Respostas["/ProntuarioSolicitacao/RecuperarSolicitacoesDoUsuario"] = Solicitacao(3, 2);
            _servidor.Respostas["/ProntuarioSolicitacao/ConfirmarRecebimentoVolumes"] = "{}";
            var controle = Mostrar(new ProntuarioSolicitacaoUsuarioControl());
            controle.Iniciar(_servidor.CriarSistema());
            // The returned task is not awaited. Esperar polls the grid instead.
            controle.AtualizarDadosAsync();
            var grade = Campo<GridControl>(controle, "gridControlSolicitacoesUsuario");
            Esperar(() => grade.DataSource != null);
            Campo<GridView>(controle, "gridViewSolicitacoes").FocusedRowHandle = 0;

            ComDialogo<ProntuarioVolumeRecebimentoForm>(
                () => typeof(ProntuarioSolicitacaoUsuarioControl).GetMethod("OnConfirmarRecebimento", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(controle, new object[] { null, EventArgs.Empty }),
                dialogo =>
                {
                    // Selecting every row confirms both volumes, 1 and 2, of request 5.
                    Campo<GridView>(dialogo, "gridView").SelectAll();
                    Campo<SimpleButton>(dialogo, "btnConfirmar").PerformClick();
                });

            var confirmacao = JObject.Parse(_servidor.ChamadasPara("/ProntuarioSolicitacao/ConfirmarRecebimentoVolumes").Single().Item3);
            Assert.Equal(5, (int)confirmacao["IdProntuarioSolicitacao"]);
            Assert.Equal(new[] { 1, 2 }, confirmacao["Volumes"].Select(v => (int)v["IdProntuarioVolume"]));
        }

        [Fact]
        public void MinhasSolicitacoes_CriadoComOSistema_CarregaAoAtualizar()
        {
            _servidor.Respostas["/ProntuarioSolicitacao/RecuperarSolicitacoesDoUsuario"] = Solicitacao(2, 1);
            // Uses the constructor that takes the Sistema, with no separate Iniciar call.
            // AtualizarDadosAsync must still load the list.
            var controle = Mostrar(new ProntuarioSolicitacaoUsuarioControl(_servidor.CriarSistema()));
            controle.AtualizarDadosAsync();
            var grade = Campo<GridControl>(controle, "gridControlSolicitacoesUsuario");

            Assert.True(Esperar(() => grade.DataSource != null), "the list did not load");
            Assert.Single((System.Collections.IList)grade.DataSource);
        }

        [Fact]
        public void MinhasSolicitacoes_RespostaInvalidaAoRecarregar_AvisaOErro()
        {
            _servidor.Respostas["/ProntuarioSolicitacao/RecuperarSolicitacoesDoUsuario"] = Solicitacao(2, 1);
            var controle = Mostrar(new ProntuarioSolicitacaoUsuarioControl(_servidor.CriarSistema()));
            var grade = Campo<GridControl>(controle, "gridControlSolicitacoesUsuario");
            controle.AtualizarDadosAsync();
            Esperar(() => grade.DataSource != null);

            // The second load gets HTML instead of JSON.
            _servidor.Respostas["/ProntuarioSolicitacao/RecuperarSolicitacoesDoUsuario"] = "<html>Serviço indisponível</html>";
            System.Threading.Tasks.Task recarga = null;
            // The wait runs inside FecharMensagens, so the error box is closed while the task
            // finishes.
            var mensagens = FecharMensagens(() => { recarga = controle.AtualizarDadosAsync(); Esperar(() => recarga.IsCompleted); });

            // The task must end without a fault, show the error, and keep the earlier list of one
            // request bound.
            Assert.False(recarga.IsFaulted);
            Assert.Contains("Ocorreu um erro ao carregar a lista de Solicitações de Prontuário. Contate a Equipe de Suporte.", mensagens);
            Assert.Single((System.Collections.IList)grade.DataSource);
        }

        [Fact]
        public void Solicitacoes_RespostaInvalidaAoRecarregar_AvisaEEscondeOProgresso()
        {
            var controle = Gerenciamento(1, 1);
            _servidor.Respostas["/ProntuarioSolicitacao/RecuperarSolicitacoesDosLocaisDoUsuario"] = "<html>Serviço indisponível</html>";
            var progresso = Campo<Control>(controle, "progressPanel");

            // The wait ends once the progress panel hides, which must happen even when the load
            // fails.
            var mensagens = FecharMensagens(() => { controle.AtualizarDados(); Esperar(() => !progresso.Visible); });

            Assert.Contains("Ocorreu um erro ao carregar a lista de Solicitações de Prontuário. Contate a Equipe de Suporte.", mensagens);
            Assert.False(progresso.Visible);
        }

        [Fact]
        public void VolumesDoPaciente_FiltroDeTodos_NaoPedeSoOsAtivos()
        {
            // Calls the view model directly, with no control.
            var viewModel = new ProntuarioVolumeConsultaControlViewModel(_servidor.CriarSistema(), new RENSATO.Entities.Gemed.Base.Entities.Paciente { IdPaciente = 1 });

            viewModel.ObterDados(RENSATO.Entities.Gemed.Base.Enums.CRUDBaseFiltroStatus.Todos);

            string consulta = _servidor.ChamadasPara("/ProntuarioVolume/RecuperarListaProntuariosVolume").Single().Item2;
            Assert.Contains("idPaciente=1", consulta);
            Assert.DoesNotContain("status=", consulta);
        }

        [Fact]
        public void BuscaPorPaciente_VolumeSemNome_NaoFalhaEAchaPelosOutros()
        {
            // Volume 1 comes without the patient's name; volume 2 of the same request has it.
            string lSemNome = Solicitacao(2, 1).Replace(VOLUME_1, VOLUME_1.Replace("\"NomePaciente\":\"João Pedro Almeida\",", ""));
            // With NomePaciente removed from VOLUME_1, the search must skip the missing name
            // rather than fail, and still match request 5 through volume 2.
            _servidor.Respostas["/ProntuarioSolicitacao/RecuperarSolicitacoesDoUsuario"] = lSemNome;
            var usuario = Mostrar(new ProntuarioSolicitacaoUsuarioControl());
            usuario.Iniciar(_servidor.CriarSistema());
            usuario.AtualizarDadosAsync();
            var gradeUsuario = Campo<GridControl>(usuario, "gridControlSolicitacoesUsuario");
            Esperar(() => gradeUsuario.DataSource != null);
            // Lowercase "joão" is expected to find the name written with a capital letter.
            Campo<TextEdit>(usuario, "ipTextEditPaciente").Text = "joão";
            Assert.Single((System.Collections.IList)gradeUsuario.DataSource);

            var gerenciamento = Gerenciamento(1, 1);
            var grade = Campo<GridControl>(gerenciamento, "gridControlSolicitacoes");
            // Gerenciamento has already loaded the normal reply, so the name-less reply takes
            // effect only on this reload.
            _servidor.Respostas["/ProntuarioSolicitacao/RecuperarSolicitacoesDosLocaisDoUsuario"] = lSemNome;
            grade.DataSource = null;
            gerenciamento.AtualizarDados();
            Esperar(() => grade.DataSource != null);
            Campo<TextEdit>(gerenciamento, "ipTextEditPaciente").Text = "joão";
            Assert.Single((System.Collections.IList)grade.DataSource);
        }

        [Fact]
        public void Devolucao_DevolveOsVolumesEmprestadosDoLocal()
        {
            _servidor.Respostas["/ProntuarioLocalResponsavel/"] = "[{\"Id\":1,\"Nome\":\"Arquivo Central\",\"Status\":\"A\"}]";
            _servidor.Respostas["/ProntuarioVolume/RecuperarVolumesEmprestados"] = "[" + VOLUME_2 + "]";
            _servidor.Respostas["/ProntuarioSolicitacao/DevolverVolumes"] = "[]";
            var controle = Mostrar(new ProntuarioVolumeDevolucaoConsultaControl());
            controle.Iniciar(_servidor.CriarSistema());
            controle.AtualizarDados();
            // Two loads are made, and only the last recorded query is checked. That query must
            // carry idProntuarioLocalPadrao=1, the id of the one location given above.
            controle.AtualizarDados();
            var grade = Campo<GridControl>(controle, "gridControl");
            Esperar(() => grade.DataSource != null);
            Assert.Contains("idProntuarioLocalPadrao=1", _servidor.ChamadasPara("/ProntuarioVolume/RecuperarVolumesEmprestados").Last().Item2);
            // Selects the one lent volume before the return is confirmed.
            Campo<GridView>(controle, "gridView").SelectAll();

            ComDialogo<ProntuarioVolumeDevolucaoForm>(
                () => typeof(ProntuarioVolumeDevolucaoConsultaControl).GetMethod("OnDevolver", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(controle, new object[] { null, EventArgs.Empty }),
                dialogo => Campo<SimpleButton>(dialogo, "btnConfirmar").PerformClick());

            var devolucao = JObject.Parse(_servidor.ChamadasPara("/ProntuarioSolicitacao/DevolverVolumes").Single().Item3);
            // Only VOLUME_2 is in the lent list, so the return posts only id 2.
            Assert.Equal(new[] { 2 }, devolucao["Volumes"].Select(v => (int)v["IdProntuarioVolume"]));
        }

        [Fact]
        public void Controle_UsuarioSemLocal_NaoVeAsAbasDoArquivo()
        {
            // The user has only the cpSolicitarVolumeProntuario right and no location. Only the
            // user's own requests tab should show.
            _servidor.Respostas["/api/seguranca/PermissaoObjetos/"] = "[{\"IdPermissaoObjetos\":9,\"NomeObjeto\":\"cpSolicitarVolumeProntuario\"}]";
            _servidor.Respostas["/ProntuarioLocalResponsavel/"] = "[]";
            var controle = Mostrar(new ProntuarioControleControl(_servidor.CriarSistema()));
            // DoEvents lets queued startup work on the UI thread run before the tabs are checked.
            Application.DoEvents();

            Assert.True(Campo<XtraTabPage>(controle, "tabMinhasSolicitacoes").PageVisible);
            Assert.False(Campo<XtraTabPage>(controle, "tabSolicitacoes").PageVisible);
            Assert.False(Campo<XtraTabPage>(controle, "tabDevolucoes").PageVisible);
            // The rights query names the control's full type as processo, URL-encoded in the query
            // string.
            Assert.Contains("processo=RENSATO.UI.Windows.PEP.SAME.ProntuarioControleControl", Uri.UnescapeDataString(_servidor.ChamadasPara("/api/seguranca/PermissaoObjetos/").Single().Item2));
        }

        [Fact]
        public void Controle_SemODireito_EscondeMinhasSolicitacoesSemErroEAbreNaAbaQueMostra()
        {
            // No rights but one location: the own requests tab hides without an error box, and the
            // requests tab shows.
            _servidor.Respostas["/api/seguranca/PermissaoObjetos/"] = "[]";
            _servidor.Respostas["/ProntuarioLocalResponsavel/"] = "[{\"Id\":1,\"Nome\":\"Arquivo Central\",\"Status\":\"A\"}]";
            ProntuarioControleControl controle = null;
            var mensagens = FecharMensagens(() =>
            {
                controle = Mostrar(new ProntuarioControleControl(_servidor.CriarSistema()));
                Application.DoEvents();
            });

            Assert.Empty(mensagens);
            Assert.False(Campo<XtraTabPage>(controle, "tabMinhasSolicitacoes").PageVisible);
            Assert.True(Campo<XtraTabPage>(controle, "tabSolicitacoes").PageVisible);
            // Devoluções, shown first, stays selected when Solicitações is put back before it: the strip, the page shown and the data asked agree.
            Assert.Same(Campo<XtraTabPage>(controle, "tabDevolucoes"), Campo<XtraTabControl>(controle, "tabControlSolicitacoes").SelectedTabPage);
            Assert.True(Campo<XtraTabPage>(controle, "tabDevolucoes").Visible);
            // Because Devoluções stays selected, the requests list is never asked for.
            Assert.Empty(_servidor.ChamadasPara("/ProntuarioSolicitacao/RecuperarSolicitacoesDosLocaisDoUsuario"));
        }

        [Fact]
        public void Gerenciador_SemODireitoAvisaEDesabilita_ComEleHabilita()
        {
            ProntuarioVolumeGerenciadorControl controle = null;
            // No PermissaoObjetos reply is set yet. Building the control shows the no-permission
            // message and disables the tab control.
            var mensagens = FecharMensagens(() => controle = new ProntuarioVolumeGerenciadorControl(_servidor.CriarSistema()));

            Assert.Contains("Você não possui permissão para gerenciar este processo.", mensagens);
            Assert.False(Campo<XtraTabControl>(controle, "tabControlManutencaoVolumesProntuario").Enabled);

            // Once the right is answered, a new instance opens enabled and shows no message.
            _servidor.Respostas["/api/seguranca/PermissaoObjetos/"] = "[{\"IdPermissaoObjetos\":9,\"NomeObjeto\":\"cpGerenciarVolumesProntuario\"}]";
            mensagens = FecharMensagens(() => controle = new ProntuarioVolumeGerenciadorControl(_servidor.CriarSistema()));

            Assert.Empty(mensagens);
            Assert.True(Campo<XtraTabControl>(controle, "tabControlManutencaoVolumesProntuario").Enabled);
        }
    }
}
