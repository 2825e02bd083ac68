using System;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

		

namespace WELVANIX.Data.Dal.EntityClasses
{
	/// <summary>
	/// Base class for all entity/model type classes as well as typed lists/collections.
	/// </summary>
	[Serializable]
	public abstract class CommonEntityBase : SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2
	{
		/// <summary> CTor</summary>
		public CommonEntityBase() : base()
		{
		}
		
		/// <summary> CTor
		/// <param name="name">Name of the entity.</param>
		/// </summary>
		public CommonEntityBase(string name) : base(name)
		{
		}

		/// <summary> Deserialization constructor.</summary>
		protected CommonEntityBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
