/*
 * Serves the button images embedded in the assembly's resources. One shared ResourceManager,
 * created when the class is first used, backs every property, and each property looks up its image
 * by name on every read and casts it to Bitmap.
 */
using System.Drawing;
using System.Resources;

namespace wcGmcNotaFiscal.Properties
{
    /// <summary>
    /// Images of the screens' buttons (Properties/Resources.resx).
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager cResourceManager = new ResourceManager("wcGmcNotaFiscal.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// GetObject returns null for a name the resources lack, and the cast lets null through, so
        /// a wrong name shows up only as a null image.
        /// </summary>
        internal static Bitmap information => (Bitmap)cResourceManager.GetObject("information");
        internal static Bitmap close_16x16 => (Bitmap)cResourceManager.GetObject("close_16x16");
        internal static Bitmap export_16x16 => (Bitmap)cResourceManager.GetObject("export_16x16");
        internal static Bitmap find_16x16 => (Bitmap)cResourceManager.GetObject("find_16x16");
    }
}
