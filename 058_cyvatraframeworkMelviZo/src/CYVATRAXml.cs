/*
 * Escapes text for HTML by passing each byte of its UTF-16 encoding through a 256-entry table that
 * the constructor builds once. It reverses the escaping by looking up each "&...;" sequence in the
 * same table. Because both directions share the table, only the sequences it produces are
 * recognised on the way back.
 */
using VB = Microsoft.VisualBasic;
namespace cyvatra.framework.MelviZo
{
	
	public class CYVATRAXml
	{
		private MelviZo cSys;
		private string[] cStrArray;

		/// <summary>
		/// The table of StringToHTML/HTMLToString, one entry a byte value: the markup characters as
		/// named entities, the other values above 127 as numeric ones, byte 0 (the high byte of every
		/// character below 256) as nothing, the rest as themselves.
		/// </summary>
		public CYVATRAXml(ref MelviZo pSys)
		{
			this.cSys = pSys;
			this.cStrArray = new string[256];
			for (int i = 0; i <= 255; i++)
			{
				this.cStrArray[i] = i == 0 ? "" : (i > 127 ? "&#" + i + ";" : VB.Strings.ChrW(i).ToString());
			}
			this.cStrArray[34] = "&quot;";
			this.cStrArray[38] = "&amp;";
			this.cStrArray[39] = "&#39;";
			this.cStrArray[60] = "&lt;";
			this.cStrArray[62] = "&gt;";
		}
		
		public string StringToHTML(string pString)
		{
			string result = "";
			// An empty or null string returns empty. Otherwise UTF-16 gives two bytes per
			// character, low byte first, and each byte is replaced on its own, so "A" becomes "A"
			// plus the empty entry for its zero high byte.
			if (VB.Strings.Len(pString) != 0)
			{
				byte[]  bytes = System.Text.Encoding.Unicode.GetBytes(pString);
				string[] strTemp = new string[VB.Information.UBound(bytes, 1) + 1];
				int i = 0;
				int VB6LoopStart = 0;
				int VB6LoopEnd = VB.Information.UBound(bytes, 1);
				// With a non-empty input the bounds are 0 and at least 1, so this loop always runs
				// upward, one byte at a time.
				for (i = VB6LoopStart; ((VB6LoopStart <= VB6LoopEnd) && (i <= VB6LoopEnd)) || ((VB6LoopStart >= VB6LoopEnd) && (i >= VB6LoopEnd)); i += (int) VB.Conversion.Val((VB6LoopStart <= VB6LoopEnd) ? 1 : -1))
				{
					strTemp[i] = cStrArray[bytes[i]];
				}
				result = VB.Strings.Join(strTemp, "");
			}
			else
			{
				result = "";
			}
			
			return result;
		}
		
		public string HTMLToString(string pString)
		{
			// Element 0 is the text before the first "&" and is kept as is. Every later element
			// began right after an "&".
			string[] strPartes = VB.Strings.Split(pString, "&", -1, VB.CompareMethod.Binary);
			short intUltimo = (short) (VB.Information.UBound(strPartes, 1));
			short intPos = 0;
			short j = 0;
			for (short i = 1; i <= intUltimo; i++)
			{
				intPos = (short) (VB.Strings.InStr(strPartes[i], ";", VB.CompareMethod.Binary));
				for (j = 0; j <= 255; j++)
				{
					// The candidate is "&" plus the piece up to and including its first ";",
					// compared case-sensitively. Example: "a&lt;b" splits into "a" and "lt;b",
					// "&lt;" matches entry 60, and the piece becomes "<b", giving "a<b".
					if (VB.CompilerServices.Operators.CompareString("&" + VB.Strings.Left(strPartes[i], intPos), cStrArray[j], false) == 0)
					{
						strPartes[i] = VB.CompilerServices.Conversions.ToString(VB.Strings.Chr(j)) + VB.Strings.Mid(strPartes[i], intPos + 1);
						break;
					}
				}
			}
			
			return VB.Strings.Join(strPartes, "");
		}
	}
	
}
