namespace RENSATO.UI.Windows.NFe.Properties
{
    /// <summary>The screens' icons (Properties/Resources.resx), read by name as the strongly typed class does.</summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is created on first access and kept in the static field, so later
                // reads reuse it. Its base name must match the name of the embedded resources.
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("RENSATO.UI.Windows.NFe.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// GetObject looks the name up for the current UI culture. A name not found in the
        /// resources gives null, and the cast passes that null on to the caller.
        /// </summary>
        internal static global::System.Drawing.Bitmap apply_16x16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("apply_16x16");
        internal static global::System.Drawing.Bitmap attention_16x16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("attention_16x16");
        internal static global::System.Drawing.Bitmap cancel_16x16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("cancel_16x16");
        internal static global::System.Drawing.Bitmap ExportToXLS_16x16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("ExportToXLS_16x16");
        internal static global::System.Drawing.Bitmap Find_16x16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Find_16x16");
        internal static global::System.Drawing.Bitmap Refresh_16x16 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Refresh_16x16");
    }
}
