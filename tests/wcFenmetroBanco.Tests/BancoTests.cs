/*
 * Drives the bank list and detail windows end to end against a local fake server. Each test gets a
 * new ServidorTeste and a shown frmBancoConsulta whose Sistema points at that server's URL.
 * Helpers find controls by name, read the codes the grid shows, and click toolbar items. Modal
 * windows are answered by a timer armed before the click that opens them. Assertions check both
 * the server's table and what the grid lists afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalleTia;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ValreNia.Sistema;
using wcFenmetroBanco;
using Xunit;

namespace wcFenmetroBanco.Tests
{
    /// <summary>
    /// The bank register as the program joins it: frmBancoConsulta lists the server's banks, its
    /// toolbar opens frmBancoDetalhe by name (Sistema.ShowFormDialogCS) and changes the status.
    /// Modal windows (the detail, the confirmations) are answered from a timer, as a user would.
    /// </summary>
    public class BancoTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from the same seeded
        /// banks and writes never leak between tests.
        /// </summary>
        private readonly ServidorTeste _servidor = new ServidorTeste();
        private readonly frmBancoConsulta _consulta;

        public BancoTests()
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            sis.Usuario.IdUsuario = 1;
            // UrlServidor sends the screens' service calls to the fake server's port.
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _servidor.Url);
            sis.Parametros.pAddItem("Sistema", "PathBin", AppDomain.CurrentDomain.BaseDirectory);
            _consulta = new frmBancoConsulta(sis, new Parametros());
            _consulta.Show();
            // Lets pending window messages run, so the form's load handling is done before a test
            // reads the grid.
            Application.DoEvents();
        }

        public void Dispose()
        {
            _consulta.Dispose();
            _servidor.Dispose();
        }

        private static T Achar<T>(Control pRaiz, string pNome) where T : Control
        {
            // Searches the whole control tree; Single throws when the name is missing or repeated,
            // so a renamed control fails the test at once.
            return (T)pRaiz.Controls.Find(pNome, true).Single();
        }

        private GridView View
        {
            get { return (GridView)Achar<GridControl>(_consulta, "gridConsultar").MainView; }
        }

        private string[] CodigosVisiveis()
        {
            // DataRowCount and GetDataRow cover visible rows only, in display order, so rows the
            // grid filters out are not returned.
            return Enumerable.Range(0, View.DataRowCount).Select(i => (string)View.GetDataRow(i)["IdBanco"]).ToArray();
        }

        private void Clicar(string pItem)
        {
            // Toolbar items are reached by name through the container's BarManager and clicked as
            // a user would click them.
            Achar<GridContainer>(_consulta, "gridContainerConsultar").BarManager.Items[pItem].PerformClick();
        }

        /// <summary>Runs pAcao on the first open form whose type name contains pTipo, once it shows.</summary>
        private static void AoAbrir(string pTipo, Action<Form> pAcao)
        {
            // A Windows Forms timer ticks on the UI thread, and a modal dialog's message loop
            // keeps it ticking, so the action runs inside that loop and can close the dialog.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only visible forms count, so a form still being built is skipped; the timer
                // stops before pAcao so the action runs once.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().FullName.Contains(pTipo) && x.Visible);
                if (f == null) return;
                timer.Stop();
                pAcao(f);
            };
            timer.Start();
        }

        /// <summary>Opens Novo, types code, name and type into frmBancoDetalhe and presses Gravar.</summary>
        private string NovoBanco(string pCodigo, string pDescricao)
        {
            string erro = null;
            AoAbrir("frmBancoDetalhe", f =>
            {
                Achar<TextBox>(f, "textBoxCodigo").Text = pCodigo;
                Achar<TextBox>(f, "textBoxDescricao").Text = pDescricao;
                Achar<ComboBox>(f, "comboBoxTipoBanco").SelectedValue = "C";
                f.ValidateChildren();
                Achar<Button>(f, "cmdGravar").PerformClick();
                // If the dialog is still open after Gravar, the save was refused: the code field's
                // error is read from the base form's private ErrorProvider by reflection, and
                // Cancelar then closes the dialog so the modal call returns.
                if (f.Visible)
                {
                    var err = (ErrorProvider)typeof(ValreNia.Sistema.Inherited_Form)
                        .GetField("Err", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    erro = err.GetError(Achar<TextBox>(f, "textBoxCodigo"));
                    Achar<Button>(f, "cmdCancelar").PerformClick();
                }
            });
            // The click blocks in the modal dialog until the timer's action closes it, so erro is
            // already set when it is returned here.
            Clicar("barButtonNovo");
            return erro;
        }

        private void Focar(string pIdBanco)
        {
            // Uses the row's position among the visible rows; a code that is not shown gives -1.
            View.FocusedRowHandle = Array.IndexOf(CodigosVisiveis(), pIdBanco);
        }

        private void ConfirmarProximaPergunta()
        {
            // Must be armed before the click that raises the confirmation, which blocks until the
            // answer is given.
            AoAbrir("MessageBox", f => f.DialogResult = DialogResult.Yes);
        }

        [Fact]
        public void Consulta_ListaOsBancosAtivosDoServidor()
        {
            // Bank 756 is stored with Status I, so only the three active banks are listed.
            Assert.Equal(new[] { "001", "237", "748" }, CodigosVisiveis());
        }

        [Fact]
        public void Detalhe_NovoBancoGravaNoServidorEVoltaNaLista()
        {
            // Null means the dialog closed on Gravar; the new row must then be on the server with
            // Status A and also appear in the refreshed list.
            Assert.Null(NovoBanco("341", "Itaú Unibanco S.A."));

            DataRow gravado = _servidor.Bancos.Rows.Find("341");
            Assert.Equal(new object[] { "341", "Itaú Unibanco S.A.", "C", "A" }, gravado.ItemArray);
            Assert.Contains("341", CodigosVisiveis());
        }

        [Fact]
        public void Detalhe_CodigoJaUsadoERecusadoComAMensagemDaTela()
        {
            string erro = NovoBanco("237", "Outro banco");

            // The duplicate code is refused with the form's own message naming the bank that
            // already holds it, and the stored row and the row count stay unchanged.
            Assert.Equal("Código deve ser único. O Código informado já é utilizado por \"Banco Bradesco S.A.\".", erro);
            Assert.Equal("Banco Bradesco S.A.", _servidor.Bancos.Rows.Find("237")["Descricao"]);
            Assert.Equal(4, _servidor.Bancos.Rows.Count);
        }

        [Fact]
        public void Consulta_ExcluirERestaurarTrocamOStatus()
        {
            Focar("748");
            ConfirmarProximaPergunta();
            Clicar("buttonExcluir");
            Assert.Equal("I", _servidor.Status("748"));
            Assert.DoesNotContain("748", CodigosVisiveis());

            Clicar("barcheckOpcoesMostrarExcluidos");
            Focar("748");
            ConfirmarProximaPergunta();
            Clicar("buttonRestaurar");
            Assert.Equal("A", _servidor.Status("748"));
        }
    }
}
