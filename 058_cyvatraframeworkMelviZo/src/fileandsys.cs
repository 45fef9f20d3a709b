/*
 * Keeps the shared MelviZo reference in an otherwise empty class. It also declares ANSI imports of
 * two Windows calls, one reporting the network user name and one the computer name.
 */
using System.Runtime.InteropServices;
using VB = Microsoft.VisualBasic;

namespace cyvatra.framework.MelviZo
{
	
	public class CYVATRAFileSystem
	{
		private MelviZo cSys;
		public CYVATRAFileSystem(ref MelviZo pSys)
		{
			this.cSys = pSys;
		}
	}
	[Microsoft.VisualBasic.CompilerServices.StandardModule]
	sealed internal class CYVATRASysDef
	{
		
		public const int MAX_COMPUTERNAME_LENGTH = 15;
		/// <summary>
		/// VBByRefStr lets the native call write into a string the caller has already sized. The
		/// length is passed in and updated through the int parameter.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Mpr", EntryPoint = "WNetGetUserA", ExactSpelling = true, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
		public static extern int WNetGetUser(ref System.Object lpName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpUserName, ref int lpnLength);
		[global::System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetComputerNameA", ExactSpelling = true, CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
		public static extern int GetComputerName([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpBuffer, ref int nSize);
	}
	
}
