/*
 * Drives the authorisation screens end to end on live forms and a running server. Each test builds
 * a session with NovoSistema, opens a screen and reaches its private controls through Campo, which
 * reflects over the form's type and then each base type. Consulta wraps the search screen: it
 * shows the screen, lets its load finish, picks a patient, and then finds rows, focuses them and
 * clicks toolbar buttons on the grid. A modal dialog blocks the test that opened it, so the dialog
 * is answered from a WinForms timer whose Tick runs inside the dialog's own message loop;
 * Responder does this for message boxes and records their texts in order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ValreNia.Sistema;
using Xunit;

namespace wcGmcAutorizacao.Tests
{
    /// <summary>
    /// The authorisation screens of 100 as the program joins them, on the stand-in server's store (127.0.0.1:8089): patient 1 has
    /// autorizações 11 (Saúde Sul, SP/SADT, two agendas, lot 000101) and 13 (IPE, a consultation, one agenda); patient 2 has a
    /// card on Unimed (convênio 7, plano 3). The patient is picked through the picker's own load (as the search screen hands it
    /// back); modal windows are answered from a timer, as a user would.
    /// </summary>
    public class AutorizacaoTests
    {
        public AutorizacaoTests()
        {
            // xUnit builds a fresh instance for each test, so every test sets pt-BR on its own
            // thread before any screen formats or parses a value such as 1.318,50.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
        }

        /// <summary>
        /// Builds the session every screen here needs: system, client, company 16 and user 1, with
        /// the server URL and the binary path as parameters. ImprimeGuiaTISS = "s" is added only
        /// when pImprimeGuiaTISS is true, which only the TISS print test asks for.
        /// </summary>
        private static Sistema NovoSistema(bool pImprimeGuiaTISS = false)
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            sis.Empresa.IdEmpresa = 16;
            sis.Usuario.IdUsuario = 1;
            sis.Parametros.pAddItem("Sistema", "UrlServidor", "http://127.0.0.1:8089/");
            sis.Parametros.pAddItem("Sistema", "PathBin", AppDomain.CurrentDomain.BaseDirectory);
            if (pImprimeGuiaTISS)
                sis.Parametros.pAddItem("Parametros", "ImprimeGuiaTISS", "s");
            return sis;
        }

        private static T Campo<T>(object pTela, string pNome)
        {
            // The field may be declared by a base class (104's GridContainer under GridDevExpress.GridContainer).
            for (Type tipo = pTela.GetType(); tipo != null; tipo = tipo.BaseType)
            {
                // GetField with NonPublic does not return private fields declared on a base type,
                // so each level is asked in turn and the most derived declaration wins.
                FieldInfo campo = tipo.GetField(pNome, BindingFlags.NonPublic | BindingFlags.Instance);
                if (campo != null) return (T)campo.GetValue(pTela);
            }
            // Reached only when no type in the chain declares pNome, so a renamed control fails
            // with the type and field name instead of a bad cast.
            throw new MissingFieldException(pTela.GetType().Name, pNome);
        }

        /// <summary>Answers each message box that opens while pAcao runs (Yes/OK: the DialogResult given, in order) and returns their texts.</summary>
        private static List<string> Responder(Action pAcao, params DialogResult[] pRespostas)
        {
            var textos = new List<string>();
            // The using disposes the timer as soon as pAcao returns, so a box that opens later is
            // not answered.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Any visible form whose type name contains MessageBox counts as a box to
                    // answer.
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().FullName.Contains("MessageBox") && x.Visible);
                    if (f == null) return;
                    // Mono's message box paints its text, kept in the field msgbox_text.
                    textos.Add(Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f)));
                    // After the Add, textos.Count is the box's 1-based position. With the single
                    // answer Yes, the first box gets Yes and the second falls through to OK.
                    f.DialogResult = textos.Count <= pRespostas.Length ? pRespostas[textos.Count - 1] : DialogResult.OK;
                };
                timer.Start();
                pAcao();
            }
            return textos;
        }

        /// <summary>
        /// Holds one search screen for the span of a using block; Dispose closes it.
        /// </summary>
        private sealed class Consulta : IDisposable
        {
            public readonly frmConAutorizacao Tela;

            public Consulta(Sistema pSis, int pIdPaciente)
            {
                Tela = new frmConAutorizacao(pSis, new Parametros());
                Tela.Show();
                // DoEvents lets the shown form finish its load before the patient is picked, so
                // the grid is filled by the picker's own load.
                Application.DoEvents();
                Campo<usrSelecionaPaciente>(Tela, "usrSelecionaPaciente1").CarregaDadosPaciente(pIdPaciente);
            }

            /// <summary>
            /// Fetched on each access, so it reflects the form's view at that moment.
            /// </summary>
            public GridView Grade => Campo<GridView>(Tela, "gridViewConsulta");

            /// <summary>
            /// Gives null when no listed row has that Numero, which is how the tests show that a
            /// guide is absent or was removed.
            /// </summary>
            public DataRow Linha(string pNumero) => Enumerable.Range(0, Grade.DataRowCount).Select(i => Grade.GetDataRow(i)).FirstOrDefault(r => r["Numero"].ToString() == pNumero);

            /// <summary>
            /// Unlike Linha, First throws when the number is not listed, so a missing guide fails
            /// here instead of leaving the focus unchanged.
            /// </summary>
            public void Focar(string pNumero) => Grade.FocusedRowHandle = Enumerable.Range(0, Grade.DataRowCount).First(i => Grade.GetDataRow(i)["Numero"].ToString() == pNumero);

            /// <summary>
            /// The toolbar buttons are fields of the grid container and not of the form, so the
            /// container is read first, then its button is clicked.
            /// </summary>
            public void Botao(string pNome) => Campo<BarButtonItem>(Campo<CalleTia.GridContainer>(Tela, "gridContainer1"), pNome).PerformClick();

            public void Dispose() => Tela.Dispose();
        }

        [Fact]
        public void Consulta_ListaAsAutorizacoesDoPacienteComConvenioELote()
        {
            // Patient 1's list must show guide 11 with its insurer, plan and lot values, must show
            // guide 13, and must not show 12.
            using (var consulta = new Consulta(NovoSistema(), 1))
            {
                DataRow saudeSul = consulta.Linha("5521000011");
                Assert.NotNull(saudeSul);
                Assert.Equal("Saúde Sul", saudeSul["Convenio"]);
                Assert.Equal("Saúde Sul Executivo", saudeSul["Plano"]);
                Assert.Equal("000101", saudeSul["ds_lote"]);
                Assert.NotNull(consulta.Linha("5521000013"));
                Assert.Null(consulta.Linha("5521000012"));
            }
        }

        [Fact]
        public void Excluir_AutorizacaoComAgendaERecusadaComAMensagemDaTela()
        {
            using (var consulta = new Consulta(NovoSistema(), 1))
            {
                // Guide 13 has an agenda. The first box is answered Yes, the refusal that follows
                // gets OK, and the row is still listed afterwards.
                consulta.Focar("5521000013");
                List<string> mensagens = Responder(() => consulta.Botao("buttonExcluir"), DialogResult.Yes);

                Assert.Equal(2, mensagens.Count);
                Assert.Contains("A autorização selecionada não pôde ser removida pois possui um ou mais vínculos.", mensagens[1]);
                Assert.NotNull(consulta.Linha("5521000013"));
            }
        }

        [Fact]
        public void Novo_GravaAAutorizacaoQueEntraNaListaEExcluiSemVinculos()
        {
            // The ticks modulo 10^9, after a "T", give a guide number that a row left by an
            // earlier run is unlikely to share.
            string numero = "T" + DateTime.Now.Ticks % 1000000000;
            using (var consulta = new Consulta(NovoSistema(), 2))
            {
                // Waits for the registration form opened by barButtonNovo and stops at the first
                // tick that finds it. It then fills insurer 7, plan 3, the guide and the password,
                // and saves; Responder with no answers gives OK to every box the save raises.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var cadastro = Application.OpenForms.OfType<frmCadAutorizacao>().FirstOrDefault(f => f.Visible);
                    if (cadastro == null) return;
                    timer.Stop();
                    Campo<LookUpEdit>(cadastro, "cboConvenio").EditValue = 7;
                    Campo<LookUpEdit>(cadastro, "cboPlanoValidar").EditValue = 3;
                    Campo<TextEdit>(cadastro, "txtGuia").Text = numero;
                    Campo<TextEdit>(cadastro, "txtSenha").Text = "UN77";
                    Responder(() => Campo<BarButtonItem>(cadastro, "barButtonGravar").PerformClick());
                };
                timer.Start();
                // Returns only after the registration form closes, and the list then holds the new
                // guide.
                consulta.Botao("barButtonNovo");

                DataRow nova = consulta.Linha(numero);
                Assert.NotNull(nova);
                Assert.Equal("Unimed POA", nova["Convenio"]);
                Assert.Equal("C", nova["Tipo"]);

                consulta.Focar(numero);
                // Without links only the confirmation opens, so Single shows the delete went
                // through with no refusal, and Linha then gives null.
                List<string> mensagens = Responder(() => consulta.Botao("buttonExcluir"), DialogResult.Yes);
                Assert.Single(mensagens);
                Assert.Null(consulta.Linha(numero));
            }
        }

        [Fact]
        public void Editar_GravaAGuiaAntigaSemTrocarACarteiraAtualDoPaciente()
        {
            // Guide 15 (patient 4, Vida Plena) keeps the card of its day; the patient has a newer card since.
            Sistema sis = NovoSistema();
            // Opening by IdAutorizacao loads guide 15 as stored, and it is saved with no change;
            // an update notice among the boxes would mean the save touched the patient's card.
            var par = new Parametros();
            par.pAddItemDados("IdAutorizacao", 15);
            List<string> mensagens;
            using (var cadastro = new frmCadAutorizacao(sis, par))
            {
                cadastro.Show();
                Application.DoEvents();
                mensagens = Responder(() => Campo<BarButtonItem>(cadastro, "barButtonGravar").PerformClick());
                Assert.Equal(DialogResult.OK, cadastro.DialogResult);
            }

            Assert.DoesNotContain(mensagens, m => m.Contains("Dados do Convênio atualizados"));
            // A new guide for the patient on that insurer still brings the newer card.
            var nova = new Parametros();
            nova.pAddItemDados("IdPaciente", 4);
            nova.pAddItemDados("IdConvenio", 12);
            // Never shown: the card fields are already filled when the constructor returns, and
            // they must hold the patient's newer card.
            using (var cadastro = new frmCadAutorizacao(sis, nova))
            {
                Assert.Equal("0770000012340001", Campo<TextEdit>(cadastro, "txtMatricula").Text);
                Assert.Equal(new DateTime(2026, 6, 30), Campo<DateEdit>(cadastro, "dtValidadeCarteira").DateTime);
            }
        }

        [Fact]
        public void ImprimirGuiaTISS_VisualizaASpSadtPela083EHabilitaAConsultaSoParaGuiasDeConsulta()
        {
            // The parameter is on. The consultation-guide button is checked after each focus
            // change: enabled on guide 13, disabled on guide 11.
            using (var consulta = new Consulta(NovoSistema(pImprimeGuiaTISS: true), 1))
            {
                var guiaConsulta = Campo<BarButtonItem>(consulta.Tela, "_BotaoImprimirGuiaConsulta");
                consulta.Focar("5521000013");
                Assert.True(guiaConsulta.Enabled);
                consulta.Focar("5521000011");
                Assert.False(guiaConsulta.Enabled);

                string previa = null;
                // The preview is found as any visible modal form. Its txtConteudo is searched
                // through all nested controls and its text kept, then the form is closed so
                // PerformClick can return.
                using (var timer = new Timer { Interval = 150 })
                {
                    timer.Tick += (s, e) =>
                    {
                        Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Modal);
                        if (f == null) return;
                        timer.Stop();
                        previa = f.Controls.Find("txtConteudo", true).FirstOrDefault()?.Text;
                        f.Close();
                    };
                    timer.Start();
                    Campo<BarButtonItem>(consulta.Tela, "_BotaoImprimirGuiaSPADT").PerformClick();
                }
                // Guide 11's preview must list its procedure and the total line in pt-BR format.
                Assert.Contains("Sessão de quimioterapia endovenosa", previa);
                Assert.Contains("64 - Total geral da guia R$: 1.318,50", previa);
            }
        }

        [Fact]
        public void ConPrecoCH_MostraOPrecoDoExameNoConvenioENoPlano()
        {
            using (var tela = new frmConPrecoCH(NovoSistema(), new Parametros()))
            {
                tela.Show();
                Application.DoEvents();
                // Insurer 5, plan 1. Exam 1's Valor matches QtdeCh × VlChVigente: 380 × 0.62 =
                // 235.60, in price group 1.
                Campo<LookUpEdit>(tela, "cboConvenio").EditValue = 5;
                Campo<LookUpEdit>(tela, "cboPlano").EditValue = 1;
                Campo<SimpleButton>(tela, "cmdConsultar").PerformClick();

                var precos = (DataTable)Campo<GridControl>(tela, "gridControlConsulta").DataSource;
                DataRow eco = precos.Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["IdExame"]) == 1);
                Assert.Equal(380m, eco["QtdeCh"]);
                Assert.Equal(0.62m, eco["VlChVigente"]);
                Assert.Equal(235.60m, eco["Valor"]);
                Assert.Equal(1, eco["IdGrupoPreco"]);
            }
        }
    }
}
