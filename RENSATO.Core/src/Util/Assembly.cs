using System;

namespace RENSATO.Core.Util
{
    public static class Assembly
    {
        /// <summary>
        /// Pasta dos assemblies do programa (a pasta de onde este assembly foi carregado).
        /// </summary>
        public static string AssemblyDirectory
        {
            get
            {
                return System.IO.Path.GetDirectoryName(Uri.UnescapeDataString(new UriBuilder(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).Path));
            }
        }
    }
}
