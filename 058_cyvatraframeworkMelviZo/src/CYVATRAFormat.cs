/*
 * Turns values into display text and back for a Portuguese-language interface. It handles text
 * casing, numbers with an optional currency symbol, boolean words, dates, masked document and
 * phone numbers, and SQL literals. Most methods rely on VB string functions that follow the
 * current culture, while SQLFormat uses the invariant culture so its literals do not change with
 * machine settings. FormatValue, FormatBoolean and FormatMasked have UnFormat counterparts that
 * strip what they added. Invalid SQL values are reported through GenError on the shared MelviZo
 * instance.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VB = Microsoft.VisualBasic;

namespace cyvatra.framework.MelviZo {
	public class CYVATRAFormat {
		private MelviZo cSys;
		public CYVATRAFormat(ref MelviZo pSys)
		{
			this.cSys = pSys;
		}
		public object FormatString(string pString, MelviZo.enTextFormat pFormat) {
			string FormatString = default;
			// A format not matched below leaves the result null.
			switch(pFormat) {
			case MelviZo.enTextFormat.coFormatNone:
				FormatString = pString;
				break;
			case MelviZo.enTextFormat.coNumeric:
				// Val reads the leading number, Fix truncates toward zero and Trim drops the sign
				// space that Str adds, e.g. "12.7kg" gives "12" and "-3.9" gives "-3".
				FormatString = Strings.Trim(Conversion.Str(Conversion.Fix(Conversion.Val(pString))));
				break;
			case MelviZo.enTextFormat.coUpperCase:
				FormatString = Strings.StrConv(pString, VB.Constants.vbUpperCase, 0);
				break;
			case MelviZo.enTextFormat.coProperCase:
				// A space is put after each apostrophe so that proper case capitalises the next
				// letter, and it is taken out again afterwards, e.g. "d'avila" becomes "D'Avila".
				FormatString = Strings.Replace(pString, "'", "' ", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
				FormatString = Strings.StrConv(FormatString, VB.Constants.vbProperCase, 0);
				FormatString = Strings.Replace(FormatString, "' ", "'", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
				// Short Portuguese connectives go back to lower case only when spaces surround
				// them, so "CASA DA PRAIA" gives "Casa da Praia", while a connective at the very
				// start or end stays capitalised.
				FormatString = Strings.Replace(FormatString, " Da ", " da ", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
				FormatString = Strings.Replace(FormatString, " Das ", " das ", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
				FormatString = Strings.Replace(FormatString, " Do ", " do ", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
				FormatString = Strings.Replace(FormatString, " Dos ", " dos ", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
				FormatString = Strings.Replace(FormatString, " A ", " a ", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
				FormatString = Strings.Replace(FormatString, " À ", " à ", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
				FormatString = Strings.Replace(FormatString, " De ", " de ", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
				FormatString = Strings.Replace(FormatString, " E ", " e ", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
				break;
			case MelviZo.enTextFormat.coLowerCase:
				FormatString = Strings.StrConv(pString, VB.Constants.vbLowerCase, 0);
				break;
			}
			return FormatString;
		}
		public string FormatValue(double pValue, short pDecimals = 0, Microsoft.VisualBasic.TriState pUseParensForNegative = Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState pGroupDigits = Microsoft.VisualBasic.TriState.UseDefault, MelviZo.enTriState pUseCurrency = MelviZo.enTriState.coFalse, string pCurrencySymbol = "") {
			string FormatValue = "";
			string vStrAux = "";
			if (pUseCurrency == MelviZo.enTriState.coTrue) {
				// The symbol is what remains of Format(1, "Currency") once "1,00" is taken out, so
				// a culture that writes "R$ 1,00" gives "R$ ".
				vStrAux = Strings.Replace(Strings.Format(1, "Currency"), "1,00", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
				vStrAux = Strings.Trim(vStrAux) + " ";
			}else {
				if (pUseCurrency == MelviZo.enTriState.coUser) {
					vStrAux = pCurrencySymbol + " ";
				}
			}
			// The leading-digit argument is True, so a value below one keeps its 0 before the
			// decimal separator.
			FormatValue = Strings.FormatNumber(Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(pValue), pDecimals, Microsoft.VisualBasic.TriState.True, pUseParensForNegative, pGroupDigits);
			FormatValue = Strings.Trim(FormatValue);
			if (Operators.CompareString(Strings.Left(FormatValue, 1), "(", false) == 0) {
				// With parentheses for negatives, the symbol goes inside them, e.g. "(1.234,50)"
				// becomes "(R$ 1.234,50)".
				FormatValue = "(" + vStrAux + Strings.Replace(FormatValue, "(", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
			}else {
				FormatValue = vStrAux + FormatValue;
			}
			return FormatValue;
		}
		public double UnFormatValue(string pValue, MelviZo.enTriState pUseCurrency = MelviZo.enTriState.coFalse, string pCurrencySymbol = "") {
			string vStrAux = "";
			if (pUseCurrency == MelviZo.enTriState.coTrue) {
				vStrAux = Strings.Replace(Strings.Format(1, "Currency"), "1,00", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
				vStrAux = Strings.Trim(vStrAux) + " ";
			}else {
				if (pUseCurrency == MelviZo.enTriState.coUser) {
					vStrAux = pCurrencySymbol + " ";
				}
			}
			// Reverses FormatValue: "(R$ 1.234,50)" loses the symbol, the opening parenthesis
			// becomes a minus sign and the closing one is removed. That leaves "-1.234,50", which
			// is parsed under the current culture.
			pValue = Strings.Replace(pValue, vStrAux, "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
			pValue = Strings.Replace(pValue, "(", "-", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
			pValue = Strings.Replace(pValue, ")", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
			return Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(pValue);
		}
		public string FormatBoolean(bool pValue, MelviZo.enBooleanFormat pFormat = MelviZo.enBooleanFormat.coYesNo) {
			string FormatBoolean = default;
			// Each format has its own word pair; an unknown format leaves the result null.
			switch(pFormat) {
			case MelviZo.enBooleanFormat.coYesNo:
				FormatBoolean = Conversions.ToString(Interaction.IIf(pValue, "Sim", "Não"));
				break;
			case MelviZo.enBooleanFormat.coTrueFalse:
				FormatBoolean = Conversions.ToString(Interaction.IIf(pValue, "Verdadeiro", "Falso"));
				break;
			case MelviZo.enBooleanFormat.coRightWrong:
				FormatBoolean = Conversions.ToString(Interaction.IIf(pValue, "Certo", "Errado"));
				break;
			case MelviZo.enBooleanFormat.coOkCancel:
				FormatBoolean = Conversions.ToString(Interaction.IIf(pValue, "Ok", "Cancela"));
				break;
			case MelviZo.enBooleanFormat.coMaleFemale:
				FormatBoolean = Conversions.ToString(Interaction.IIf(pValue, "Masculino", "Feminino"));
				break;
			case MelviZo.enBooleanFormat.coActiveInactive:
				FormatBoolean = Conversions.ToString(Interaction.IIf(pValue, "Ativo", "Inativo"));
				break;
			}
			return FormatBoolean;
		}
		public bool UnFormatBoolean(string pValue) {
			// The upper-cased input is searched for inside the fixed list, so any piece of it
			// matches: "sim" and "ok" give true, and so does "IM". A word outside the list, such
			// as "NÃO", gives false.
			if (Strings.InStr("SIM|VERDADEIRO|CERTO|OK|MASCULINO", Strings.UCase(pValue), Microsoft.VisualBasic.CompareMethod.Binary) != 0) {
				return true;
			}else {
				return false;
			}
		}
		public object FormatDate(System.DateTime pValue, MelviZo.enDateTimeFormat pFormat) {
			object FormatDate = default;
			// The named formats follow the current culture's date and time patterns; an unknown
			// format leaves the result null.
			switch(pFormat) {
			case MelviZo.enDateTimeFormat.coShortTime:
				FormatDate = Strings.Format(pValue, "Short Time");
				break;
			case MelviZo.enDateTimeFormat.coShortDateTime:
				FormatDate = Strings.Format(pValue, "Short Date") + " " + Strings.Format(pValue, "Short Time");
				break;
			case MelviZo.enDateTimeFormat.coShortDate:
				FormatDate = Strings.Format(pValue, "Short Date");
				break;
			case MelviZo.enDateTimeFormat.coLongTime:
				FormatDate = Strings.Format(pValue, "Long Time");
				break;
			case MelviZo.enDateTimeFormat.coLongDateTime:
				// The long form joins date and time with a comma, while the short form uses a
				// space.
				FormatDate = Strings.Format(pValue, "Long Date") + ", " + Strings.Format(pValue, "Long Time");
				break;
			case MelviZo.enDateTimeFormat.coLongDate:
				FormatDate = Strings.Format(pValue, "Long Date");
				break;
			case MelviZo.enDateTimeFormat.coGeneralDate:
				FormatDate = Strings.Format(pValue, "General Date");
				break;
			}
			return FormatDate;
		}
		/// <summary>
		/// A value as a literal of the SQL text MDSSQL builds: text between quotes (a quote doubled),
		/// numbers with a point, dates as 'yyyy-MM-dd', booleans as 1/0, a column by its name; an
		/// empty value of a type other than text is NULL.
		/// </summary>
		public string SQLFormat(ref string pName, ref string pValue, ref MelviZo.enDataType pDataType) {
			// A column reference is returned as given, so it stays a name rather than a quoted
			// literal.
			if (pDataType == MelviZo.enDataType.coColumn) {
				return pValue;
			}
			// Blank input for any typed value becomes NULL; text is exempt, so an empty string
			// becomes ''.
			if (pDataType != MelviZo.enDataType.coString && Strings.Len(Strings.Trim(pValue)) == 0) {
				return "NULL";
			}
			try {
				// Numbers and dates are written with the invariant culture, so a value typed as
				// 2,5 under a comma culture is written 2.5.
				switch (pDataType) {
				case MelviZo.enDataType.coLong:
					return Conversions.ToLong(pValue).ToString(System.Globalization.CultureInfo.InvariantCulture);
				case MelviZo.enDataType.coDouble:
					return Conversions.ToDouble(pValue).ToString(System.Globalization.CultureInfo.InvariantCulture);
				case MelviZo.enDataType.coDate:
					return "'" + Conversions.ToDate(pValue).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "'";
				case MelviZo.enDataType.coTime:
					return "'" + Conversions.ToDate(pValue).ToString("HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
				case MelviZo.enDataType.coDateTime:
					return "'" + Conversions.ToDate(pValue).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
				case MelviZo.enDataType.coBoolean:
					return Conversions.ToBoolean(pValue) ? "1" : "0";
				}
			}catch (InvalidCastException) {
				// Only a failed conversion lands here; if control returns from GenError, the value
				// falls through and is quoted as text.
				this.cSys.GenError("", "SQLFormat", "Valor inválido para " + pName + ": " + pValue);
			}
			// Text, and any type without a case above, is quoted with inner quotes doubled, e.g.
			// it's gives 'it''s'.
			return "'" + Strings.Replace(pValue, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'";
		}
		public string ShortDateFormat() {
			// A known date is formatted with the short date pattern and its parts are mapped back
			// to tokens. On 4 January 2003 the day, month and year digits do not overlap, so each
			// replacement hits only its own part.
			string strAux = Strings.Format(DateAndTime.DateSerial(2003, 1, 4), "ddddd");
			// Padded forms are replaced before bare ones, e.g. "04/01/2003" becomes "dd/01/2003",
			// then "dd/MM/2003" and finally "dd/MM/yyyy".
			strAux = Strings.Replace(strAux, "04", "dd", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
			strAux = Strings.Replace(strAux, "4", "d", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
			strAux = Strings.Replace(strAux, "01", "MM", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
			strAux = Strings.Replace(strAux, "1", "M", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
			strAux = Strings.Replace(strAux, "2003", "yyyy", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
			strAux = Strings.Replace(strAux, "03", "yy", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
			return strAux;
		}
		public string FormatMasked(string pValue, MelviZo.enMaskType pMaskType) {
			string FormatMasked = default;
			// Input longer than its mask is cut to the mask's digit count; an unknown mask type
			// leaves the result null.
			switch(pMaskType) {
			case MelviZo.enMaskType.coCEP:
				if (Strings.Len(pValue) > 8) {
					pValue = Strings.Left(pValue, 8);
				}
				FormatMasked = Strings.Format(pValue, "#####-###");
				break;
			case MelviZo.enMaskType.coFone:
				if (Strings.Len(pValue) > 10) {
					pValue = Strings.Left(pValue, 10);
				}
				// The length picks the mask: 9 digits get an area code with a 7-digit number, 8 or
				// 7 digits get no area code, and anything else gets the 10-digit mask, e.g.
				// "1234567890" gives "(12) 3456-7890".
				switch(Strings.Len(pValue)) {
				case 9:
					FormatMasked = Strings.Format(pValue, "(##) ###-####");
					break;
				case 8:
					FormatMasked = Strings.Format(pValue, "####-####");
					break;
				case 7:
					FormatMasked = Strings.Format(pValue, "###-####");
					break;
				default:
					FormatMasked = Strings.Format(pValue, "(##) ####-####");
					break;
				}
				break;
			case MelviZo.enMaskType.coCPF:
				if (Strings.Len(pValue) > 11) {
					pValue = Strings.Left(pValue, 11);
				}
				// A 10-digit CPF uses a mask one digit shorter; for CGC the same happens at 13
				// digits.
				if (Strings.Len(pValue) == 10) {
					FormatMasked = Strings.Format(pValue, "##.###.###/##");
				}else {
					FormatMasked = Strings.Format(pValue, "###.###.###/##");
				}
				break;
			case MelviZo.enMaskType.coCGC:
				if (Strings.Len(pValue) > 14) {
					pValue = Strings.Left(pValue, 14);
				}
				if (Strings.Len(pValue) == 13) {
					FormatMasked = Strings.Format(pValue, "#.###.###/####-##");
				}else {
					FormatMasked = Strings.Format(pValue, "##.###.###/####-##");
				}
				break;
			}
			return FormatMasked;
		}
		public string UnFormatMasked(string pValue) {
			// Removes every parenthesis, hyphen, point, slash and space, so "(12) 3456-7890" goes
			// back to "1234567890".
			return Strings.Replace(Strings.Replace(Strings.Replace(Strings.Replace(Strings.Replace(Strings.Replace(pValue, "(", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), ")", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), "-", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), ".", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), "/", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), " ", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
		}
	}
}
