/*
 * Validates the two trailing check digits of a digit string, in a 14-digit form (CGC) and an
 * 11-digit form (CPF), after removing the separators "/", ".", "-" and "_". Each method builds two
 * weighted digit sums, multiplies each by 10, takes the remainder mod 11 and counts a 10 as 0. It
 * returns true only when both results equal the last two digits. The MelviZo reference is stored
 * but neither method reads it, and calls share no state.
 */
using Microsoft.VisualBasic;
namespace cyvatra.framework.MelviZo
{
	
	public class CYVATRAValidate
	{
		private MelviZo cSys;
		public CYVATRAValidate(ref MelviZo pSys)
		{
			this.cSys = pSys;
		}
		
		/// <summary>
		/// Positions are counted after the separators are removed, so any other character stays and
		/// shifts the digits. Mid past the end of the string returns an empty string, and Val of
		/// that is 0, so a short input is scored as if padded with zeros.
		/// </summary>
		public bool CGC(ref string pValue)
		{
			bool functionReturnValue = false;
			string strPrimeiroMDC = "543298765432";
			string strSegundoMDC = "6543298765432";
			short intSumPrimeiroModulo = 0, intSumSegundoModulo = 0;
			string strCGC = Strings.Replace(Strings.Replace(Strings.Replace(Strings.Replace(pValue, "/", "", 1, -1, CompareMethod.Binary), ".", "", 1, -1, CompareMethod.Binary), "-", "", 1, -1, CompareMethod.Binary), "_", "", 1, -1, CompareMethod.Binary);
			
			short n = 1;
			do 
			{
				// Digit n is multiplied by the nth character of the first weight string. The
				// largest possible sum is 9 times 58, so the short cannot overflow.
				intSumPrimeiroModulo = (short) (System.Math.Round(intSumPrimeiroModulo + Conversion.Val(Strings.Mid(strCGC, n, 1)) * Conversion.Val(Strings.Mid(strPrimeiroMDC, n, 1))));
				n = (short) (n + 1);
			}
			while (n <= 12);
			
			n = 1;
			do 
			{
				// The second sum covers 13 digits, including the first check digit at position 13,
				// and takes its weights from the longer string.
				intSumSegundoModulo = (short) (System.Math.Round(intSumSegundoModulo + Conversion.Val(Strings.Mid(strCGC, n, 1)) * Conversion.Val(Strings.Mid(strSegundoMDC, n, 1))));
				n = (short) (n + 1);
			}
			while (n <= 13);
			
			// Example: a sum of 162 gives 1620 mod 11 = 3. A result of 10 cannot be a single
			// digit, so it becomes 0 below.
			intSumPrimeiroModulo = (short) (intSumPrimeiroModulo * 10 % 11);
			intSumSegundoModulo = (short) (intSumSegundoModulo * 10 % 11);
			
			if (intSumPrimeiroModulo == 10)
			{
				intSumPrimeiroModulo = 0;
			}
			if (intSumSegundoModulo == 10)
			{
				intSumSegundoModulo = 0;
			}
			
			// This starts as true and each mismatch clears it, so both checks must pass.
			functionReturnValue = true;
			
			if (intSumPrimeiroModulo != Conversion.Val(Strings.Mid(strCGC, 13, 1)))
			{
				functionReturnValue = false;
			}
			
			if (intSumSegundoModulo != Conversion.Val(Strings.Mid(strCGC, 14, 1)))
			{
				functionReturnValue = false;
			}
			
			
			return functionReturnValue;
			
		}
		
		public bool CPF(ref string pValue)
		{
			bool functionReturnValue = false;
			short intSumPrimeiroModulo = 0, intSumSegundoModulo = 0;
			short intMultiplicaPrimeira = 10;
			short intMultiplicaSegunda = 11;
			string strCPF = Strings.Replace(Strings.Replace(Strings.Replace(Strings.Replace(pValue, "/", "", 1, -1, CompareMethod.Binary), ".", "", 1, -1, CompareMethod.Binary), "-", "", 1, -1, CompareMethod.Binary), "_", "", 1, -1, CompareMethod.Binary);
			
			short n = 1;
			do 
			{
				// The weights run from 10 down to 2 over the first nine digits. The second loop
				// runs from 11 down to 2 over ten digits, so it includes the first check digit at
				// position 10.
				intSumPrimeiroModulo = (short) (System.Math.Round(intSumPrimeiroModulo + Conversion.Val(Strings.Mid(strCPF, n, 1)) * intMultiplicaPrimeira));
				intMultiplicaPrimeira = (short) (intMultiplicaPrimeira - 1);
				n = (short) (n + 1);
			}
			while (n <= 9);
			
			n = 1;
			do 
			{
				intSumSegundoModulo = (short) (System.Math.Round(intSumSegundoModulo + Conversion.Val(Strings.Mid(strCPF, n, 1)) * intMultiplicaSegunda));
				intMultiplicaSegunda = (short) (intMultiplicaSegunda - 1);
				n = (short) (n + 1);
			}
			while (n <= 10);
			
			intSumPrimeiroModulo = (short) (intSumPrimeiroModulo * 10 % 11);
			intSumSegundoModulo = (short) (intSumSegundoModulo * 10 % 11);
			
			if (intSumPrimeiroModulo == 10)
			{
				intSumPrimeiroModulo = 0;
			}
			if (intSumSegundoModulo == 10)
			{
				intSumSegundoModulo = 0;
			}
			
			
			functionReturnValue = true;
			
			if (Conversion.Val(Strings.Mid(strCPF, 10, 1)) != intSumPrimeiroModulo)
			{
				functionReturnValue = false;
			}
			
			if (Conversion.Val(Strings.Mid(strCPF, 11, 1)) != intSumSegundoModulo)
			{
				functionReturnValue = false;
			}
			
			return functionReturnValue;
			
		}
		
	}
	
}
