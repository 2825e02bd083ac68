using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.TellaNex.Dal.HelperClasses;

namespace CydeRex.TellaNex.Dal.FactoryClasses
{
	/// <summary>Factory class to produce entity field objects.</summary>
	public class EntityFieldFactory
	{
		/// <summary>private CTor</summary>
		private EntityFieldFactory() {}

		/// <summary>Creates a new EntityField object for the entity C3AdDetailEntity and the field with the index specified</summary>
		/// <param name="fieldIndex">Index of the field to create.</param>
		/// <returns>New EntityField Object</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 Create(C3AdDetailFieldIndex fieldIndex)
		{
			// The enum value is cast to int, so the C3AdDetailFieldIndex order must match the
			// field order registered for C3AdDetailEntity.
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("C3AdDetailEntity", (int)(fieldIndex)));
		}


		/// <summary>Creates a new EntityField object for the entity C3AdHeaderEntity and the field with the index specified</summary>
		/// <param name="fieldIndex">Index of the field to create.</param>
		/// <returns>New EntityField Object</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 Create(C3AdHeaderFieldIndex fieldIndex)
		{
			// The C3AdHeaderFieldIndex order must match the header's registered field order; the
			// header properties assume the same indices, 0 for AdId through 11 for MstoreBatchid.
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo("C3AdHeaderEntity", (int)(fieldIndex)));
		}

		/// <summary>Creates a new entity field based on the objectName and fieldName passed in.</summary>
		/// <param name="objectName">Name of the entity, for example: CustomerEntity</param>
		/// <param name="fieldName">Name of the field, for example AddressLine1</param>
		/// <returns>ready to use entity field object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 Create(string objectName, string fieldName)
		{
			// Lookup is by entity and field name strings, so a misspelled name is only caught at
			// run time by the provider.
			return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo(objectName, fieldName));
		}
	}
}
