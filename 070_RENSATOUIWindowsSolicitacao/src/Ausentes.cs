using System.Windows.Forms;
using ValreNia.Sistema;
using RENSATO.Entities.Gemed.Assistencial;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.PEP.Entities;

namespace RENSATO.UI.Windows.Solicitacao
{
    /// <summary>Tela que estes fontes não trazem (o pedido de uma nova solicitação): só o que o chamador usa.</summary>
    public class SolicitacaoPrescricaoDetalheForm : Form
    {
        public SolicitacaoAtendimento Solicitacao { get; private set; }

        public SolicitacaoPrescricaoDetalheForm(Sistema pSis, Prescricao pPrescricao)
        {
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "SolicitacaoPrescricaoDetalheForm: tela não incluída nestes fontes." });
        }
    }

    /// <summary>Tela que estes fontes não trazem (a escolha do questionário de evolução): só o que o chamador usa.</summary>
    public class frmQuestionarioConsulta : Form
    {
        public Parametros pParametrosRetorno { get; private set; } = new Parametros();

        public frmQuestionarioConsulta(Sistema pSis, Parametros pParametros)
        {
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "frmQuestionarioConsulta: tela não incluída nestes fontes." });
        }
    }

    /// <summary>Tela que estes fontes não trazem (as respostas do questionário de evolução): só o que o chamador usa.</summary>
    public class frmQuestionarioResposta : Form
    {
        public frmQuestionarioResposta(Sistema pSis, Questionario pQuestionario, int pIdPaciente, int pIdProfissional, Agenda pAgenda, object pResposta, bool pModal)
        {
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "frmQuestionarioResposta: tela não incluída nestes fontes." });
        }
    }
}
