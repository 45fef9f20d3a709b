using System.Windows.Forms;
using ValreNia.Sistema;
using RENSATO.Entities.Gemed.Base.Entities;

namespace RENSATO.UI.Windows.Protocolos.Configs
{
    /// <summary>Configuração da tela de protocolos, que estes fontes não trazem: só o que o chamador usa.</summary>
    public class ConsultaProtocoloConfig
    {
        public ConsultaProtocoloConfig(bool p1, bool p2)
        {
        }
    }
}

namespace RENSATO.UI.Windows.Protocolos
{
    /// <summary>Tela que estes fontes não trazem (a pesquisa de protocolos de DetalheConsentimento): só o que o chamador usa.</summary>
    public class ConsultaProtocolo : Form
    {
        public Protocolo ProtocoloSelecionado { get; private set; }

        public ConsultaProtocolo(Sistema pSis, Configs.ConsultaProtocoloConfig pConfig)
        {
            Text = "ConsultaProtocolo";
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "ConsultaProtocolo: tela não incluída nestes fontes." });
        }
    }
}
