using System.IO;

namespace ValreNia.My
{
    /// <summary>
    /// The "My" helpers Sistema calls (My.Computer.Registry, My.Computer.FileSystem), over
    /// Microsoft.Win32.Registry and System.IO.
    /// </summary>
    internal static class MyProject
    {
        private static readonly MyComputer cComputer = new MyComputer();

        internal static MyComputer Computer
        {
            get { return cComputer; }
        }
    }

    internal sealed class MyComputer
    {
        private readonly MyRegistry cRegistry = new MyRegistry();
        private readonly MyFileSystem cFileSystem = new MyFileSystem();

        internal MyRegistry Registry
        {
            get { return cRegistry; }
        }

        internal MyFileSystem FileSystem
        {
            get { return cFileSystem; }
        }
    }

    internal sealed class MyRegistry
    {
        /// <summary>
        /// pChave is a full key path (HKEY_LOCAL_MACHINE\...). Gives null when the key is missing
        /// and pValorPadrao when the value is missing.
        /// </summary>
        internal object GetValue(string pChave, string pNomeValor, object pValorPadrao)
        {
            return Microsoft.Win32.Registry.GetValue(pChave, pNomeValor, pValorPadrao);
        }
    }

    internal sealed class MyFileSystem
    {
        internal bool FileExists(string pArquivo)
        {
            return File.Exists(pArquivo);
        }
    }
}
