/*
 * Exposes four localized messages, each read by key from this assembly's embedded resources on
 * every access.
 */
using System.Resources;

namespace RENSATO.UI.Windows.Interop.Elegibilidade.Properties
{
    /// <summary>
    /// Mensagens da verificação de elegibilidade quando o servidor não responde (Properties/Resources.resx).
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The base name must match the embedded resource name; GetString uses the current UI
        /// culture, falls back to the neutral resources and returns null for a missing key.
        /// </summary>
        private static readonly ResourceManager cResourceManager = new ResourceManager("RENSATO.UI.Windows.Interop.Elegibilidade.Properties.Resources", typeof(Resources).Assembly);

        internal static string VerificacaoExceptionPadrao => cResourceManager.GetString("VerificacaoExceptionPadrao");
        internal static string VerificacaoExceptionUriFormat => cResourceManager.GetString("VerificacaoExceptionUriFormat");
        internal static string VerificacaoExceptionTimeout => cResourceManager.GetString("VerificacaoExceptionTimeout");
        internal static string VerificacaoExceptionWeb => cResourceManager.GetString("VerificacaoExceptionWeb");
    }
}
