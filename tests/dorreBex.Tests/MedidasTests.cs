/*
 * Drives the echo panels against a stub Laudo service. Each test fills report parameters in the
 * editor, initializes a panel with a Sistema whose UrlServidor points at the stub, loads from the
 * report, applies, and reads back what the panel wrote. The stub's handlers record every
 * component/group pair requested and the agenda id asked for, so tests can check which reference
 * group the panel chose. Ranges in the stub use comma decimals, matching the pt-BR culture each
 * test instance switches to.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using dorreBex;
using dorreBex.Laudo;
using ValreNia.Sistema;
using wcFenmetroDicionario.Tests;
using wcFenmetroLaudoEditorNovo;
using Xunit;

namespace dorreBex.Tests
{
    /// <summary>
    /// The echo measurement panels as the report editor uses them: created, handed the editor in
    /// the Parametros, values read from the report, "Aplicar ao Laudo" writes them back. The
    /// Laudo service is a <see cref="ServidorTeste"/>; the program runs in its users' culture (pt-BR).
    /// </summary>
    public class MedidasTests : IDisposable
    {
        private readonly ServidorTeste _servidor = new ServidorTeste();
        /// <summary>
        /// Every "component/group" pair the panel requested, in order. Tests read the last one
        /// because a panel may ask more than once.
        /// </summary>
        private readonly List<string> _grupos = new List<string>();
        private readonly LaudoEditor _editor = new LaudoEditor();
        /// <summary>
        /// Captured before the constructor switches culture, so Dispose can put back the runner's
        /// own culture.
        /// </summary>
        private readonly CultureInfo _cultura = Thread.CurrentThread.CurrentCulture;
        private string _agendaPedida;

        public MedidasTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            _servidor.Operacoes["GetComponenteParametros"] = (pedido, escritor) =>
            {
                string grupo = ServidorTeste.Argumento(pedido, "pComponente") + "/" + ServidorTeste.Argumento(pedido, "pGrupo");
                // The lock guards the list shared between the stub's handler and the test reading
                // it.
                lock (_grupos) _grupos.Add(grupo);
                var t = new dsLaudo.ComponenteLaudoParametrosDataTable();
                // Only the adult group gets the wider aortic range, which lets a test tell which
                // group the panel asked for.
                t.Rows.Add("DiametroAorta", grupo == "usrEcoMedidas/Adulto" ? "2,0 a 3,7" : "1,6 a 2,4");
                t.Rows.Add("MassaVEM", "88 a 224");
                t.Rows.Add("MassaVEF", "67 a 162");
                ServidorTeste.Resultado(escritor, "GetComponenteParametros", t);
            };
            _servidor.Operacoes["GetComponenteParametrosByParametro"] = (pedido, escritor) =>
            {
                var t = new dsLaudo.ComponenteLaudoParametrosDataTable();
                // Weight limits in ascending order with pt-BR decimals; the congenital panel picks
                // its group from where the weight falls among them.
                foreach (string limite in new[] { "10", "20", "27,5", "40", "50" })
                    t.Rows.Add("Peso", limite);
                ServidorTeste.Resultado(escritor, "GetComponenteParametrosByParametro", t);
            };
            _servidor.Operacoes["GetDadosAgenda"] = (pedido, escritor) =>
            {
                // Records the agenda id the panel sent. The panel asks for it only when the report
                // lacks weight and height.
                _agendaPedida = ServidorTeste.Argumento(pedido, "pIdAgenda");
                var t = new DataTable("Agenda");
                t.Columns.Add("Peso", typeof(decimal));
                t.Columns.Add("Altura", typeof(int));
                t.Columns.Add("Idade", typeof(int));
                t.Rows.Add(61.0m, 165, 38);
                ServidorTeste.Resultado(escritor, "GetDadosAgenda", t);
            };
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _cultura;
            _servidor.Dispose();
        }

        /// <summary>
        /// Arguments are name/value pairs after the LaudoEditor entry, which is always added. An
        /// odd count makes pPares[i + 1] run past the end, and a non-string name fails the cast.
        /// </summary>
        private Parametros Parametros(params object[] pPares)
        {
            var par = new Parametros();
            par.pAddItemDados("LaudoEditor", _editor);
            for (int i = 0; i < pPares.Length; i += 2)
                par.pAddItemDados((string)pPares[i], pPares[i + 1]);
            return par;
        }

        private Sistema Sistema()
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            sis.Parametros.pAddItem("Sistema", "UrlServidor", _servidor.Url);
            return sis;
        }

        /// <summary>The report's measurements 1-13 (cm; 5 to 8 and 11, 12 are computed by the panel).</summary>
        private void LaudoComDiametros()
        {
            _editor.AlteraParametro("WdMedEcoDA", "3,0 cm");
            _editor.AlteraParametro("WdMedEcoDAE", "3,5 cm");
            _editor.AlteraParametro("WdMedEcoVEDDF", "5,0 cm");
            _editor.AlteraParametro("WdMedEcoVEDSF", "3,5 cm");
            _editor.AlteraParametro("WdMedEcoEDS", "0,9 cm");
            _editor.AlteraParametro("WdMedEcoEDPP", "0,9 cm");
            _editor.AlteraParametro("WdMedEcoDVD", "1,8 cm");
        }

        /// <summary>Shows the panel as the editor does, reads the report, clicks "Aplicar ao Laudo".</summary>
        private static void Aplicar(usrMedidaBase pPainel, Action pCarregar)
        {
            using (var form = new Form())
            {
                pPainel.Dock = DockStyle.Fill;
                form.Controls.Add(pPainel);
                form.Show();
                // Loading runs after Show, so the panel's controls exist as they do in the editor.
                // The following Find searches nested controls, and [0] throws if there is no
                // cmdAplicar. Disposing the form disposes the panel with it.
                pCarregar();
                ((Button)pPainel.Controls.Find("cmdAplicar", true)[0]).PerformClick();
            }
        }

        [Fact]
        public void SuperficieVolumesEMassa_CalculadosDoLaudoEGravadosNele()
        {
            _editor.AlteraParametro("WdPIdade", "45 anos");
            _editor.AlteraParametro("WdPAltura", "170 cm");
            _editor.AlteraParametro("WdPPeso", "70 kg");
            LaudoComDiametros();
            var painel = new usrEcoMedidas();
            bool avisou = false;
            painel.TabControlChange += () => avisou = true;
            painel.InicializaUsrControl(Sistema(), Parametros("Sexo", "F"));

            Aplicar(painel, painel.GetValoresFromLaudo);

            Assert.Equal("1.81", _editor.GetValorParametro("WdPSupCorp"));
            Assert.Equal("118,2 ml", _editor.GetValorParametro("WdMedEcoVVEDF"));
            Assert.Equal("50,9 ml", _editor.GetValorParametro("WdMedEcoVVESF"));
            // The expected 57 % equals (118,2 − 50,9) / 118,2, and the 30 % below equals (5,0 −
            // 3,5) / 5,0, the diastolic and systolic diameters set in LaudoComDiametros.
            Assert.Equal("57 %", _editor.GetValorParametro("WdMedEcoFE"));
            Assert.Equal("30 %", _editor.GetValorParametro("WdMedEcoES"));
            Assert.Equal("183,4 g", _editor.GetValorParametro("WdMedEcoMVE"));
            // 101,3 is the 183,4 g mass divided by the 1.81 surface. The surface is written with a
            // period even under pt-BR.
            Assert.Equal("101,3", _editor.GetValorParametro("WdMedEcoMSC"));
            // Sexo "F" selects the MassaVEF range, and the adult group yields the 2,0 a 3,7 aortic
            // range.
            Assert.Equal("67 a 162", _editor.GetValorParametro("WdMedEcoMVENormal"));
            Assert.Equal("2,0 a 3,7", _editor.GetValorParametro("WdMedEcoDANormal"));
            // Applying also raised TabControlChange.
            Assert.True(avisou);
        }

        [Fact]
        public void SemPesoEAlturaNoLaudo_VemDaAgenda()
        {
            LaudoComDiametros();
            var painel = new usrEcoMedidas();
            painel.TabControlChange += () => { };
            painel.InicializaUsrControl(Sistema(), Parametros("IdAgenda", 7, "Sexo", "M"));

            Aplicar(painel, painel.GetValoresFromLaudo);

            // With no weight or height in the report, the panel asks the agenda for IdAgenda 7 and
            // writes back 61 kg and 165 cm; the decimal 61,0 comes out as "61".
            Assert.Equal("7", _agendaPedida);
            Assert.Equal("61", _editor.GetValorParametro("WdPPeso"));
            Assert.Equal("165", _editor.GetValorParametro("WdPAltura"));
            Assert.Equal("1.67", _editor.GetValorParametro("WdPSupCorp"));
            // Sexo "M" selects the MassaVEM range.
            Assert.Equal("88 a 224", _editor.GetValorParametro("WdMedEcoMVENormal"));
        }

        /// <summary>The congenital panel of a 9-year-old, 130 cm, 30 kg, with the report's diameters, loaded from the report.</summary>
        private void CongenitoDe30Kg(Parametros pParametros)
        {
            _editor.AlteraParametro("WdPIdade", "9");
            _editor.AlteraParametro("WdPAltura", "130");
            _editor.AlteraParametro("WdPPeso", "30");
            LaudoComDiametros();
            var painel = new usrEcoCongenito();
            painel.TabControlChange += () => { };
            painel.InicializaUsrControl(Sistema(), pParametros);
            Aplicar(painel, painel.GetValoresFromLaudo);
        }

        [Fact]
        public void Congenito_OPesoEscolheOGrupoPelasFaixasDoServidor()
        {
            CongenitoDe30Kg(Parametros());

            // 30 kg is above the server's 27,5 and at most 40: the fourth group (the defaults would give the third).
            Assert.Equal("usrEcoCongenito/Congenito4", _grupos[_grupos.Count - 1]);
            // The congenital group gets the narrower aortic range that the stub returns for any
            // non-adult group.
            Assert.Equal("1,6 a 2,4", _editor.GetValorParametro("WdMedEcoDANormal"));
            Assert.Equal("30", _editor.GetValorParametro("WdPPeso"));
        }

        [Fact]
        public void Congenito_ComponenteDadoPedeAsReferenciasDele()
        {
            CongenitoDe30Kg(Parametros("Componente", "usrEcoCongenitoBi"));

            // The Componente parameter replaces the panel's own name in the request, while the
            // weight still chooses the fourth group.
            Assert.Equal("usrEcoCongenitoBi/Congenito4", _grupos[_grupos.Count - 1]);
        }
    }
}
