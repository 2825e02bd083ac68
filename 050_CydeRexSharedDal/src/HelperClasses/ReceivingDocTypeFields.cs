using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity ReceivingDocTypeEntity</summary>
	public class ReceivingDocTypeFields
	{
		/// <summary>Creates a new ReceivingDocTypeEntity.DocType field instance</summary>
		public static EntityField2 DocType
		{
			// This is the key the header's DocType matches; Description below holds its readable
			// text.
			get { return EntityFieldFactory.Create(ReceivingDocTypeFieldIndex.DocType);}
		}

		/// <summary>Creates a new ReceivingDocTypeEntity.Description field instance</summary>
		public static EntityField2 Description
		{
			// Reading Description gives readable text for a document type, and any join to do so
			// is set up by the caller.
			get { return EntityFieldFactory.Create(ReceivingDocTypeFieldIndex.Description);}
		}
	}
}
