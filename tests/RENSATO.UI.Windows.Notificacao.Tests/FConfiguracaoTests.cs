using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using RENSATO.Tests.Comum;
using RENSATO.UI.Windows.Notificacao.UserControls;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.Windows.Notificacao.Tests
{
    /// <summary>
    /// FConfiguracao: each navigation link loads its own panel in place of the last, from a thread that hands the work
    /// back to the form. (The "Geral" panel that opening loads is not checked: under Mono a control's InvokeRequired is
    /// still false from another thread while the form's Load runs, so that thread does nothing there.)
    /// The form opens only for a user with its right (Usuario/VerificarDireitoUsuario, answered here by a small listener:
    /// user 1 has it).
    /// </summary>
    public class FConfiguracaoTests : IDisposable
    {
        private const string DIREITO = "RENSATO.UI.Windows.Notificacao.dll%7CRENSATO.UI.Windows.Notificacao.FConfiguracao";
        private readonly ServidorTeste _servidor = new ServidorTeste(req => Tuple.Create(200,
            (req.Url.StartsWith("/api/seguranca/Usuario/VerificarDireitoUsuario?") && req.Url.Contains("idUsuario=1&") && req.Url.Contains(DIREITO)) ? "true" : "false"));

        public void Dispose()
        {
            _servidor.Dispose();
        }

        private Sistema Sistema(int idUsuario)
        {
            var sistema = new Sistema();
            sistema.Parametros.pAddItem("Sistema", "UrlServidor", _servidor.Url);
            sistema.Usuario.IdUsuario = idUsuario;
            return sistema;
        }

        private static Control Painel(Form form, Func<Control, bool> condicao)
        {
            Control pnlForms = form.Controls.Find("pnlForms", true).Single();
            var relogio = Stopwatch.StartNew();
            while (!pnlForms.Controls.Cast<Control>().Any(condicao) && relogio.Elapsed < TimeSpan.FromSeconds(10))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return pnlForms.Controls.Cast<Control>().SingleOrDefault(condicao);
        }

        [Fact]
        public void ClicarNosLinks_CarregaCadaPainelNoLugarDoAnterior()
        {
            using (var form = new FConfiguracao(Sistema(1), new Parametros()))
            {
                form.Show();

                foreach (var link in new[] { Tuple.Create("navSMS", typeof(UsrSms)), Tuple.Create("navOutras", typeof(UsrOutras)), Tuple.Create("navEmail", typeof(UsrEmail)), Tuple.Create("navMonitoramento", typeof(usrMonitoramento)) })
                {
                    ((Button)form.Controls.Find(link.Item1, true).Single()).PerformClick();
                    Control painel = Painel(form, c => c.GetType() == link.Item2);
                    Assert.NotNull(painel);
                    Assert.Equal(DockStyle.Fill, painel.Dock);
                    Assert.Single(form.Controls.Find("pnlForms", true).Single().Controls.Cast<Control>());
                }
            }
        }

        [Fact]
        public void UsuarioSemODireito_AvisaEFechaOForm()
        {
            string aviso = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form caixa = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal);
                if (caixa == null) return;
                timer.Stop();
                aviso = caixa.Text;
                caixa.Close();
            };
            timer.Start();

            var form = new FConfiguracao(Sistema(2), new Parametros());
            form.Show();
            Application.DoEvents();
            timer.Dispose();

            Assert.Equal("Atenção", aviso);
            Assert.False(form.Visible);
            Assert.Contains("idUsuario=2&", _servidor.Recebidos.Single().Url);
            form.Dispose();
        }
    }
}
