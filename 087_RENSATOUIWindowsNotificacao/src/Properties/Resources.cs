/*
 * Exposes the settings navigation images as typed Bitmap properties. Each property is looked up by
 * name in the embedded resources through one shared ResourceManager.
 */
using System.Drawing;
using System.Resources;

namespace RENSATO.UI.Windows.Notificacao.Properties
{
    /// <summary>
    /// Imagens da barra de navegação das configurações (Properties/Resources.resx).
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The base name must match the namespace-qualified name of the embedded resources;
        /// otherwise lookups throw MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager cResourceManager = new ResourceManager("RENSATO.UI.Windows.Notificacao.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// Each access performs a fresh lookup. A key that is not found yields null, which the cast
        /// passes through unchanged.
        /// </summary>
        internal static Bitmap statistics_32x32 => (Bitmap)cResourceManager.GetObject("statistics_32x32");
        internal static Bitmap monitor_32x32 => (Bitmap)cResourceManager.GetObject("monitor_32x32");
        internal static Bitmap _1391558384_cog => (Bitmap)cResourceManager.GetObject("_1391558384_cog");
        internal static Bitmap contract_32x32 => (Bitmap)cResourceManager.GetObject("contract_32x32");
        internal static Bitmap mail_32x32 => (Bitmap)cResourceManager.GetObject("mail_32x32");
        internal static Bitmap _1391562384_config => (Bitmap)cResourceManager.GetObject("_1391562384_config");
    }
}
