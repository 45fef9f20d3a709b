/*
 * Contract for a dynamically built screen: a preparation step and a build step.
 */
using RENSATO.UI.Windows.Core.Dinamico.Controls;

namespace RENSATO.UI.Windows.Core.Dinamico.Interfaces
{
    public interface ITelaDinamica
    {
        void PrepararTela();
        void MontarTela();
    }
}
