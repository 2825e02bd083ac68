using Microsoft.VisualBasic.CompilerServices;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace rqo40A
{
	public partial class NJJ
	{
		private static ww<string, ww<string, string>> sharedTables;

		private ww<string, string> entries = new ww<string, string>();

		private NJJ()
		{
		}

	}
}
