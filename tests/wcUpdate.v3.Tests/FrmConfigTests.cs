/*
 * The test opens the configuration form with a client filter and pumps messages until its progress
 * panel hides. It then reads the grid's rows. It expects one row per system, with only the
 * requested clients under each one, and every system and client marked selected.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using wcUpdate.v3.wsClientInstall;
using Xunit;

namespace wcUpdate.v3.Tests
{
    /// <summary>
    /// "/Config /Clientes=..." (stand-in server up): the systems and, under each, the named clients from ClientInstall.GetConfig.
    /// </summary>
    public class FrmConfigTests
    {
        [Fact]
        public void Config_lista_os_sistemas_com_os_clientes_pedidos_todos_marcados()
        {
            // O endereço do serviço, como o wcUpdate.v3.exe.config o aponta para o servidor substituto.
            Properties.Settings.Default["wcUpdate_v3_wsClientInstall_ClientInstall"] = "http://127.0.0.1:8089/wsUpdateService/ClientInstall.asmx";
            using (var lForm = new frmConfig(new[] { "/Config", "/Clientes=EVSATO,CLINSUL" }))
            {
                lForm.Show();
                Control lProgresso = lForm.Controls["progressPanel"];
                var lEspera = Stopwatch.StartNew();
                // Waits for loading to finish, capped at ten seconds; after a timeout the
                // assertions run on whatever the grid holds.
                while (lProgresso.Visible && lEspera.ElapsedMilliseconds < 10000)
                    Application.DoEvents();

                var lView = (GridView)((GridControl)lForm.Controls["gridSistemas"]).MainView;
                var lSistemas = Enumerable.Range(0, lView.DataRowCount).Select(i => (SistemaInstall)lView.GetRow(i)).ToList();
                Assert.Equal(new[] { "CymeRia", "ValreNia" }, lSistemas.Select(s => s.Nome));
                Assert.Equal(new[] { "EVSATO", "CLINSUL" }, lSistemas[0].Clientes.Select(c => c.Nome));
                Assert.True(lSistemas.All(s => s.Selected && s.Clientes.All(c => c.Selected)));
                // Detail view 0 of row 0 is the first system's client list, which holds its two
                // clients.
                Assert.Equal(2, ((GridView)lView.GetDetailView(0, 0)).DataRowCount);
            }
        }
    }
}
