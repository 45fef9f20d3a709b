namespace RENSATO.UI.WindowsServices.MapXML.Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Schemas
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Schemas()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RENSATO.UI.WindowsServices.MapXML.Resources.Schemas", typeof(Schemas).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string EnvioLoteRPSSchemaUri
        {
            get
            {
                return ResourceManager.GetString("EnvioLoteRPSSchemaUri", resourceCulture);
            }
        }

        internal static string TiposComplexosSchemaUri
        {
            get
            {
                return ResourceManager.GetString("TiposComplexosSchemaUri", resourceCulture);
            }
        }

        internal static string TiposSimplesSchemaUri
        {
            get
            {
                return ResourceManager.GetString("TiposSimplesSchemaUri", resourceCulture);
            }
        }
    }
}
