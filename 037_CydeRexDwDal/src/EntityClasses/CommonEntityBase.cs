using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.RelationClasses;
using CydeRex.Dw.Dal.HelperClasses;
using CydeRex.Dw.Dal;
namespace CydeRex.Dw.Dal.EntityClasses
{
	/// <summary>Base class for all entity classes. This class is abstract.</summary>
	[Serializable]
	public abstract class CommonEntityBase : EntityBase2
	{
		#region Class Constructors

		/// <summary> CTor</summary>
		public CommonEntityBase():base()
		{
		}
		
		/// <summary> CTor</summary>
		/// <param name="name">Name to assign to this entity (only used for debugging purposes</param>
		public CommonEntityBase(string name):base(name)
		{
		}

		/// <summary>Deserialization constructor for class' object de-serialization.</summary>
		/// <param name="info">Serialization info object, to retrieve the following values from:
		/// - <i>_entityName</i>: name of the entity for which this object was serialized.<br/>
		/// - <i>_IsNew</i>: flag indicating if the entity is new.<br/>
		/// - <i>_isDirty</i>: flag indicating if the entity  was dirty (had changes)<br/>
		/// - <i>_fields</i>: the fields collection containing all field objects.<br/>
		/// - <i>_fieldsToSerialize</i>: optional fields array which is used for deserializing a projection. If not null, it contains the indexes of the fields in the projection.<br/>
		/// - <i>_validator</i>: for backward compatibility only<br/>
		/// - <i>_transactionToUse:</i>: for backward compatibility only.
		///</param>
		/// <param name="context">Serialization context</param>
		protected CommonEntityBase(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}
		#endregion
	}
}
