using Microsoft.VisualBasic.CompilerServices;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace rqo40A
{
	public partial class EmbeddedScripts
	{
		private static TypedTable<string, TypedTable<string, string>> sharedTables;

		private TypedTable<string, string> entries = new TypedTable<string, string>();

		private EmbeddedScripts()
		{
		}

	}
}
