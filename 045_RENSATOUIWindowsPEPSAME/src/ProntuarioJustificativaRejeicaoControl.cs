using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.UI.Windows.Core.Forms;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.PEP.SAME
{
    /// <summary>
    /// Pede a justificativa de uma solicitação negada pelo arquivo; sem ela o OK não fecha.
    /// </summary>
    public class ProntuarioJustificativaRejeicaoControl : JustificativaForm
    {
        public ProntuarioJustificativaRejeicaoControl(Sistema sistema, ProntuarioSolicitacaoDTO solicitacao)
        {
            Text = "Rejeitar a solicitação " + solicitacao.Id + " de " + solicitacao.UsuarioSolicitante;
        }
    }
}
