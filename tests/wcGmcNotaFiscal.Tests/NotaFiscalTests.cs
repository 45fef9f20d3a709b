/*
 * Exercises the invoice screens against the server. NovoSistema builds a clinic-16 session whose
 * UtilizaNFSE parameter chooses plain or electronic invoices, UmaNota builds a one-item invoice
 * DataSet, and NotaNoServidor reads an invoice back through the web service to check what was
 * stored. Manutencao wraps the upkeep screen with a fixed period and every enabled situation
 * checked. Campo reads a private field declared on the form's own type. AoAbrir arms a timer that
 * acts once on the first visible form matching a type name, which is how the tests answer the
 * dialogs that block the click that opened them.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RENSATO.Entities.Gemed.Faturamento.Entities;
using ValreNia.Sistema;
using Xunit;

namespace wcGmcNotaFiscal.Tests
{
    /// <summary>
    /// The invoice screens as the program joins them, on the stand-in server's store (clinic 16, invoices 101, 108, 109):
    /// frmManutencao lists a period and opens frmCancelarNF by name (Sistema.ShowFormDialogCS); frmNovaNota computes the
    /// withholdings and saves through frmImprimir; frmReenvio posts the e-mail request. Modal windows are answered from a
    /// timer, as a user would.
    /// </summary>
    public class NotaFiscalTests
    {
        public NotaFiscalTests()
        {
            // The program runs in its users' culture (the screens compare "0,00").
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
        }

        /// <summary>
        /// pUtilizaNFSE defaults to N; the tests pass S where the screens must take the NFS-e path.
        /// IdClinica goes in twice, as a data item and under the Clinica section.
        /// </summary>
        private static Sistema NovoSistema(string pUtilizaNFSE = "N")
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "CymeRia";
            sis.Cliente.Nome = "EVSATO";
            sis.Empresa.IdEmpresa = 16;
            sis.Usuario.IdUsuario = 1;
            sis.Parametros.pAddItem("Sistema", "UrlServidor", "http://127.0.0.1:8089/");
            sis.Parametros.pAddItem("Sistema", "PathBin", AppDomain.CurrentDomain.BaseDirectory);
            sis.Parametros.pAddItemDados("IdClinica", 16);
            sis.Parametros.pAddItem("Clinica", "IdClinica", 16);
            sis.Parametros.pAddItem("Clinica", "UtilizaNFSE", pUtilizaNFSE);
            return sis;
        }

        private static T Campo<T>(object pTela, string pNome)
        {
            // Looks only at the runtime type's own declarations, with no walk up the base types;
            // that is why Err is read through Inherited_Form further down.
            return (T)pTela.GetType().GetField(pNome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pTela);
        }

        /// <summary>Runs pAcao on the first open form whose type name contains pTipo, once it shows.</summary>
        private static void AoAbrir(string pTipo, Action<Form> pAcao)
        {
            // Returns at once. The Tick polls every 100 ms until a match is visible, then stops
            // after one call, so each AoAbrir handles exactly one form. Matching is on a substring
            // of the full type name.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().FullName.Contains(pTipo) && x.Visible);
                if (f == null) return;
                timer.Stop();
                pAcao(f);
            };
            timer.Start();
        }

        private static NotaFiscal.dsNotaFiscal.NotaFiscalRow NotaNoServidor(Sistema pSis, int pIdNFiscal)
        {
            var ws = (NotaFiscal.NotaFiscal)pSis.CriarWebService(typeof(NotaFiscal.NotaFiscal));
            return ws.GetNotasFiscais(pSis.SessaoInfoGerar(), new DateTime(2000, 1, 1), new DateTime(2100, 1, 1), 16, new[] { 'A', 'I', 'C' }, false)
                .FirstOrDefault(n => n.IdNFiscal == pIdNFiscal);
        }

        /// <summary>
        /// Holds the upkeep screen for the span of a using block; Dispose closes it.
        /// </summary>
        private sealed class Manutencao : IDisposable
        {
            public readonly frmManutencao Tela;

            public Manutencao(Sistema pSis)
            {
                Tela = new frmManutencao(pSis, new Parametros());
                Tela.Show();
                Application.DoEvents();
                // Every test starts from this period with all enabled situations checked; the
                // listing test moves the start date later by hand.
                Campo<DateEdit>(Tela, "dtePeriodoInicio").EditValue = new DateTime(2026, 11, 1);
                Campo<DateEdit>(Tela, "dtePeriodoFim").EditValue = new DateTime(2026, 12, 31);
                MarcarTodasAsSituacoes();
            }

            public void MarcarTodasAsSituacoes()
            {
                // As a user can: the items the screen left enabled ("Aberta" is off while the period is by emission date).
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem lItem in Campo<CheckedComboBoxEdit>(Tela, "ccbSituacao").Properties.Items)
                    if (lItem.Enabled)
                        lItem.CheckState = CheckState.Checked;
            }

            public GridView Notas => Campo<GridView>(Tela, "gridViewNotasFiscais");

            public void Consultar() => Clicar("cmdConsultar");

            /// <summary>Opens the tab page that holds the button, as the user does, and clicks it.</summary>
            public void Clicar(string pBotao)
            {
                var botao = Campo<SimpleButton>(Tela, pBotao);
                // Walks up from the button to its tab page and selects that page first, so the
                // click runs with the button's own tab current. The loop expects the button to sit
                // inside some XtraTabPage.
                Control aba = botao.Parent;
                while (!(aba is DevExpress.XtraTab.XtraTabPage)) aba = aba.Parent;
                ((DevExpress.XtraTab.XtraTabControl)aba.Parent).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)aba;
                botao.PerformClick();
            }

            /// <summary>
            /// The ids come in the view's row order, so an id's index here is the row handle that
            /// CancelarOuDescancelar focuses.
            /// </summary>
            public int[] Ids() => Enumerable.Range(0, Notas.DataRowCount).Select(i => Convert.ToInt32(Notas.GetDataRow(i)["IdNFiscal"])).ToArray();

            /// <summary>
            /// Single throws if the id is missing or listed twice.
            /// </summary>
            public string Situacao(int pId) => Enumerable.Range(0, Notas.DataRowCount).Select(i => Notas.GetDataRow(i))
                .Single(r => Convert.ToInt32(r["IdNFiscal"]) == pId)["Situacao"].ToString();

            /// <summary>Focuses the invoice and confirms the "Cancelar" action (the caption reads "Descancelar" on a cancelled one).</summary>
            public void CancelarOuDescancelar(int pId)
            {
                // Array.IndexOf gives -1 when the id is not in the grid.
                Notas.FocusedRowHandle = Array.IndexOf(Ids(), pId);
                Campo<RadioGroup>(Tela, "rdgAcaoNF").EditValue = "Cancelar";
                Clicar("cmdConfirmar");
            }

            public void Dispose() => Tela.Dispose();
        }

        /// <summary>
        /// Builds an unsaved one-item invoice for payer 7 with gross 1000 and fixed withholdings.
        /// Its net is 1000 − 15 − 10 − 30 − 6.5 − 50 = 888.5, the value the print test expects.
        /// </summary>
        private static NotaFiscal.dsNotaFiscal UmaNota()
        {
            var ds = new NotaFiscal.dsNotaFiscal();
            var n = ds.NotaFiscal.NewNotaFiscalRow();
            n.IdClinica = 16;
            n.IdPortador = 7;
            n.Nome = "Unimed Porto Alegre";
            n.CNPJ_CPF = "87096616000196";
            n.Situacao = "A";
            n.StDistribuido = "L";
            n.DataRegistro = new DateTime(2026, 12, 10);
            n.VlBruto = n.VlBase = 1000m;
            n.VlIRRF = 15m;
            n.VlCSLL = 10m;
            n.VlCOFINS = 30m;
            n.VlPIS = 6.5m;
            n.VlISSQN = 50m;
            n.VlOutros = 0m;
            ds.NotaFiscal.AddNotaFiscalRow(n);
            var i = ds.NotaFiscalItem.NewNotaFiscalItemRow();
            // The item takes the IdNFiscal the new invoice row holds before saving, which links
            // the two inside the DataSet.
            i.IdNFiscal = n.IdNFiscal;
            i.Descricao = "SERVICOS MEDICOS";
            i.Valor = 1000m;
            ds.NotaFiscalItem.AddNotaFiscalItemRow(i);
            return ds;
        }

        [Fact]
        public void Imprimir_GuardaAImpressoraECalculaOLiquidoAteOSpoolerDoWindows()
        {
            var sis = NovoSistema();
            var ds = UmaNota();
            var par = new Parametros();
            par.pAddItemDados("DsNotaFiscal", ds);
            par.pAddItemDados("IdClinica", 16);
            // Creates the registry key that the screen writes the chosen printer under, so its
            // Impressoras subkey can be read afterwards; the empty block only closes the key.
            using (Microsoft.Win32.RegistryKey k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\Valrenia\CymeRia")) { }
            // Without installed printers the screen says so (a modal box) while it opens.
            AoAbrir("MessageBox", f => f.DialogResult = DialogResult.OK);
            using (var f = new frmImprimir(sis, par))
            {
                f.Show();
                // Both EditValue and Text are set, so whichever one the screen reads holds the
                // printer name.
                Campo<ComboBoxEdit>(f, "cboImpressora").EditValue = "Matricial NF";
                Campo<ComboBoxEdit>(f, "cboImpressora").Text = "Matricial NF";
                // lImprimeNF is private and called by reflection, which wraps what it throws in
                // TargetInvocationException. Inside it come the screen's message, the NF message,
                // the step-7 message and then the DllNotFoundException for the spooler.
                var e = Assert.Throws<TargetInvocationException>(() =>
                    typeof(frmImprimir).GetMethod("lImprimeNF", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null)).InnerException;

                Assert.Equal("Erro ao Imprimir.", e.Message);
                Assert.Equal("Erro ao Imprimir NF.", e.InnerException.Message);
                // The layout came from the server and the net value was worked out before the spooler call (winspool.drv).
                Assert.Contains("Passo = 7", e.InnerException.InnerException.Message);
                Assert.IsType<DllNotFoundException>(e.InnerException.InnerException.InnerException);
                // 888.5 was written into the DataSet before the spooler call failed.
                Assert.Equal(888.5m, (decimal)ds.NotaFiscal[0]["VlLiquido"]);
                Assert.Equal("Matricial NF", Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Valrenia\CymeRia\Impressoras").GetValue("NotaFiscal"));
                // The failed print leaves the screen unconfirmed.
                Assert.False(Campo<bool>(f, "cConfirmado"));
            }
        }

        [Fact]
        public void NovaNota_CalculaAsRetencoesDoValorEGravaANotaNumerada()
        {
            var sis = NovoSistema();
            var par = new Parametros();
            par.pAddItemDados("IncluirPortador", true);
            using (var f = new frmNovaNota(sis, par))
            {
                f.Show();
                Application.DoEvents();
                // The payer picked in the picker: Unimed (IRRF 1,5 %, Lei 10.925 withheld, ISSQN not withheld at this clinic).
                Campo<wcGmcUserControls.usrPortador>(f, "txtPortador").CarregaDadosPortador(7);
                Campo<TextEdit>(f, "txtIE").Text = "096001234";
                Campo<TextEdit>(f, "txtDescItem0").Text = "SERVICOS MEDICOS PRESTADOS EM 12/2026";
                Campo<TextEdit>(f, "txtVlItem0").Text = "12000,00";

                // Convert.ToDecimal parses the field texts with the pt-BR culture set in the
                // constructor.
                decimal[] retencoes = new[] { "txtVlIRRF", "txtVlISSQN", "txtVlPiss", "txtVlCofins", "txtVlCSLL" }
                    .Select(c => Convert.ToDecimal(Campo<TextEdit>(f, c).Text)).ToArray();
                // IRRF 1,5 %; ISSQN not withheld; PIS 0,65 %, COFINS 3 %, CSLL 1 % of the clinic (Lei 10.925).
                Assert.Equal(new[] { 180m, 0m, 78m, 360m, 120m }, retencoes);
                // Net = 12000 − 180 − 0 − 78 − 360 − 120 = 11262, shown with the pt-BR thousands
                // dot.
                Assert.Equal("11.262,00", Campo<LabelControl>(f, "lblVlLiquido").Text);

                int numero = 0;
                // Without installed printers frmImprimir says so while it opens; the number is typed by hand ("M").
                AoAbrir("MessageBox", m => m.DialogResult = DialogResult.OK);
                // Both timers are armed before the click, because btnGerarNF blocks until
                // frmImprimir closes. The manual number is read from txtNumero before OK, so it
                // can be compared with the stored one.
                AoAbrir("frmImprimir", i =>
                {
                    Campo<RadioGroup>(i, "rdgSelecao").EditValue = "M";
                    numero = Convert.ToInt32(Campo<TextEdit>(i, "txtNumero").Text);
                    Campo<SimpleButton>(i, "cmdOK").PerformClick();
                });
                Campo<SimpleButton>(f, "btnGerarNF").PerformClick();

                Assert.Equal(DialogResult.OK, f.DialogResult);
                int id = Convert.ToInt32(f.pParametrosRetorno.pGetItemDados("IdNFiscal").Valor);
                var gravada = NotaNoServidor(sis, id);
                Assert.Equal("Unimed Porto Alegre", gravada.Nome);
                Assert.Equal(numero, gravada.Numero);
                Assert.Equal("I", gravada.Situacao);
                Assert.Equal(12000m, gravada.VlBruto);
                Assert.Equal(180m, gravada.VlIRRF);
                Assert.Equal("87096616000196", gravada.CNPJ_CPF);
                Assert.Equal(78m, gravada.VlPIS);
            }
        }

        [Fact]
        public void NovaNota_EditaNotaAbertaEGravaOItemAlteradoSemDuplicar()
        {
            var sis = NovoSistema();
            // An open invoice (not printed yet) with one item, as stored.
            var ds = UmaNota();
            // Numero 0 stores the invoice as open. GravarNotaFiscal takes the DataSet by ref, and
            // the id is read from it afterwards.
            ds.NotaFiscal[0].Numero = 0;
            ds.NotaFiscal[0].VlBaseCOFINS = 1000m;
            var ws = (NotaFiscal.NotaFiscal)sis.CriarWebService(typeof(NotaFiscal.NotaFiscal));
            ws.GravarNotaFiscal(sis.SessaoInfoGerar(), ref ds);
            int id = ds.NotaFiscal[0].IdNFiscal;

            var par = new Parametros();
            par.pAddItemDados("IdNFiscal", id);
            par.pAddItemDados("IdPortador", 7);
            using (var f = new frmNovaNota(sis, par))
            {
                f.Show();
                Application.DoEvents();
                // Only the description changes. The invoice then goes through frmImprimir with a
                // manual number, whose value is not checked here.
                Campo<TextEdit>(f, "txtDescItem0").Text = "SERVICOS MEDICOS PRESTADOS EM 12/2026";
                AoAbrir("MessageBox", m => m.DialogResult = DialogResult.OK);
                AoAbrir("frmImprimir", i =>
                {
                    Campo<RadioGroup>(i, "rdgSelecao").EditValue = "M";
                    Campo<SimpleButton>(i, "cmdOK").PerformClick();
                });
                Campo<SimpleButton>(f, "btnGerarNF").PerformClick();
            }

            // The item is updated in place: still one item, with the new description.
            DataTable itens = ws.NotaFiscalCompleto(sis.SessaoInfoGerar(), id).Tables["NotaFiscalItem"];
            Assert.Equal(new[] { "SERVICOS MEDICOS PRESTADOS EM 12/2026" }, itens.Rows.Cast<DataRow>().Select(r => r["Descricao"].ToString()).ToArray());
            Assert.NotEqual(0, NotaNoServidor(sis, id).Numero);
        }

        [Fact]
        public void NovaNota_EditaNotaSemImpostosGravados()
        {
            var sis = NovoSistema();
            // An open invoice stored without withholdings or fees: those columns are null.
            var ds = UmaNota();
            ds.NotaFiscal[0].Numero = 0;
            // The typed-row properties take decimals, so the columns are nulled through the string
            // indexer with DBNull.Value.
            foreach (string lColuna in new[] { "VlIRRF", "VlCSLL", "VlCOFINS", "VlPIS", "VlISSQN", "VlOutros" })
                ds.NotaFiscal[0][lColuna] = DBNull.Value;
            var ws = (NotaFiscal.NotaFiscal)sis.CriarWebService(typeof(NotaFiscal.NotaFiscal));
            ws.GravarNotaFiscal(sis.SessaoInfoGerar(), ref ds);

            var par = new Parametros();
            par.pAddItemDados("IdNFiscal", ds.NotaFiscal[0].IdNFiscal);
            par.pAddItemDados("IdPortador", 7);
            using (var f = new frmNovaNota(sis, par))
            {
                f.Show();
                Application.DoEvents();
                // The screen must load such a row: the title for an unprinted invoice, the stored
                // item and a gross of 1.000,00.
                Assert.Equal("Informações da Nota Fiscal - Não Impressa", Campo<Label>(f, "lblTitulo").Text);
                Assert.Equal("SERVICOS MEDICOS", Campo<TextEdit>(f, "txtDescItem0").Text);
                Assert.Equal("1.000,00", Campo<LabelControl>(f, "lblVlBruto").Text);
            }
        }

        [Fact]
        public void NovaNota_TrocarParaPortadorAbaixoDoLimiteSemRetencaoTiraOAvisoEABaseCofins()
        {
            var sis = NovoSistema();
            // IPE Saúde was invoiced 4.000,00 this month, with nothing withheld.
            var ds = UmaNota();
            var n = ds.NotaFiscal[0];
            n.IdPortador = 5;
            n.Nome = "IPE Saúde";
            n.CNPJ_CPF = "92829100000143";
            n.Numero = 0;
            // DataRegistro is now, so this invoice counts toward payer 5's total for the current
            // month.
            n.DataRegistro = DateTime.Now;
            n.VlBruto = n.VlBase = 4000m;
            // Every run stores another such invoice and the month's total only grows, which is why
            // the later check is > 5000 and not an exact base.
            n.VlIRRF = n.VlCSLL = n.VlCOFINS = n.VlPIS = 0m;
            ((NotaFiscal.NotaFiscal)sis.CriarWebService(typeof(NotaFiscal.NotaFiscal))).GravarNotaFiscal(sis.SessaoInfoGerar(), ref ds);

            var par = new Parametros();
            par.pAddItemDados("IncluirPortador", true);
            using (var f = new frmNovaNota(sis, par))
            {
                f.Show();
                Application.DoEvents();
                Campo<TextEdit>(f, "txtDescItem0").Text = "SERVICOS MEDICOS PRESTADOS EM 12/2026";
                Campo<TextEdit>(f, "txtVlItem0").Text = "2000,00";
                var portador = Campo<wcGmcUserControls.usrPortador>(f, "txtPortador");

                // With this invoice IPE's month goes over 5.000,00: the notice shows and the COFINS base is the month's total.
                portador.CarregaDadosPortador(5);
                Assert.True(Campo<PictureEdit>(f, "iInfRetencao").Visible);
                Assert.True(Convert.ToDecimal(Campo<TextEdit>(f, "txtVlBaseCofins").Text) > 5000m);

                // The user picks a payer with nothing invoiced this month: under 5.000,00, no notice and no COFINS base.
                portador.CarregaDadosPortador(9);
                Assert.False(Campo<PictureEdit>(f, "iInfRetencao").Visible);
                Assert.Equal(0m, Convert.ToDecimal(Campo<TextEdit>(f, "txtVlBaseCofins").Text));
            }
        }

        [Fact]
        public void NovaNota_ComNFSeVaiPeloConectorAteAAssinaturaDoLote()
        {
            // S puts both screens in NFS-e mode.
            var sis = NovoSistema("S");
            var par = new Parametros();
            par.pAddItemDados("IncluirPortador", true);
            // Both forms stay open together: the upkeep list is read before and after, to find the
            // invoice this generation stores.
            using (var m = new Manutencao(sis))
            using (var f = new frmNovaNota(sis, par))
            {
                m.Clicar("cmdConsultarTab2");
                int[] antes = m.Ids();
                f.Show();
                Application.DoEvents();
                Campo<wcGmcUserControls.usrPortador>(f, "txtPortador").CarregaDadosPortador(7);
                Campo<TextEdit>(f, "txtIE").Text = "096001234";
                Campo<TextEdit>(f, "txtDescItem0").Text = "SERVICOS MEDICOS PRESTADOS EM 12/2026";
                Campo<TextEdit>(f, "txtVlItem0").Text = "12000,00";

                string mensagem = null;
                AoAbrir("IPMessageBox", m =>
                {
                    // The box's text is spread over nested controls, so the texts of all its
                    // descendants are joined.
                    mensagem = string.Join(" | ", Descendentes(m).Select(c => c.Text));
                    m.Close();
                });
                // The click returns once the timer has closed the error box.
                Campo<SimpleButton>(f, "btnGerarNF").PerformClick();

                // The screen's DataSet was merged into the connector's (passo 7) and the NFS-e handed to NFEConnector (passo 8),
                // which stops where the batch is signed: the certificate is picked in Windows' dialog, which Mono lacks.
                Assert.Contains("Erro ao emitir nota fiscal. Passo = 8", mensagem);
                Assert.Contains("NFEConnector.GerarNotaFiscalServicoEletronica", mensagem);
                Assert.Contains("X509Certificate2UI", mensagem);

                // The invoice stored with its NFS-e is listed by the upkeep screen (not generated yet), where it can be resent.
                m.Clicar("cmdConsultarTab2");
                // Exactly one id must be new since the first query on this tab.
                int nova = Assert.Single(m.Ids().Except(antes));
                Assert.Equal("A", m.Situacao(nova));
            }
        }

        /// <summary>
        /// Depth-first, each parent before its children, over every nested control.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Descendentes(Control pRaiz)
        {
            foreach (Control c in pRaiz.Controls)
            {
                yield return c;
                foreach (Control d in Descendentes(c))
                    yield return d;
            }
        }

        [Fact]
        public void Manutencao_ListaAsNotasDoPeriodoEAsNaoGeradas()
        {
            using (var m = new Manutencao(NovoSistema()))
            {
                // First tab, by emission date: the printed and the cancelled invoice.
                m.Consultar();
                // OrderBy keeps the check independent of the grid's order.
                Assert.Equal(new[] { 108, 109 }, m.Ids().OrderBy(i => i).ToArray());
                Assert.Equal("C", m.Situacao(109));

                // A later start date drops 109 and keeps 108.
                Campo<DateEdit>(m.Tela, "dtePeriodoInicio").EditValue = new DateTime(2026, 12, 2);
                m.Consultar();
                Assert.Equal(new[] { 108 }, m.Ids());

                // Second tab: the invoices not printed yet ("Aberta"), registered in the last month.
                m.Clicar("cmdConsultarTab2");
                // Contains and not equality, because other tests store open invoices of their own.
                Assert.Contains(101, m.Ids());
                Assert.All(m.Ids(), i => Assert.Equal("A", m.Situacao(i)));
            }
        }

        [Fact]
        public void Manutencao_TrocarDeAbaEVoltarRefazAsAcoesDaPrimeiraConformeAPermissao()
        {
            // User 2 may not edit invoice numbers; user 1 is an administrator.
            foreach (int usuario in new[] { 2, 1 })
            {
                var sis = NovoSistema();
                sis.Usuario.IdUsuario = usuario;
                using (var m = new Manutencao(sis))
                {
                    // Captures the action values as loaded for this user; EditarNumero is present
                    // only for user 1.
                    var acoes = Campo<RadioGroup>(m.Tela, "rdgAcaoNF").Properties.Items;
                    string[] antes = acoes.Cast<DevExpress.XtraEditors.Controls.RadioGroupItem>().Select(i => i.Value.ToString()).ToArray();
                    Assert.Equal(usuario == 1, antes.Contains("EditarNumero"));

                    // The user clicks the second filter tab, then the first again.
                    var abas = Campo<DevExpress.XtraTab.XtraTabControl>(m.Tela, "tcFiltros");
                    foreach (int aba in new[] { 1, 0 })
                    {
                        abas.SelectedTabPageIndex = aba;
                        // Setting the index does not raise Click, and OnClick is protected, so it
                        // is called by reflection to run the screen's tab handler the way a user's
                        // click would.
                        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(abas, new object[] { EventArgs.Empty });
                    }

                    // After going to tab 1 and back to tab 0, the list must equal the one loaded
                    // first, with no action gained or lost.
                    Assert.Equal(antes, acoes.Cast<DevExpress.XtraEditors.Controls.RadioGroupItem>().Select(i => i.Value.ToString()).ToArray());
                }
            }
        }

        [Fact]
        public void Manutencao_CancelaComMotivoEDescancelaRestaurandoASituacao()
        {
            var sis = NovoSistema();
            using (var m = new Manutencao(sis))
            {
                m.Consultar();
                // Armed before the click, because frmCancelarNF opens modally and blocks it; the
                // reason is filled in and confirmed.
                AoAbrir("frmCancelarNF", f =>
                {
                    Campo<TextEdit>(f, "txtMotivo").Text = "Emitida para o tomador errado";
                    Campo<SimpleButton>(f, "btConfirmar").PerformClick();
                });
                // 108 must turn C both in the grid and on the server.
                m.CancelarOuDescancelar(108);
                Assert.Equal("C", m.Situacao(108));
                Assert.Equal("C", NotaNoServidor(sis, 108).Situacao);

                // Uncancelling asks for confirmation first, which is answered Yes.
                AoAbrir("MessageBox", f => f.DialogResult = DialogResult.Yes);
                m.CancelarOuDescancelar(108);
                // A numbered invoice goes back to "I" (printed).
                Assert.Equal("I", m.Situacao(108));
                Assert.Equal("I", NotaNoServidor(sis, 108).Situacao);
            }
        }

        [Fact]
        public void CancelarNF_SemMotivoAvisaENaoCancela()
        {
            var sis = NovoSistema();
            var par = new Parametros();
            // Invoice 108 with number 15 and StDistribuido L, and no NFS-e item, which plain mode
            // accepts.
            par.pAddItemDados("IdNFiscal", 108);
            par.pAddItemDados("NumeroNF", 15);
            par.pAddItemDados("StDistribuido", "L");
            using (var f = new frmCancelarNF(sis, par))
            {
                f.Show();
                // With txtMotivo empty, the confirm sets an error on it and leaves the form open.
                Campo<SimpleButton>(f, "btConfirmar").PerformClick();
                // Err is private on Inherited_Form, and Campo cannot reach it from the derived
                // form type.
                var err = (ErrorProvider)typeof(ValreNia.Sistema.Inherited_Form).GetField("Err", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                Assert.Equal("É obrigatório informar o motivo", err.GetError(Campo<TextEdit>(f, "txtMotivo")));
                Assert.True(f.Visible);
            }
            Assert.Equal("I", NotaNoServidor(sis, 108).Situacao);

            // In NFS-e mode the electronic invoice is a required parameter.
            var e = Assert.Throws<Exception>(() => new frmCancelarNF(NovoSistema("S"), par));
            Assert.Equal("Não foi enviado o parâmetro 'NFS-e'", e.Message);
        }

        [Fact]
        public void Reenvio_EmailInvalidoNaoEnviaEValidoPostaOPedido()
        {
            // A locally built NFS-e object is enough for the screen: its RPS number and e-mail
            // fill the label and the box.
            var nfse = new NotaFiscalServicoEletronica { IdNFSe = 3 };
            nfse.IdentificacaoRps.Numero = "4511";
            nfse.DataCompetencia = new DateTime(2026, 12, 3);
            nfse.NotaFiscal.Email = "faturamento@example.com";
            using (var f = new frmReenvio(NovoSistema("S"), nfse))
            {
                f.Show();
                Assert.Equal("4511", Campo<Label>(f, "lblNumeroNF").Text);
                Assert.Equal("faturamento@example.com", Campo<TextBox>(f, "txtEmail").Text);

                Campo<TextBox>(f, "txtEmail").Text = "sem-arroba";
                // The bad address raises a warning box, answered OK, and ValidaEmail returns
                // false.
                AoAbrir("MessageBox", m => m.DialogResult = DialogResult.OK);
                Assert.False(f.ValidaEmail());

                // After a successful send the screen closes with OK and writes the new address
                // back into the NFS-e object.
                AoAbrir("MessageBox", m => m.DialogResult = DialogResult.OK);
                f.EnviarPorEmail("contas@example.com", nfse);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal("contas@example.com", nfse.NotaFiscal.Email);
            }
        }
    }
}
