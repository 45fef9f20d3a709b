/*
 * Declares a public class that has no members, state or behavior.
 */
namespace RENSATO.UI.WindowsServices.MapXML.Montagem
{
    public class SubstituicaoRPS
    {
    }
}
