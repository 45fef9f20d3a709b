/*
 * Contract for a row-level grid button: a name, a refresh flag, a visibility test and an action.
 */
namespace RENSATO.UI.Windows.PEP.SAME.Actions
{
    public interface IGridButtonAction<TRow>
    {
        string Identificador { get; }

        bool AtualizarAposExecucao { get; }

        bool IsVisible(TRow solicitacao);

        void Executar(TRow solicitacao);
    }
}
