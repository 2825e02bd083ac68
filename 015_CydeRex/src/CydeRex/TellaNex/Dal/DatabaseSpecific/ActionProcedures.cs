using System;
using System.Data.Common;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.TellaNex.Dal.DatabaseSpecific
{
	/// <summary>
	/// Class which holds all Action Stored Procedure calls supported by the current subsystem
	/// </summary>
	public class ActionProcedures
	{
		/// <summary>CTor</summary>
		private ActionProcedures()
		{
		}
	}
}
