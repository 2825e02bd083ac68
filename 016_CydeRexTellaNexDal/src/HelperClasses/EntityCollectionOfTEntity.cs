using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.TellaNex.Dal.HelperClasses;
using CydeRex.TellaNex.Dal.FactoryClasses;
using CydeRex.TellaNex.Dal.RelationClasses;
using CydeRex.TellaNex.Dal;

namespace CydeRex.TellaNex.Dal.HelperClasses
{
	/// <summary>Generic collection class for storing and retrieving entities of type TEntity.</summary>
	[Serializable]
	public class EntityCollection<TEntity> : EntityCollectionBase2<TEntity>
		where TEntity : EntityBase2, IEntity2
	{
		/// <summary>CTor</summary>
		public EntityCollection() : base((IEntityFactory2)null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="entityFactoryToUse">The factory to use.</param>
		public EntityCollection(IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="initialContents">The initial contents of this collection.</param>
		public EntityCollection(IList<TEntity> initialContents) : base(initialContents)
		{
		}

		#region Serilization code, constructor
		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info object.</param>
		/// <param name="context">Context.</param>
		protected EntityCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
	}
}
