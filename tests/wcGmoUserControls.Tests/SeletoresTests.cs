/*
 * Tests the patient, CID and supplier pickers against a local ServidorTeste that answers their
 * SOAP calls. Each test builds a Sistema with that server's URL and PathBin, then loads a
 * selection by id or through the picker's button. It counts the selection and deselection events
 * raised along the way. The modal search a button opens is answered by a WinForms timer that finds
 * the dialog, focuses its second grid row and confirms. The clearing tests type over the text
 * twice to show that a deselection event fires only once.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ValreNia.Sistema;
using wcGmoUserControls;
using Xunit;

namespace wcGmoUserControls.Tests
{
    /// <summary>
    /// The pickers as a screen uses them: given the Sistema, loaded by id through the SOAP services of
    /// <see cref="ServidorTeste"/>, and cleared by typing over their text.
    /// </summary>
    public class SeletoresTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own server, disposed after the test.
        /// </summary>
        private readonly ServidorTeste _servidor = new ServidorTeste();

        private Sistema CriarSistema()
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _servidor.Url);
            // PathBin is the test output folder.
            sis.Parametros.pAddItem("Sistema", "PathBin", AppDomain.CurrentDomain.BaseDirectory);
            return sis;
        }

        public void Dispose()
        {
            _servidor.Dispose();
        }

        [Fact]
        public void CarregaDadosPaciente_PreencheNomeEIdadeEAvisaOsAssinantes()
        {
            var controle = new usrSelecionaPaciente { SetCSis = CriarSistema() };
            int avisos = 0;
            // Counts notifications, so a handler firing twice would fail the test.
            controle.NewPacienteSelected += () => avisos++;

            controle.CarregaDadosPaciente(ServidorTeste.IdPaciente);

            Assert.Equal(1, avisos);
            Assert.Equal(ServidorTeste.IdPaciente, controle.IdPaciente);
            // Controls[0] is the picker's edit box, which shows the patient's name.
            Assert.Equal(ServidorTeste.NomePaciente, controle.Controls[0].Text);
            // The age comes back as the number 40 with unit "A".
            Assert.Equal(40, controle.GetAtributo(usrSelecionaPaciente.PacienteCampos.Idade));
            Assert.Equal("A", controle.GetAtributo(usrSelecionaPaciente.PacienteCampos.IdadeUnidade));
        }

        [Fact]
        public void CarregaDadosPaciente_NascimentoComoDataTambemDaAIdade()
        {
            var controle = new usrSelecionaPaciente { SetCSis = CriarSistema() };

            // This patient's birth date comes back as a date value, yet the same age and unit
            // result.
            controle.CarregaDadosPaciente(ServidorTeste.IdPacienteNascimentoData);

            Assert.Equal(40, controle.GetAtributo(usrSelecionaPaciente.PacienteCampos.Idade));
            Assert.Equal("A", controle.GetAtributo(usrSelecionaPaciente.PacienteCampos.IdadeUnidade));
        }

        [Fact]
        public void BotaoDoPaciente_BuscaPeloNomeDigitadoEGuardaOEscolhido()
        {
            var controle = new usrSelecionaPaciente { SetCSis = CriarSistema() };
            var edit = (ButtonEdit)controle.Controls[0];
            int avisos = 0;
            controle.NewPacienteSelected += () => avisos++;
            // The search opened by name is modal: a timer picks the second patient found and presses OK.
            var timer = new Timer { Interval = 100 };
            // Ticks every 100 ms until the dialog exists; the modal loop keeps pumping messages,
            // so ticks run while PerformClick is blocked.
            timer.Tick += (s, e) =>
            {
                Form consulta = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName == "wcGmoPaciente.frmPacienteConsulta");
                if (consulta == null) return;
                timer.Stop();
                Control[] grade = consulta.Controls.Find("gcPaciente", true);
                // If the grid is missing, the dialog is closed so the test fails on its asserts
                // instead of hanging.
                if (grade.Length == 0) { consulta.Close(); return; }
                ((GridView)((GridControl)grade[0]).MainView).FocusedRowHandle = 1;
                ((Button)consulta.Controls.Find("btnOK", true)[0]).PerformClick();
            };
            timer.Start();
            // Typed before the button is pressed: the search opens filtered by this name.
            edit.Text = "maria";

            // Blocks until the timer confirms the dialog.
            edit.PerformClick(edit.Properties.Buttons[0]);

            Assert.Equal(1, avisos);
            // Row 1 of the "maria" search is ServidorTeste.IdPaciente.
            Assert.Equal(ServidorTeste.IdPaciente, controle.IdPaciente);
            Assert.Equal(ServidorTeste.NomePaciente, edit.Text);
        }

        [Fact]
        public void CarregaDadosPaciente_IdInexistenteFalhaSemSelecionar()
        {
            var controle = new usrSelecionaPaciente { SetCSis = CriarSistema() };

            // Id 99 has no patient on the server, so the load throws.
            Assert.Throws<Exception>(() => controle.CarregaDadosPaciente(99));
            // A failed load leaves no patient selected.
            Assert.False(controle.TemPacienteSelecionado);
        }

        [Fact]
        public void SelecionaCIDInternamente_SelecionaAsLinhasDosIdsEAvisa()
        {
            var controle = new usrSelecionaCID(CriarSistema());
            int avisos = 0;
            controle.CIDSelecionado += () => avisos++;

            // One call selects both ids and raises a single notification.
            controle.SelecionaCIDInternamente(new[] { 2, 3 });

            Assert.Equal(1, avisos);
            Assert.True(controle.TemCIDSelecionado);
            // Rows come back in the order the ids were given.
            Assert.Equal(new[] { "J45", "I10" }, controle.Selecionado.Select(r => (string)r["CodCid"]).ToArray());
            // The text joins each code and description with "-", and the entries with ";".
            Assert.Equal("J45-ASMA;I10-HIPERTENSAO ESSENCIAL", controle.Controls[0].Text);
        }

        [Fact]
        public void ApagarOTexto_DesselecionaUmaVezSo()
        {
            var paciente = new usrSelecionaPaciente { SetCSis = CriarSistema() };
            var cid = new usrSelecionaCID(CriarSistema());
            int pacienteAvisos = 0, cidAvisos = 0;
            paciente.PacienteDeselected += () => pacienteAvisos++;
            cid.CIDDeselecionado += () => cidAvisos++;
            paciente.CarregaDadosPaciente(ServidorTeste.IdPaciente);
            cid.SelecionaCIDInternamente(new[] { 1 });

            // Clearing the text deselects; typing a letter afterwards does not fire the event
            // again.
            paciente.Controls[0].Text = "";
            paciente.Controls[0].Text = "M";
            // The CID picker follows the same rule.
            cid.Controls[0].Text = "";
            cid.Controls[0].Text = "C";

            Assert.Equal(1, pacienteAvisos);
            Assert.Equal(0, paciente.IdPaciente);
            Assert.False(paciente.TemPacienteSelecionado);
            Assert.Equal(1, cidAvisos);
            // After deselection, Selecionado is null rather than an empty set.
            Assert.Null(cid.Selecionado);
            // The typed letter stays in the box; deselecting does not clear it.
            Assert.Equal("C", cid.Controls[0].Text);
        }
    
        [Fact]
        public void BotaoDoFornecedor_AbreAConsultaEGuardaOEscolhido_ApagarDesseleciona()
        {
            var controle = new usrSelecionaFornecedor { Sistema = CriarSistema() };
            var edit = (ButtonEdit)controle.Controls[0];
            int selecionados = 0, desselecionados = 0;
            DataRow noAviso = null;
            controle.FornecedorSelecionado += () => { selecionados++; noAviso = controle.Selecionado; };
            controle.FornecedorDeselecionado += () => desselecionados++;
            // The dialog is modal: a timer picks the second supplier in it the way a double click does.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Waits until a frmFornecedor is open; earlier ticks just return.
                Form consulta = Application.OpenForms.OfType<frmFornecedor>().FirstOrDefault();
                if (consulta == null) return;
                timer.Stop();
                var grade = (GridControl)consulta.Controls.Find("gcFornecedor", true)[0];
                ((GridView)grade.MainView).FocusedRowHandle = 1;
                // OnDoubleClick is protected, so reflection calls it on the grid as a user's
                // double click would.
                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(grade, new object[] { EventArgs.Empty });
            };
            timer.Start();

            edit.PerformClick(edit.Properties.Buttons[0]);

            Assert.Equal(1, selecionados);
            Assert.True(controle.TemFornecedorSelecionado);
            // Row 1 of the dialog is the supplier with IdChFornecedor 2.
            Assert.Equal(2, controle.Selecionado["IdChFornecedor"]);
            // Selecionado is already set when FornecedorSelecionado fires, so handlers can read
            // it.
            Assert.Same(controle.Selecionado, noAviso);
            Assert.Equal("Sousa Materiais Médicos", edit.Text);

            // Any change to the text deselects; the second change fires nothing more.
            edit.Text = "X";
            edit.Text = "Y";

            Assert.Equal(1, desselecionados);
            Assert.Null(controle.Selecionado);
        }
    }
}
