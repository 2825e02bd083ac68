//     Code is generated on: 4/30/2025 10:50:42 PM
//     Generated using LLBLGen Pro version: 5.9.2
//
//     DO NOT MODIFY THIS CODE! In order to make modifications which will
//     NOT get lost when the code is regenerated, derive a new class from the
//     involved class, alter the mapping in the designer to use that new derived class
//     and re-generate the code. This will make sure all your changes are not lost.
//
using System;
using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.HelperClasses;

namespace CydeRex.Dw.Dal.FactoryClasses
{
	/// <summary>Factory class to produce standalone EntityField objects for a specified fieldIndex in the constructor using the specified FieldIndex enum, pointing to the EntityField in a related entity.</summary>
	public class EntityFieldFactory
	{
		/// <summary>
		/// Private constructor: only the static Create overloads are meant to be used.
		/// </summary>
		private EntityFieldFactory()
		{
		}
		/// <summary>Creates a new EntityField object which implements the interface SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2. The fieldIndex belong to entity BatchEntity</summary>
		/// <param name="fieldIndex">Index of the field inside the BatchEntity.</param>
		/// <returns>A new EntityField instance.</returns>
		/// <remarks>The created field is a clone of the field used by the related entity's field collection.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 Create(CydeRex.Dw.Dal.BatchFieldIndex fieldIndex) { return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2(CydeRex.Dw.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("BatchEntity", (int)fieldIndex)); }
		
		/// <summary>Creates a new EntityField object which implements the interface SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2. The fieldIndex belong to entity BatchItemEntity</summary>
		/// <param name="fieldIndex">Index of the field inside the BatchItemEntity.</param>
		/// <returns>A new EntityField instance.</returns>
		/// <remarks>The created field is a clone of the field used by the related entity's field collection.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 Create(CydeRex.Dw.Dal.BatchItemFieldIndex fieldIndex) { return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2(CydeRex.Dw.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("BatchItemEntity", (int)fieldIndex)); }
		
		/// <summary>Creates a new EntityField object which implements the interface SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2. The fieldIndex belong to entity DateDimEntity</summary>
		/// <param name="fieldIndex">Index of the field inside the DateDimEntity.</param>
		/// <returns>A new EntityField instance.</returns>
		/// <remarks>The created field is a clone of the field used by the related entity's field collection.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 Create(CydeRex.Dw.Dal.DateDimFieldIndex fieldIndex) { return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2(CydeRex.Dw.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DateDimEntity", (int)fieldIndex)); }
		
		/// <summary>Creates a new EntityField object which implements the interface SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2. The fieldIndex belong to entity DepartmentDimEntity</summary>
		/// <param name="fieldIndex">Index of the field inside the DepartmentDimEntity.</param>
		/// <returns>A new EntityField instance.</returns>
		/// <remarks>The created field is a clone of the field used by the related entity's field collection.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 Create(CydeRex.Dw.Dal.DepartmentDimFieldIndex fieldIndex) { return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2(CydeRex.Dw.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DepartmentDimEntity", (int)fieldIndex)); }
		
		/// <summary>Creates a new EntityField object which implements the interface SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2. The fieldIndex belong to entity DwParamEntity</summary>
		/// <param name="fieldIndex">Index of the field inside the DwParamEntity.</param>
		/// <returns>A new EntityField instance.</returns>
		/// <remarks>The created field is a clone of the field used by the related entity's field collection.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 Create(CydeRex.Dw.Dal.DwParamFieldIndex fieldIndex) { return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2(CydeRex.Dw.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DwParamEntity", (int)fieldIndex)); }
		
		/// <summary>Creates a new EntityField object which implements the interface SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2. The fieldIndex belong to entity EventCalendarDimEntity</summary>
		/// <param name="fieldIndex">Index of the field inside the EventCalendarDimEntity.</param>
		/// <returns>A new EntityField instance.</returns>
		/// <remarks>The created field is a clone of the field used by the related entity's field collection.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 Create(CydeRex.Dw.Dal.EventCalendarDimFieldIndex fieldIndex) { return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2(CydeRex.Dw.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("EventCalendarDimEntity", (int)fieldIndex)); }
		
