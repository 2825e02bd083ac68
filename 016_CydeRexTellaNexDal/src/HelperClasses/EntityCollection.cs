using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.TellaNex.Dal.HelperClasses;
using CydeRex.TellaNex.Dal.FactoryClasses;
using CydeRex.TellaNex.Dal.RelationClasses;
using CydeRex.TellaNex.Dal;

namespace CydeRex.TellaNex.Dal.HelperClasses
{
	/// <summary>Non-generic entity collection, using the entity factory specified.</summary>
	[Serializable]
	public class EntityCollection : EntityCollectionNonGeneric
	{
		/// <summary>CTor</summary>
		public EntityCollection()
		{
		}

		/// <summary>CTor</summary>
		/// <param name="entityFactoryToUse">The entity factory to use.</param>
		public EntityCollection(IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse)
		{
		}

		#region Serialization code
		/// <summary>Constructor for serialization.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		protected EntityCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
	}
}
