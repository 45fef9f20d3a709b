// Stand-in for the Interop Forms Toolkit's ComRegistration (called from the ActiveX's [ComRegisterFunction]/[ComUnregisterFunction],
// i.e. by RegAsm on Windows): writes and removes the keys that mark a COM class as an ActiveX control under HKCR\CLSID\{guid}.
// Mono has no COM and no RegAsm; the keys go to Mono's registry store.
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace wcGmoInteropWrapper
{
    public static class ComRegistration
    {
        public static void RegisterControl(Type pTipo)
        {
            using (RegistryKey lChave = Registry.ClassesRoot.CreateSubKey(ChaveClsid(pTipo)))
            {
                lChave.CreateSubKey("Control").Close();
                using (RegistryKey lMisc = lChave.CreateSubKey("MiscStatus"))
                    lMisc.SetValue("", "131457");
                using (RegistryKey lTypeLib = lChave.CreateSubKey("TypeLib"))
                    lTypeLib.SetValue("", Marshal.GetTypeLibGuidForAssembly(pTipo.Assembly).ToString("B"));
                Version lVersao = pTipo.Assembly.GetName().Version;
                using (RegistryKey lVersion = lChave.CreateSubKey("Version"))
                    lVersion.SetValue("", string.Format("{0}.{1}", lVersao.Major, lVersao.Minor));
            }
        }

        public static void UnregisterControl(Type pTipo)
        {
            Registry.ClassesRoot.DeleteSubKeyTree(ChaveClsid(pTipo), false);
        }

        private static string ChaveClsid(Type pTipo)
        {
            return @"CLSID\" + pTipo.GUID.ToString("B");
        }
    }
}
