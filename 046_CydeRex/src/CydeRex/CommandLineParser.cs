/*
 * Turns an argument array into a name-to-value dictionary. Each argument is split on a leading -,
 * -- or / and on =. An option followed by a plain argument takes that argument as its value, and
 * an option with no value becomes "true". For example -v --out="a.txt" x /n 5 yields v=true,
 * out=a.txt and n=5, and x is dropped because no option was pending. Every add is guarded, so the
 * first value given for a name wins.
 */
using System.Collections.Generic;

namespace CydeRex
{
	public class CommandLineParser
	{
		/// <summary>
		/// Keys keep the case they were typed in and match case-sensitively, so -Debug and -debug
		/// are separate entries.
		/// </summary>
		public Dictionary<string, string> Params { get; private set; } = new Dictionary<string, string>();

		public CommandLineParser(string[] args)
		{
			var optionPattern = new System.Text.RegularExpressions.Regex(@"^-{1,2}|^/|=",
				System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);

			var trimPattern = new System.Text.RegularExpressions.Regex(@"^['""]?(.*?)['""]?$",
			System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);

			string currentOption = null;
			foreach (string s in args)
			{
				// A count of 3 keeps later = signs in the value: --a=b=c gives name a and value
				// b=c. A non-empty first piece means the argument has no option prefix, so the
				// whole argument is taken as a value even if it contains =.
				var arg = optionPattern.Split(s, 3);
				if (arg[0].Length > 0)
					arg = new[] { s };

				switch (arg.Length)
				{
					// Found a value (for the last option found)
					case 1:
						if (currentOption != null)
						{
							if (!Params.ContainsKey(currentOption))
							{
								arg[0] = trimPattern.Replace(arg[0], "$1");
								Params.Add(currentOption, arg[0]);
							}
							currentOption = null;
						}
						break;

					// Found a boolean option ('-option')
					case 2:
						if (currentOption != null)
						{
							if (!Params.ContainsKey(currentOption))
								Params.Add(currentOption, "true");
						}
						currentOption = arg[1];
						break;

					// Found a named option with possible value(s): '-option:value' or '-option=key:value'
					case 3:
						if (currentOption != null)
						{
							if (!Params.ContainsKey(currentOption))
								Params.Add(currentOption, "true");
						}
						currentOption = arg[1];
						if (!Params.ContainsKey(currentOption))
						{
							arg[2] = trimPattern.Replace(arg[2], "$1");
							Params.Add(currentOption, arg[2]);
						}
						currentOption = null;
						break;

				}
			}
			// In case a boolean option was the last in the string.
			if (currentOption != null)
			{
				if (!Params.ContainsKey(currentOption))
					Params.Add(currentOption, "true");
			}
		}

		public string this[string param]
		{
			get
			{
				// A missing name returns an empty string instead of throwing.
				return (Params.ContainsKey(param) ? Params[param] : "");
			}
		}

	}
}
