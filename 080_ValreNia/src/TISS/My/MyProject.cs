using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.Devices;

namespace ValreNia.TISS.My
{
    /// <summary>
    /// O "My" do projeto: My.Application (Info.DirectoryPath, a pasta do programa onde fica lbTISS.dll.config)
    /// e My.Computer (FileSystem), sobre Microsoft.VisualBasic.
    /// </summary>
    internal static class MyProject
    {
        private static readonly ApplicationBase cApplication = new ApplicationBase();
        private static readonly ServerComputer cComputer = new ServerComputer();

        internal static ApplicationBase Application
        {
            get { return cApplication; }
        }

        internal static ServerComputer Computer
        {
            get { return cComputer; }
        }
    }
}
