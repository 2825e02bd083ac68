using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity ReceivingDocStatusEntity</summary>
	public class ReceivingDocStatusFields
	{
		/// <summary>Creates a new ReceivingDocStatusEntity.DocStatus field instance</summary>
		public static EntityField2 DocStatus
		{
			// This is the key the header's DocStatus matches; Description below holds its readable
			// text.
			get { return EntityFieldFactory.Create(ReceivingDocStatusFieldIndex.DocStatus);}
		}

		/// <summary>Creates a new ReceivingDocStatusEntity.Description field instance</summary>
		public static EntityField2 Description
		{
			// Reading Description gives readable text for a status code, and any join to do so is
			// set up by the caller.
			get { return EntityFieldFactory.Create(ReceivingDocStatusFieldIndex.Description);}
		}
	}
}
