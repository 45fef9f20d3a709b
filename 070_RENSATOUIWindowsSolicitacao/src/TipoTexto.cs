/*
 * Declares a two-value enumeration whose values use the same two words in opposite order.
 */
namespace RENSATO.UI.Windows.Solicitacao
{
    public enum TipoTexto
    {
        PacientePrescricao,
        PrescricaoPaciente
    }
}
