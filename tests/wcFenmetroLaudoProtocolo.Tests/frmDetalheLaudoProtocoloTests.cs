/*
 * Tests the report-protocol detail form against ServidorTeste. GetDetalheByLaudo records the
 * requested id and returns one row for report 7 with its last three fields empty.
 * UpdateLaudoProtocolo keeps the table the form sends. The test opens the form for report 7,
 * checks the patient and exam labels, types who collected the report and clicks Gravar. It then
 * checks the saved row, including a DataProtocolo dated today.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValreNia.Sistema;
using wcFenmetroDicionario.Tests;
using wcFenmetroLaudoProtocolo.Laudo;
using Xunit;

namespace wcFenmetroLaudoProtocolo.Tests
{
    /// <summary>
    /// frmDetalheLaudoProtocolo against a test server holding one report's protocol: the patient and exam
    /// shown, an empty date filled with now, and Gravar sending the edited table back.
    /// </summary>
    public class frmDetalheLaudoProtocoloTests : IDisposable
    {
        private readonly ServidorTeste _servidor = new ServidorTeste();
        private string _idPedido;
        private dsLaudo.LaudoProtocoloDataTable _gravada;

        public frmDetalheLaudoProtocoloTests()
        {
            _servidor.Operacoes["GetDetalheByLaudo"] = (pedido, escritor) =>
            {
                _idPedido = ServidorTeste.Argumento(pedido, "pIdLaudo");
                var tabela = new dsLaudo.LaudoProtocoloDataTable();
                // The three DBNull values leave the protocol fields empty, so DataProtocolo has no
                // value until the form fills it.
                tabela.Rows.Add(7, 2, "Ana Beatriz Souza", "Ecocardiograma transtorácico", DBNull.Value, DBNull.Value, DBNull.Value);
                // The row starts Unchanged, as a freshly loaded row would.
                tabela.AcceptChanges();
                ServidorTeste.Resultado(escritor, "GetDetalheByLaudo", tabela);
            };
            _servidor.Operacoes["UpdateLaudoProtocolo"] = (pedido, escritor) =>
            {
                _gravada = ServidorTeste.Argumento<dsLaudo.LaudoProtocoloDataTable>(pedido, "pDataTable");
                ServidorTeste.Resultado(escritor, "UpdateLaudoProtocolo", 1);
            };
        }

        public void Dispose()
        {
            _servidor.Dispose();
        }

        [Fact]
        public void Protocolo_MostraPacienteEExameEGravaQuemRetirou()
        {
            var sis = new Sistema();
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _servidor.Url);
            var parametros = new Parametros();
            parametros.pAddItemDados("IdLaudo", "7");

            using (var form = new frmDetalheLaudoProtocolo(sis, parametros))
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("7", _idPedido);
                Assert.Equal("Ana Beatriz Souza", form.Controls.Find("lbltxtPaciente", true).Single().Text);
                Assert.Equal("Ecocardiograma transtorácico", form.Controls.Find("lbltxtExame", true).Single().Text);

                form.Controls.Find("txtEntreguePara", true).Single().Text = "Carlos Souza (marido)";
                // ValidateChildren runs the text box's validation, so the typed name is committed
                // before Gravar is clicked.
                form.ValidateChildren();
                ((Button)form.Controls.Find("cmdGravar", true).Single()).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            DataRow linha = _gravada.Rows.Cast<DataRow>().Single();
            Assert.Equal(7, linha["IdLaudo"]);
            Assert.Equal("Carlos Souza (marido)", linha["RetiradoPor"]);
            // Only the date is compared, because the form fills in the time of day as well.
            Assert.Equal(DateTime.Today, ((DateTime)linha["DataProtocolo"]).Date);
        }
    }
}
