/*
 * Event with no data; the mediator responds by calling AlterarGravacaoParaGerarEnvio and
 * AlterarCamposParaEnvio.
 */
namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator.Events
{
    public class AlterarGravacaoParaCriarEnvioEvent : IMediatorEvent
    {
    }
}
