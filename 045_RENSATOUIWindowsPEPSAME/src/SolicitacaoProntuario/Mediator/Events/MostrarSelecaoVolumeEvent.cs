/*
 * Carries a Paciente and a System.Drawing Point; the mediator passes both unchanged to the form's
 * MostrarFlyoutSolicitacaoPanel.
 */
using System.Drawing;
using RENSATO.Entities.Gemed.Base.Entities;

namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator.Events
{
    public class MostrarSelecaoVolumeEvent : IMediatorEvent
    {
        public Paciente Paciente { get; }
        public Point Posicao { get; }

        public MostrarSelecaoVolumeEvent(Paciente paciente, Point posicao)
        { 
            Paciente = paciente;
            Posicao = posicao;
        }
    }
}
