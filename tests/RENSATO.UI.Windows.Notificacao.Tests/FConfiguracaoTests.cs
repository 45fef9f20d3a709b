using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using RENSATO.UI.Windows.Notificacao.UserControls;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.Windows.Notificacao.Tests
{
    /// <summary>
    /// FConfiguracao: each navigation link loads its own panel in place of the last, from a thread that hands the work
    /// back to the form. (The "Geral" panel that opening loads is not checked: under Mono a control's InvokeRequired is
    /// still false from another thread while the form's Load runs, so that thread does nothing there.)
    /// </summary>
    public class FConfiguracaoTests
    {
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
            using (var form = new FConfiguracao(new Sistema(), new Parametros()))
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
    }
}
