/*
 * Registers or unregisters COM/ActiveX servers by launching regsvr32 silently without a window.
 */
using System.Diagnostics;

namespace wcUpdateService.v3
{
    internal class RegCOMServer
    {
        public static bool RegisterActiveX(string pPath)
        {
            return lRegAX(pPath, true);
        }

        public static bool UnRegisterActiveX(string pPath)
        {
            return lRegAX(pPath, false);
        }

        private static bool lRegAX(string pPath, bool pRegister)
        {
            // /u is added only when unregistering, and the path is quoted so paths with spaces
            // work.
            Process.Start(new ProcessStartInfo("regsvr32.exe", "/s " + (pRegister ? "" : "/u") + " \"" + pPath + "\"")
            {
                CreateNoWindow = true,
                UseShellExecute = false
            });

            return true;
        }
    }
}
