using System.Data.Common;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.TellaNex.Dal.DatabaseSpecific
{
	/// <summary>
	/// Class which holds all Retrieval Stored Procedure calls supported by the current subsystem
	/// </summary>
	public class RetrievalProcedures
	{
		/// <summary>CTor</summary>
		private RetrievalProcedures()
		{
		}
    }
}
