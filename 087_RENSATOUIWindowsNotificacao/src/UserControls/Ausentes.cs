// Placeholders for screens these sources do not hold: the notification panels that FConfiguracao
// loads are not in these sources; each is a panel that says so, with only the constructor FConfiguracao calls.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RENSATO.Entities.Gemed.Base.Entities;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Notificacao.UserControls
{
    public abstract class PainelAusente : UserControl
    {
        protected PainelAusente()
        {
            Controls.Add(new Label { Name = "lblAusente", Text = GetType().Name + ": tela não incluída nestes fontes.", Location = new Point(12, 12), AutoSize = true });
        }
    }

    public class UsrSms : PainelAusente
    {
        public UsrSms(Sistema sistema, List<NotificacaoConfiguracaoValor> configuracao) { }
    }

    public class UsrEmail : PainelAusente
    {
        public UsrEmail(Sistema sistema, List<NotificacaoConfiguracaoValor> configuracao) { }
    }

    public class UsrOutras : PainelAusente
    {
        public UsrOutras(Sistema sistema, List<NotificacaoConfiguracaoValor> configuracao) { }
    }

    public class usrMonitoramento : PainelAusente
    {
        public usrMonitoramento(Sistema sistema) { }
    }
}
