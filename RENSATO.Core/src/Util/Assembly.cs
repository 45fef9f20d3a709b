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
                UriBuilder uri = new UriBuilder(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
                return System.IO.Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path));
            }
        }
    }
}
