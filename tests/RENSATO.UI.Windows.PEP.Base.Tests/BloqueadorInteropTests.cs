/*
 * Checks that BloqueadorInterop, once shown by Bloqueia, disables the enabled controls of its own
 * panel and of the form above it while leaving its container enabled, and that Desbloqueia
 * re-enables only what it disabled.
 */
using System.Windows.Forms;
using RENSATO.UI.Windows.PEP.Base;
using Xunit;

namespace RENSATO.UI.Windows.PEP.Base.Tests
{
    public class BloqueadorInteropTests
    {
        [Fact]
        public void Bloqueia_desabilita_os_controles_habilitados_acima_e_Desbloqueia_so_reabilita_esses()
        {
            var tela = new Form();
            var painel = new Panel();
            var bloqueador = new BloqueadorInterop { Visible = false };
            var irmao = new Button();
            var doFormulario = new TextBox();
            // Starts disabled so that the last assertion proves Desbloqueia leaves it as it was.
            var jaDesabilitado = new Button { Enabled = false };
            painel.Controls.AddRange(new Control[] { bloqueador, irmao });
            tela.Controls.AddRange(new Control[] { painel, doFormulario, jaDesabilitado });
            // The form is shown so that Visible reports the child's own state, because WinForms
            // reports false for a child whose form is hidden.
            tela.Show();

            bloqueador.Bloqueia("Aguardando o VB6");
            Assert.True(bloqueador.Visible);
            Assert.False(irmao.Enabled);
            Assert.False(doFormulario.Enabled);
            Assert.True(painel.Enabled);

            bloqueador.Desbloqueia();
            Assert.False(bloqueador.Visible);
            Assert.True(irmao.Enabled);
            Assert.True(doFormulario.Enabled);
            Assert.False(jaDesabilitado.Enabled);
            tela.Dispose();
        }
    }
}