		/// <summary>Creates a new EntityField object which implements the interface SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2. The fieldIndex belong to entity MaintQueueEntity</summary>
		/// <param name="fieldIndex">Index of the field inside the MaintQueueEntity.</param>
		/// <returns>A new EntityField instance.</returns>
		/// <remarks>The created field is a clone of the field used by the related entity's field collection.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 Create(CydeRex.Dw.Dal.MaintQueueFieldIndex fieldIndex) { return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2(CydeRex.Dw.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MaintQueueEntity", (int)fieldIndex)); }
		
		/// <summary>Creates a new EntityField object which implements the interface SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2. The fieldIndex belong to entity MaintQueueArchiveEntity</summary>
		/// <param name="fieldIndex">Index of the field inside the MaintQueueArchiveEntity.</param>
		/// <returns>A new EntityField instance.</returns>
		/// <remarks>The created field is a clone of the field used by the related entity's field collection.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 Create(CydeRex.Dw.Dal.MaintQueueArchiveFieldIndex fieldIndex) { return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2(CydeRex.Dw.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MaintQueueArchiveEntity", (int)fieldIndex)); }
		
		/// <summary>Creates a new EntityField object which implements the interface SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2. The fieldIndex belong to entity MaintQueueLogEntity</summary>
		/// <param name="fieldIndex">Index of the field inside the MaintQueueLogEntity.</param>
		/// <returns>A new EntityField instance.</returns>
		/// <remarks>The created field is a clone of the field used by the related entity's field collection.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 Create(CydeRex.Dw.Dal.MaintQueueLogFieldIndex fieldIndex) { return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2(CydeRex.Dw.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MaintQueueLogEntity", (int)fieldIndex)); }
		
		/// <summary>Creates a new EntityField object which implements the interface SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2. The fieldIndex belong to entity StoreDimEntity</summary>
		/// <param name="fieldIndex">Index of the field inside the StoreDimEntity.</param>
		/// <returns>A new EntityField instance.</returns>
		/// <remarks>The created field is a clone of the field used by the related entity's field collection.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 Create(CydeRex.Dw.Dal.StoreDimFieldIndex fieldIndex) { return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2(CydeRex.Dw.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("StoreDimEntity", (int)fieldIndex)); }
		
		/// <summary>Creates a new EntityField object which implements the interface SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2. The fieldIndex belong to entity SubdepartmentDimEntity</summary>
		/// <param name="fieldIndex">Index of the field inside the SubdepartmentDimEntity.</param>
		/// <returns>A new EntityField instance.</returns>
		/// <remarks>The created field is a clone of the field used by the related entity's field collection.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 Create(CydeRex.Dw.Dal.SubdepartmentDimFieldIndex fieldIndex) { return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2(CydeRex.Dw.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SubdepartmentDimEntity", (int)fieldIndex)); }
		
		/// <summary>Creates a new EntityField object which implements the interface SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2. The fieldIndex belong to entity TlogHistoryEntity</summary>
		/// <param name="fieldIndex">Index of the field inside the TlogHistoryEntity.</param>
		/// <returns>A new EntityField instance.</returns>
		/// <remarks>The created field is a clone of the field used by the related entity's field collection.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 Create(CydeRex.Dw.Dal.TlogHistoryFieldIndex fieldIndex) { return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2(CydeRex.Dw.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("TlogHistoryEntity", (int)fieldIndex)); }
		
		/// <summary>Creates a new EntityField object which implements the interface SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2. The fieldIndex belong to entity WeatherHistoryEntity</summary>
		/// <param name="fieldIndex">Index of the field inside the WeatherHistoryEntity.</param>
		/// <returns>A new EntityField instance.</returns>
		/// <remarks>The created field is a clone of the field used by the related entity's field collection.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 Create(CydeRex.Dw.Dal.WeatherHistoryFieldIndex fieldIndex) { return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2(CydeRex.Dw.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("WeatherHistoryEntity", (int)fieldIndex)); }
		
		/// <summary>Creates a new EntityField object with the name fieldName, which implements the interface SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2.</summary>
		/// <param name="objectName">Name of the object the field belongs to.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A new EntityField instance with the specified data.</returns>
		/// <remarks>This specialized version of the create method can be used for dynamic fields.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 Create(string objectName, string fieldName) { return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2(CydeRex.Dw.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo(objectName, fieldName)); }
	}
}
