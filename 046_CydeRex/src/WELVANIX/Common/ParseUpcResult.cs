using System.Linq;

namespace WELVANIX.Common
{
	/// <summary>
	/// A UPC read from typed or pasted text ("0 12345-67890 5", "UPC 1234567890"): its digits,
	/// optionally with a check digit added or the last digit taken off, expanded to the thirteen
	/// digits the item tables key by. Text without digits, or with more than thirteen, is not a UPC.
	/// </summary>
	public class ParseUpcResult
	{
		public string Input { get; private set; }
		public string Upc { get; private set; }
		public bool IsValid { get; private set; }
		public string Message { get; set; }
		/// <summary>The check digit taken off the input ("" when none was).</summary>
		public string IncludedCheckDigit { get; private set; } = "";
		/// <summary>The UPC as the screens show it.</summary>
		public string FormattedUpc => IsValid ? StringUtils.FormatUpc(Upc) : Input;

		public ParseUpcResult(string input) : this(input, false, false)
		{
		}

		public ParseUpcResult(string input, bool addCheckDigit, bool stripCheckDigit)
		{
			Input = input;
			string digits = StringUtils.StripNonDigits(input);
			if (stripCheckDigit && digits.Length > 0)
			{
				IncludedCheckDigit = digits.Substring(digits.Length - 1);
				digits = digits.Substring(0, digits.Length - 1);
			}
			if (addCheckDigit && digits.Length > 0)
				digits += CheckDigit(digits);
			if (digits.Length == 0 || digits.Length > 13)
			{
				Upc = string.Empty;
				Message = string.Format("'{0}' is not a UPC", input);
				return;
			}
			Upc = digits.ExpandUpc();
			IsValid = true;
		}

		/// <summary>
		/// The UPC/EAN check digit of the digits: from the right, odd places count three times.
		/// </summary>
		public static int CheckDigit(string digits)
		{
			int sum = digits.Reverse().Select((c, i) => (c - '0') * (i % 2 == 0 ? 3 : 1)).Sum();
			return (10 - sum % 10) % 10;
		}
	}
}
