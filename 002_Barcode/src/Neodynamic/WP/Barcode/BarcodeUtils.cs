namespace Neodynamic.WP.Barcode
{
	using System;
	using System.Text.RegularExpressions;
	using System.Windows;
	using System.Windows.Controls;
	
	public class BarcodeUtils
	{
		public BarcodeUtils()
		{
		}

		/// <summary>
		/// Matches an optional minus, optional digits, an optional dot, then one or more digits,
		/// e.g. "123", ".5" or "-4.2".
		/// </summary>
		static readonly string NumericPattern = "^-{0,1}\\d*\\.{0,1}\\d+$";
		
		/// <summary>
		/// Return Modulus 10 (or Luhn algorithm) checksum for a given numeric string
		/// </summary>
		/// <param name="code"></param>
		/// <returns>Modulus 10 checksum</returns>
		public static int GetModulus10Checksum(string code)
		{
			// The pattern accepts an optional leading minus and one decimal point, so "-1.5"
			// passes this check even though it is not all digits; an empty string fails because at
			// least one digit is required.
			if (Regex.IsMatch(code, NumericPattern))
			{
				return BarcodeBase.GetModulus10Checksum(code);
			}
			else
			{
				// Thrown for any input the pattern rejects, including empty strings.
				throw new ArgumentException("Error. Supplied String must be only numeric.");
			}
		}


		/// <summary>
		/// Return Modulus 43 checksum for a given string fo Code39
		/// </summary>
		/// <param name="code"></param>
		/// <returns>Modulus 43 checksum</returns>
		/// <para>Special chars allowed: $ - . + / %.</para>
		/// <para>Free text alphanumeric is possible.</para>
		public static string GetCode39Checksum(string code)
		{
			// Init must run before Update and Final must run before reading the check character.
			Code39CheckCalculator mod43 = new Code39CheckCalculator();
			//calculate checksum
			mod43.Init(IsExtended(code));
			mod43.Update(code);
			mod43.Final();
			
			return mod43.GetCheckChar().ToString();
		}


		/// <summary>
		/// Return Modulus 47 checksum for a given string fo Code93
		/// </summary>
		/// <param name="code"></param>
		/// <returns>Modulus 47 checksum</returns>
		/// <para>Special chars allowed: $ - . + / %.</para>
		/// <para>Free text alphanumeric is possible.</para>
		public static string GetCode93Checksum(string code)
		{
			// Same Init, Update, Final order as for Code 39; Code 93 yields a string of check
			// characters rather than one char.
			Code93CheckCalculator norm = new Code93CheckCalculator();
			//calculate checksum
			norm.Init(IsExtended(code));
			norm.Update(code);
			norm.Final();
			
			return norm.GetCheckChars();
		}

		/// <summary>
		/// Returns false for an empty string, so empty input is treated as standard Code 39.
		/// </summary>
		static bool IsExtended(string str)
		{
			// The 43 characters of standard Code 39, including the space; anything else needs the
			// extended set.
			string c39 = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-.$/+% ";

			bool bExt = false;
			//detect if standard or extended
			foreach (char c in str)
			{
				// Any character outside the Code 39 set makes the whole string extended, so one
				// lowercase letter or symbol switches the calculator mode.
				if (c39.IndexOf(c) < 0)
				{
					bExt = true;
					break;
				}
			}
			
			return bExt;
		}



	} // end of class
} // end of namespace
