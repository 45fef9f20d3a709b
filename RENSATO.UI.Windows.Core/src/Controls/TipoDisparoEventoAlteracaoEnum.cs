namespace RENSATO.UI.Windows.Core.Controls
{
    /// <summary>
    /// Quando uma caixa de pesquisa avisa que o valor mudou: ao escolher, ou só ao perder o foco.
    /// </summary>
    public enum TipoDisparoEventoAlteracaoEnum
    {
        AoAlterar,
        AlPerderFoco
    }
}
