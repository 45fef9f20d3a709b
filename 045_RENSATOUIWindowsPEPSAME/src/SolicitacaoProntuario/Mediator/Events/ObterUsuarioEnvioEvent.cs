/*
 * Query object: the mediator sets Usuario from UsuarioEnvioControl.UsuarioSelecionado, and the
 * sender reads it after dispatch.
 */
using RENSATO.Entities.Seguranca.Gemed;

namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator.Events
{
    public class ObterUsuarioEnvioEvent : IMediatorEvent
    {
        public Usuario Usuario { get; set; }
    }
}
