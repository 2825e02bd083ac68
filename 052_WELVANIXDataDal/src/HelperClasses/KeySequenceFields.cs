using WELVANIX.Data.Dal.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace WELVANIX.Data.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity KeySequenceEntity</summary>
	public class KeySequenceFields
	{
		/// <summary>Creates a new KeySequenceEntity.KeyType field instance</summary>
		public static EntityField2 KeyType
		{
			// Each read returns a new field object, so aliases set on one do not carry over.
			get	{ return (EntityField2)EntityFieldFactory.Create(KeySequenceFieldIndex.KeyType);}
		}
		
		/// <summary>Creates a new KeySequenceEntity.NextNumber field instance</summary>
		public static EntityField2 NextNumber
		{
			// Each read builds a new field through the factory.
			get	{ return (EntityField2)EntityFieldFactory.Create(KeySequenceFieldIndex.NextNumber);}
		}
	}
}
