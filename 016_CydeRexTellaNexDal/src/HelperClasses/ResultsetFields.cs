using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.TellaNex.Dal.FactoryClasses;
using CydeRex.TellaNex.Dal;
using CydeRex.TellaNex.Dal.HelperClasses;
using CydeRex.TellaNex.Dal.RelationClasses;

namespace CydeRex.TellaNex.Dal.HelperClasses
{
	/// <summary>Class to index resultset fields.</summary>
	[Serializable]
	public class ResultsetFields : EntityFields2, ISerializable
	{
		/// <summary>CTor. Should be used if from an SqlDataReader with selected fields always a known set is used.</summary>
		/// <param name="amountFields">Amount of fields selected.</param>
		public ResultsetFields(int amountFields) : base(amountFields, InheritanceInfoProviderSingleton.GetInstance(), null)
		{
		}

		#region Constructor, serialization code and interface implementation
		/// <summary>CTor for serialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		protected ResultsetFields(SerializationInfo info, StreamingContext context) : base(info.GetInt32("_amountFields"), InheritanceInfoProviderSingleton.GetInstance(), null)
		{
			// This assumes the stream holds the "_amountFields" and "_fields" entries written by
			// GetObjectData; a stream without them fails here.
			ArrayList fieldsToRead = (ArrayList)info.GetValue("_fields", typeof(ArrayList));
			// The slots were already sized from "_amountFields", so the stored list must hold no
			// more entries than that count.
			for(int i = 0; i < fieldsToRead.Count; i++)
			{
				base[i] = (IEntityField2)fieldsToRead[i];
			}
		}
		
		/// <summary>ISerializable override. Populates passed-in SerializationInfo with constructor-relevant info.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The count is written separately because the deserialization constructor needs it to
			// size the base before any field is restored.
			info.AddValue("_amountFields", this.Count);
			// Fields are copied into an ArrayList so the whole set is written as one entry, in
			// index order.
			ArrayList fieldsToSerialize = new ArrayList(this.Count);
			for(int i = 0; i < this.Count; i++)
			{
				fieldsToSerialize.Add(this[i]);
			}
			info.AddValue("_fields", fieldsToSerialize, typeof(ArrayList));
		}
		#endregion
		
		/// <summary>Defines a particular C3AdDetailFieldIndex field inside this object with a specific index and an alias.</summary>
		/// <param name="fieldToDefine">The field to define.</param>
		/// <param name="indexInResultset">The index in the resultset.</param>
		/// <param name="alias">The alias.</param>
		public void DefineField(C3AdDetailFieldIndex fieldToDefine, int indexInResultset, string alias)
		{
			// An empty entity alias means the field is not tied to an aliased entity, and no
			// aggregate is applied.
			DefineField(fieldToDefine, indexInResultset, alias, string.Empty, AggregateFunction.None);
		}

		/// <summary>Defines a particular C3AdDetailFieldIndex field inside this object with a specific index, an alias and an entity alias.</summary>
		/// <param name="fieldToDefine">The field to define.</param>
		/// <param name="indexInResultset">The index in the resultset.</param>
		/// <param name="alias">The alias.</param>
		/// <param name="entityAlias">The alias of the related entity which contains the field in an alias, if present</param>
		public void DefineField(C3AdDetailFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias)
		{
			DefineField(fieldToDefine, indexInResultset, alias, entityAlias, AggregateFunction.None);
		}

		/// <summary>Defines a particular C3AdDetailFieldIndex field inside this object with a specific index, an alias, an entity alias and an aggregate function.</summary>
		/// <param name="fieldToDefine">The field to define.</param>
		/// <param name="indexInResultset">The index in the resultset.</param>
		/// <param name="alias">The alias.</param>
		/// <param name="entityAlias">The alias of the related entity which contains the field in an alias, if present</param>
		/// <param name="aggregateFunctionToApply">The aggregate function to apply.</param>
		public void DefineField(C3AdDetailFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias, AggregateFunction aggregateFunctionToApply)
		{
			// Each call makes a fresh field from the factory, so fields defined in one resultset
			// are not shared with another.
			base.DefineField(CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(fieldToDefine), indexInResultset, alias, entityAlias, aggregateFunctionToApply);
		}
		
		/// <summary>Defines a particular C3AdHeaderFieldIndex field inside this object with a specific index and an alias.</summary>
		/// <param name="fieldToDefine">The field to define.</param>
		/// <param name="indexInResultset">The index in the resultset.</param>
		/// <param name="alias">The alias.</param>
		public void DefineField(C3AdHeaderFieldIndex fieldToDefine, int indexInResultset, string alias)
		{
			// Header fields can be mixed with detail fields in one resultset; the overloads differ
			// only in which field-index enum they take.
			DefineField(fieldToDefine, indexInResultset, alias, string.Empty, AggregateFunction.None);
		}

		/// <summary>Defines a particular C3AdHeaderFieldIndex field inside this object with a specific index, an alias and an entity alias.</summary>
		/// <param name="fieldToDefine">The field to define.</param>
		/// <param name="indexInResultset">The index in the resultset.</param>
		/// <param name="alias">The alias.</param>
		/// <param name="entityAlias">The alias of the related entity which contains the field in an alias, if present</param>
		public void DefineField(C3AdHeaderFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias)
		{
			DefineField(fieldToDefine, indexInResultset, alias, entityAlias, AggregateFunction.None);
		}

		/// <summary>Defines a particular C3AdHeaderFieldIndex field inside this object with a specific index, an alias, an entity alias and an aggregate function.</summary>
		/// <param name="fieldToDefine">The field to define.</param>
		/// <param name="indexInResultset">The index in the resultset.</param>
		/// <param name="alias">The alias.</param>
		/// <param name="entityAlias">The alias of the related entity which contains the field in an alias, if present</param>
		/// <param name="aggregateFunctionToApply">The aggregate function to apply.</param>
		public void DefineField(C3AdHeaderFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias, AggregateFunction aggregateFunctionToApply)
		{
			// indexInResultset must be less than the amountFields given to the constructor.
			base.DefineField(CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(fieldToDefine), indexInResultset, alias, entityAlias, aggregateFunctionToApply);
		}
	}
}
