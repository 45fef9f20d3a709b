/*
 * Two action kinds, Enviar and Solicitar, fixed at the values 0 and 1.
 */
namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Controls
{
    public enum TipoAcao
    {
        Enviar = 0,
        Solicitar = 1
    }
}
