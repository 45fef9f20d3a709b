/*
 * Maps .NET values to MelviZo data type codes and converts values to a given code. It also turns
 * byte arrays into percent-encoded text and back. Both encoding methods first make sure a
 * 256-entry lookup table is filled; the table is built once and kept for the life of the instance.
 */
using System;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace cyvatra.framework.MelviZo {
	public class CYVATRACast {
		private MelviZo cSys;
		public CYVATRACast(ref MelviZo pSys)
		{
			this.cSys = pSys;
		}
		private string[] cChrArray;
		private bool cChrCarregados;
		/// <summary>The MelviZo data type of a value, as the info set records it beside the value.</summary>
		public MelviZo.enDataType TypeId(object pValue) {
			// byte[] is tested before Array so that binary data is not reported as a general
			// array.
			if (pValue is byte[]) {
				return MelviZo.enDataType.coBinary;
			}
			if (pValue is Array) {
				return MelviZo.enDataType.coArray;
			}
			if (pValue is bool) {
				return MelviZo.enDataType.coBoolean;
			}
			if (pValue is DateTime) {
				// A DateTime at midnight counts as a date only; any time of day makes it
				// coDateTime.
				return ((DateTime) pValue).TimeOfDay.Ticks == 0 ? MelviZo.enDataType.coDate : MelviZo.enDataType.coDateTime;
			}
			if (pValue is byte || pValue is short || pValue is int || pValue is long) {
				return MelviZo.enDataType.coLong;
			}
			if (pValue is float || pValue is double || pValue is decimal) {
				return MelviZo.enDataType.coDouble;
			}
			// Types not matched above, including sbyte and the unsigned integers, fall back to
			// coString.
			return MelviZo.enDataType.coString;
		}
		/// <summary>A value converted to a MelviZo data type; null and DBNull stay as they are.</summary>
		public object AnyToType(object pValue, MelviZo.enDataType pDataType) {
			if (pValue == null || pValue is DBNull) {
				return pValue;
			}
			switch (pDataType) {
			case MelviZo.enDataType.coString:
			case MelviZo.enDataType.coColumn:
				return Conversions.ToString(pValue);
			case MelviZo.enDataType.coLong:
				return Conversions.ToInteger(pValue);
			case MelviZo.enDataType.coDouble:
				return Conversions.ToDouble(pValue);
			case MelviZo.enDataType.coDate:
			case MelviZo.enDataType.coTime:
			case MelviZo.enDataType.coDateTime:
				return Conversions.ToDate(pValue);
			case MelviZo.enDataType.coBoolean:
				return Conversions.ToBoolean(pValue);
			}
			return pValue;
		}
		private const string coComponentName = "MelviZo.Cast";
		public string BinaryToString(object pBinary) {
			this.CarregaCaracteresUrlEncode();
			// The result is sized for a zero-based array, so each result slot index equals its
			// byte index.
			string[] vResult = new string[checked(Information.UBound((Array) pBinary, 1) + 1)];
			int vIndex;
			int loopTo = Information.UBound((Array) pBinary, 1);
			for (vIndex = Information.LBound((Array) pBinary, 1); vIndex <= loopTo; vIndex = checked(vIndex + 1)) {
				// Each byte picks its table entry, e.g. bytes 65 and 32 give "A" and "%20", joined
				// as "A%20".
				vResult[vIndex] = Conversions.ToString(this.cChrArray[Conversions.ToInteger(NewLateBinding.LateIndexGet(pBinary, new object[]{ vIndex }, null))]);
			}
			return Strings.Join(vResult, "");
		}
		public byte[] StringToBinary(string pString) {
			this.CarregaCaracteresUrlEncode();
			string[] vResult = Strings.Split(pString, "%", -1, Microsoft.VisualBasic.CompareMethod.Binary);
			int vIndex;
			int loopTo = Information.UBound(vResult, 1);
			// The loop starts at 1 because the piece before the first % is plain text. In each
			// later piece the first two characters are a hex code and the rest is kept, so "A%20B"
			// splits into "A" and "20B" and becomes "A B".
			for (vIndex = 1; vIndex <= loopTo; vIndex = checked(vIndex + 1)) {
				if (Strings.Len(vResult[vIndex]) > 0) {
					vResult[vIndex] = Conversions.ToString(Strings.Chr(Convert.ToInt32(Conversions.ToDecimal("&H" + Strings.Left(vResult[vIndex], 2))))) + Strings.Mid(vResult[vIndex], 3);
				}
			}
			// Encoding.Unicode is UTF-16, so every character gives two bytes, e.g. six bytes for
			// "A B".
			return Encoding.Unicode.GetBytes(Strings.Join(vResult, ""));
		}
		private void CarregaCaracteresUrlEncode() {
			short vIndex;
			if (this.cChrCarregados) {
				return;
			}
			this.cChrArray = new string[256];
			vIndex = 0;
			do {
				// Digits and ASCII letters stand for themselves; every other code becomes % plus
				// two hex digits, e.g. 10 gives "%0A" because Hex(10) is the single character A.
				if (vIndex >= 48 & vIndex <= 57 | vIndex >= 65 & vIndex <= 90 | vIndex >= 97 & vIndex <= 122) {
					this.cChrArray[vIndex] = Conversions.ToString(Strings.Chr(vIndex));
				}else {
					if (Strings.Len(Conversion.Hex(vIndex)) < 2) {
						this.cChrArray[vIndex] = "%0" + Conversion.Hex(vIndex);
					}else {
						this.cChrArray[vIndex] = "%" + Conversion.Hex(vIndex);
					}
				}
				checked {
					vIndex = (short) (unchecked(vIndex) + 1);
				}
			} while (!(vIndex > 255));
			this.cChrCarregados = true;
		}
	}
}
