/*
 * Checks the city and neighbourhood screens against an in-process SOAP server made for each test:
 * xUnit creates the class per test, and Dispose closes its listener. Assertions read both the
 * form's state, through non-public fields, and the requests the form sent, which the server
 * records. Ultimo picks the latest call of an operation, and XmlArgs reads that call's arguments
 * by name. Picker builds the parameters the calling screens pass, with Retorna set, and the forms
 * hand the chosen row back through the same Parametros.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ValreNia.Sistema;
using Xunit;

namespace wcGmcCidade.Tests
{
    /// <summary>
    /// The city and neighbourhood screens as 099/009 open them (picker mode: Parametros/Retorna),
    /// and the neighbourhood detail's save, against <see cref="ServidorTeste"/>.
    /// </summary>
    public class ConsultasTests : IDisposable
    {
        private readonly ServidorTeste _servidor = new ServidorTeste();

        public void Dispose()
        {
            _servidor.Dispose();
        }

        private Sistema CriarSistema()
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            // Only the URL is set, which points the forms' web services at this test's own server.
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _servidor.Url);
            return sis;
        }

        private static Parametros Picker(string pFiltro, string pValor)
        {
            var par = new Parametros();
            // Creates the Parametros group that the following items go into; a null pFiltro adds
            // no filter item.
            par.pAdd("Parametros");
            par.pAddItem("Parametros", "Retorna", true);
            if (pFiltro != null) par.pAddItem("Parametros", pFiltro, pValor);
            return par;
        }

        private static T Campo<T>(object pForm, string pNome)
        {
            // Unlike a walk up the base types, this looks only at the form's own type; a field
            // that is not found surfaces as a NullReferenceException.
            return (T)pForm.GetType().GetField(pNome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pForm);
        }

        private XmlArgs Ultimo(string pOperacao)
        {
            // Locks the list that the listener thread appends to; Last throws if the operation was
            // never called.
            lock (_servidor.Pedidos)
                return new XmlArgs(_servidor.Pedidos.Last(p => p.Key == pOperacao).Value);
        }

        private sealed class XmlArgs
        {
            public readonly System.Xml.XmlElement Op;
            public XmlArgs(System.Xml.XmlElement pOp) { Op = pOp; }
            /// <summary>
            /// Arguments are child elements in the services namespace; asking for one that was not
            /// sent throws NullReferenceException.
            /// </summary>
            public string this[string pNome] { get { return Op[pNome, "http://services.example/"].InnerText; } }
        }

        [Fact]
        public void CidadeConsulta_PesquisaPorNomeEUF_ESelecionaACidadeParaQuemChamou()
        {
            Parametros enviados = Picker("FiltroCidade", "Ca");
            using (var form = new frmCidadeConsulta(CriarSistema(), enviados))
            {
                form.Show();
                Application.DoEvents();
                // The initial filter Ca is sent with a trailing %, so the first load searches by
                // prefix.
                Assert.Equal("Ca%", Ultimo("ConsultaCidade")["pCidade"]);

                var cboUF = Campo<ComboBox>(form, "cboUF");
                cboUF.SelectedIndex = cboUF.FindStringExact("RS");
                Campo<Button>(form, "cmdConsultar").PerformClick();

                // The second search sends the chosen UF with the same prefix: Ca% matches Canoas,
                // Caxias do Sul and Campinas, and UF RS then drops Campinas, leaving the two in
                // table order.
                Assert.Equal("RS", Ultimo("ConsultaCidade")["pUF"]);
                Assert.Equal("Ca%", Ultimo("ConsultaCidade")["pCidade"]);
                var view = Campo<GridView>(form, "gridViewConsultaCidade");
                Assert.Equal(new[] { "Canoas", "Caxias do Sul" },
                    Enumerable.Range(0, view.RowCount).Select(i => (string)view.GetDataRow(i)["Cidade"]).ToArray());

                // Row 1 is Caxias do Sul; its values must come back in the very Parametros object
                // the caller passed.
                view.FocusedRowHandle = 1;
                Campo<Button>(form, "btSelecionar").PerformClick();

                Assert.Same(enviados, form.pParametrosRetorno);
                Assert.Equal("Caxias do Sul", enviados.pGetItemDados("Descricao").Valor.ToString());
                Assert.Equal("3", enviados.pGetItemDados("IdCidade").Valor.ToString());
                Assert.Equal("RS", enviados.pGetItemDados("UF").Valor.ToString());
                Assert.Equal("4305108", enviados.pGetItemDados("CodigoIBGE").Valor.ToString());
            }
        }

        [Fact]
        public void BairroConsulta_PesquisaPeloPadraoXPorcento_ESelecionaOBairro()
        {
            using (var form = new frmBairroConsulta(CriarSistema(), Picker("FiltroBairro", "C")))
            {
                form.Show();
                Application.DoEvents();
                // Prefix C matches Centro, Cidade Baixa and Cristo Redentor, so three rows; Cr
                // then matches only Cristo Redentor.
                Assert.Equal("C%", Ultimo("Consulta")["pBairro"]);
                var view = Campo<GridView>(form, "gridViewConsultaBairro");
                Assert.Equal(3, view.RowCount);

                Campo<TextBox>(form, "txtBairro").Text = "Cr";
                Campo<Button>(form, "cmdConsultar").PerformClick();
                Assert.Equal("Cr%", Ultimo("Consulta")["pBairro"]);
                Assert.Equal(1, view.RowCount);

                view.FocusedRowHandle = 0;
                Campo<CalleTia.GridContainer>(form, "gridContainerConsulta").BarManager.Items["buttonSelecionar"].PerformClick();

                // The chosen row is read from the returned parameters' data group, under the
                // column Bairro.
                Assert.Equal("Cristo Redentor", form.pParametrosRetorno[form.pParametrosRetorno.pGrupoDados]["Bairro"].Valor.ToString());
            }
        }

        [Fact]
        public void BairroDetalhe_Gravar_EnviaOBairroAlteradoEmGravarDataSet()
        {
            var par = new Parametros();
            par.pAddItemDados("Bairro", "Centro");
            using (var form = new frmBairroDetalhe(CriarSistema(), par))
            {
                form.Show();
                Application.DoEvents();
                var txtBairro = Campo<TextBox>(form, "txtBairro");
                Assert.Equal("Centro", txtBairro.Text);

                txtBairro.Text = "Centro Histórico";
                // Runs the controls' Validating handlers before the save is clicked.
                form.ValidateChildren();
                Campo<Button>(form, "cmdGravar").PerformClick();

                // The save looks up the new name first (an exact match, so the server has no row
                // for it) and then sends the changed DataSet.
                Assert.Equal("Centro Histórico", Ultimo("ConsultaBairroDetalhe")["pBairro"]);
                DataTable gravado = ServidorTeste.LerDataSet(Ultimo("GravarDataSet").Op, "pDataSet").Tables["Bairro"];
                DataRow linha = Assert.Single(gravado.Rows.Cast<DataRow>());
                // Modified, with Centro as the original value and IdBairro 1 (Centro's position
                // plus one), shows that the loaded row was edited rather than a new one added.
                Assert.Equal(DataRowState.Modified, linha.RowState);
                Assert.Equal("Centro Histórico", linha["Bairro"]);
                Assert.Equal("Centro", linha["Bairro", DataRowVersion.Original]);
                Assert.Equal(1, linha["IdBairro"]);
            }
        }
    }
}
