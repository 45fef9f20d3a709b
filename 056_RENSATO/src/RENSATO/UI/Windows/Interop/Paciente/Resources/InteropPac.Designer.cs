namespace RENSATO.UI.Windows.Interop.Paciente.Resources
{
    /// <summary>
    /// Os argumentos com que IpInterop.exe é chamado ("Nome|@Valor" separados por ";"; InteropPac.resx).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class InteropPac
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal InteropPac()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("RENSATO.UI.Windows.Interop.Paciente.Resources.InteropPac", typeof(InteropPac).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string ParametrosConsultaPaciente { get { return ResourceManager.GetString("ParametrosConsultaPaciente", resourceCulture); } }
    }
}
