using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;
using CydeRex.Dw.Dal.RelationClasses;


namespace CydeRex.Dw.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity EventCalendarDimEntity</summary>
	public class EventCalendarDimFields
	{
		/// <summary>Creates a new EventKey field instance</summary>
		public static EntityField2 EventKey
		{
			// Each getter creates a new field through the factory instead of handing out a shared
			// instance, so callers can change what they receive without side effects.
			get { return (EntityField2)EntityFieldFactory.Create(EventCalendarDimFieldIndex.EventKey);}
		}
		/// <summary>Creates a new EffectiveDateKey field instance</summary>
		public static EntityField2 EffectiveDateKey
		{
			// EffectiveDateKey and ExpirationDateKey are two separate fields. A date-range filter
			// has to build its predicate from both.
			get { return (EntityField2)EntityFieldFactory.Create(EventCalendarDimFieldIndex.EffectiveDateKey);}
		}
		/// <summary>Creates a new ExpirationDateKey field instance</summary>
		public static EntityField2 ExpirationDateKey
		{
			get { return (EntityField2)EntityFieldFactory.Create(EventCalendarDimFieldIndex.ExpirationDateKey);}
		}
		/// <summary>Creates a new EventDescription field instance</summary>
		public static EntityField2 EventDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(EventCalendarDimFieldIndex.EventDescription);}
		}
		/// <summary>Creates a new CreateDateKey field instance</summary>
		public static EntityField2 CreateDateKey
		{
			get { return (EntityField2)EntityFieldFactory.Create(EventCalendarDimFieldIndex.CreateDateKey);}
		}
		/// <summary>Creates a new StoreKey field instance</summary>
		public static EntityField2 StoreKey
		{
			// StoreKey here is this entity's own field index, which is distinct from
			// StoreDimFields.StoreKey even though the name is the same. Pick the entity the query
			// targets.
			get { return (EntityField2)EntityFieldFactory.Create(EventCalendarDimFieldIndex.StoreKey);}
		}
		/// <summary>Creates a new ShowOnSalesScreens field instance</summary>
		public static EntityField2 ShowOnSalesScreens
		{
			get { return (EntityField2)EntityFieldFactory.Create(EventCalendarDimFieldIndex.ShowOnSalesScreens);}
		}
	}
}
