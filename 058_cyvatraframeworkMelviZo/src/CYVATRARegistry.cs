/*
 * Reads and writes string settings in the Windows registry through the ANSI advapi32 functions,
 * with a shortcut pair that fixes the subkey to a per-client path. The constructor builds that
 * path once from the session's client name and stores it in cKey. GetCYVATRAValue and
 * SetCYVATRAValue pass cKey to the general GetValue and SetValue methods. SetValue reports
 * failures through the shared MelviZo object. GetValue signals failure by returning the caller's
 * default.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
namespace cyvatra.framework.MelviZo
{
    public class CYVATRARegistry
    {
        #region declaracao
        /// <summary>
        /// The MelviZo passed to the constructor; the only use here is reporting SetValue failures
        /// through GenError.
        /// </summary>
        private MelviZo cSys;
        /// <summary>
        /// Subkey path used by GetCYVATRAValue and SetCYVATRAValue, fixed once at construction.
        /// </summary>
        private string cKey;

        #region registry definitions
        /// <summary>
        /// Values are the Windows predefined root key handles written as signed 32-bit ints, cast
        /// straight to the hKey argument.
        /// </summary>
        public enum enRegRootKey : int
        {
            HKEY_CLASSES_ROOT = -2147483648,
            HKEY_CURRENT_USER = -2147483647,
            HKEY_LOCAL_MACHINE = -2147483646,
            HKEY_USERS = -2147483645,
            HKEY_PERFORMANCE_DATA = -2147483644,
        }

        private const short REG_SZ = 1;
        private const short REG_EXPAND_SZ = 2;
        private const short REG_DWORD = 4;

        private struct SECURITY_ATTRIBUTES
        {
            public int nLength;
            public int lpSecurityDescriptor;
            public bool bInheritHandle;
        }
        private const short REG_OPTION_NON_VOLATILE = 0;
        private const int READ_CONTROL = 131072;
        private const short KEY_QUERY_VALUE = 0x1;
        private const short KEY_SET_VALUE = 0x2;
        private const short KEY_CREATE_SUB_KEY = 0x4;
        private const short KEY_ENUMERATE_SUB_KEYS = 0x8;
        private const short KEY_NOTIFY = 0x10;
        private const short KEY_CREATE_LINK = 0x20;
        private const float KEY_READ = 131097f;
        private const decimal KEY_WRITE = 131078m;
        private const float KEY_EXECUTE = 131097f;
        private const double KEY_ALL_ACCESS = 131135d;
        private const short ERROR_NONE = 0;
        private const short ERROR_BADKEY = 2;
        private const short ERROR_ACCESS_DENIED = 8;
        private const short ERROR_SUCCESS = 0;
        #endregion

        /// <summary>
        /// The key of the session's client under HKLM\SOFTWARE\CYVATRA, where the host's installer
        /// keeps URL, Protocol and HelpFile.
        /// </summary>
        public CYVATRARegistry(ref MelviZo pSys)
        {
            this.cSys = pSys;
            this.cKey = "SOFTWARE\\CYVATRA";
            // Strings.Len counts null as 0, so a null or empty client keeps the base path; client
            // "X" gives "SOFTWARE\CYVATRA\X".
            if (Strings.Len(pSys.Session.Client) != 0)
                this.cKey = this.cKey + "\\" + pSys.Session.Client;
        }
        #endregion

        /// <summary>
        /// VBByRefStr passes each string as a writable ANSI buffer and copies the callee's changes
        /// back into the managed string.
        /// </summary>
        [DllImport("advapi32", EntryPoint = "RegOpenKeyExA", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        private static extern int RegOpenKeyEx(int hKey, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpSubKey, int ulOptions, int samDesired, ref int phkResult);

        [DllImport("advapi32", EntryPoint = "RegSetValueExA", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        private static extern int RegSetValueEx(int hKey, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpValueName, int Reserved, int dwType, [MarshalAs(UnmanagedType.VBByRefStr)] ref string szData, int cbData);

        [DllImport("advapi32", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        private static extern int RegCloseKey(int hKey);

        [DllImport("advapi32", EntryPoint = "RegQueryValueExA", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        private static extern int RegQueryValueEx(int hKey, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpValueName, int lpReserved, ref int lpType, [MarshalAs(UnmanagedType.VBByRefStr)] ref string szData, ref int lpcbData);

        [DllImport("advapi32", EntryPoint = "RegCreateKeyExA", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        private static extern int RegCreateKeyEx(int hKey, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpSubKey, int Reserved, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpClass, int dwOptions, int samDesired, ref CYVATRARegistry.SECURITY_ATTRIBUTES lpSecurityAttributes, ref int phkResult, ref int lpdwDisposition);

        /// <summary>
        /// Opens pKey for reading, queries pValue and turns string types into a string and
        /// REG_DWORD into hex text; a failed open or query returns pDefault, other types return
        /// null.
        /// </summary>
        public object GetValue(CYVATRARegistry.enRegRootKey pRootKey, string pKey, string pValue, object pDefault)
        {
            int hKey;
            string strBuffer;
            int lResult;
            int lValueType;
            int lDataBufferSize;
            object GetValue;
            hKey = 0;
            strBuffer = "";
            lValueType = 0;
            // 131097 is the same number as KEY_READ; if the open fails, the method returns before
            // any query.
            if (RegOpenKeyEx((int) pRootKey, ref pKey, 0, 131097, ref hKey) != 0)
            {
                GetValue = RuntimeHelpers.GetObjectValue(pDefault);
                return GetValue;
            }
            // The buffer is 1024 null characters; lDataBufferSize goes in as that capacity and
            // comes back as the byte count the query wrote.
            strBuffer = new string(Convert.ToChar(0), 1024);
            lDataBufferSize = 1024;
            if (RegQueryValueEx(hKey, ref pValue, 0, ref lValueType, ref strBuffer, ref lDataBufferSize) != 0)
            {
                GetValue = RuntimeHelpers.GetObjectValue(pDefault);
                return GetValue;
            }
            
            GetValue = null;
            // Types 1 and 2 match REG_SZ and REG_EXPAND_SZ; the text is cut just before the first
            // null character.
            if ((lValueType == 1) | (lValueType == 2))
            {
                strBuffer = Strings.Left(strBuffer, checked(Strings.InStr(strBuffer, "\0", CompareMethod.Binary) - 1));
                GetValue = strBuffer;
            }
            else if (lValueType == 4)
            {
                // Walks the returned bytes from last to first, two hex digits each, so stored
                // bytes 10 00 00 00 (size 4) become "00000010" before "&h" is prefixed.
                int Ptr = lDataBufferSize;
                string Temp = "";
                while (Ptr >= 1)
                {
                    Temp = Temp + Strings.Right("0" + Conversion.Hex(Strings.Asc(Strings.Mid(strBuffer, Ptr, 1))), 2);
                    Ptr = Ptr - 1;
                }
                GetValue = Strings.Format("&h" + Temp, "");
            }
            lResult = RegCloseKey(hKey);
            return GetValue;
        }

        /// <summary>
        /// Creates or opens pKey with full access, writes pData as a REG_SZ value (type 1) and
        /// closes the key; any failing step closes the handle and reports the last result code.
        /// </summary>
        public void SetValue(CYVATRARegistry.enRegRootKey pRootKey, string pKey, string pValue, string pData)
        {
            int regHand = 0;
            int lpdwDisposition = 0;
            int lResult;
            string lpClass = Conversions.ToString(1);
            CYVATRARegistry.SECURITY_ATTRIBUTES regSECAttr;
            regSECAttr.nLength = 50;
            regSECAttr.lpSecurityDescriptor = 0;
            regSECAttr.bInheritHandle = true;
            // 131135 is the same number as KEY_ALL_ACCESS; lpdwDisposition is filled in but never
            // read.
            lResult = CYVATRARegistry.RegCreateKeyEx((int) pRootKey, ref pKey, 0, ref lpClass, 0, 131135, ref regSECAttr, ref regHand, ref lpdwDisposition);
            if (lResult == 0)
            {
                // An empty value name is replaced by a single space, so the data lands under a
                // value named " ".
                if (Operators.CompareString(pValue, "", false) == 0)
                    pValue = " ";
                // cbData is the character count of pData.
                lResult = CYVATRARegistry.RegSetValueEx(regHand, ref pValue, 0, 1, ref pData, Strings.Len(new string(pData.ToCharArray())));
                if (lResult == 0)
                {
                    lResult = CYVATRARegistry.RegCloseKey(regHand);
                    return;
                }
            }
            lResult = CYVATRARegistry.RegCloseKey(regHand);
            // Conversion.Str puts a leading space before a positive number, and Trim removes it,
            // so code 5 yields "SaveKeyValue: 5".
            this.cSys.GenError("", "", "SaveKeyValue: " + Strings.Trim(Conversion.Str(lResult)));
        }

        /// <summary>
        /// pDefault comes back unchanged when the client key or the value is missing.
        /// </summary>
        public object GetCYVATRAValue(CYVATRARegistry.enRegRootKey pRootKey, string pValue, object pDefault)
        {
            return RuntimeHelpers.GetObjectValue(this.GetValue(pRootKey, this.cKey, pValue, RuntimeHelpers.GetObjectValue(pDefault)));
        }

        /// <summary>
        /// pData always becomes text through Conversions.ToString, so every value is stored as
        /// REG_SZ.
        /// </summary>
        public void SetCYVATRAValue(CYVATRARegistry.enRegRootKey pRootKey, string pValue, object pData)
        {
            this.SetValue(pRootKey, this.cKey, pValue, Conversions.ToString(pData));
        }

    }
}
