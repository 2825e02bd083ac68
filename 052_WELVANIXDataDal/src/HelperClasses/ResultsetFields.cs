using System;
using System.Collections;
using System.Runtime.Serialization;
using WELVANIX.Data.Dal.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace WELVANIX.Data.Dal.HelperClasses
{
	/// <summary>Class which is used to build resultsets of entity fields</summary>
	[Serializable]
	public class ResultsetFields: EntityFields2, ISerializable
	{
		/// <summary>CTor, creates a new resultset field container. It will contain a list of the passed in amount of IEntityField2
		/// references. Then use DefineField to define the field per index</summary>
		/// <param name="amountFields">Amount fields.</param>
		public ResultsetFields(int amountFields) : base(amountFields, InheritanceInfoProviderSingleton.GetInstance(), null)
		{
		}

		/// <summary>CTor for deserialization</summary>
		/// <remarks>Because this class is derived from EntityFields2, we need to override the implementation of ISerializable (we borrow the one of EntityFields2)</remarks>
 		protected ResultsetFields(SerializationInfo info, StreamingContext context) : base(info.GetInt32("_amountFields"), InheritanceInfoProviderSingleton.GetInstance(), null)
		{
			// The field list arrives as one ArrayList written by GetObjectData under the key
			// "_fields"; its length is expected to match "_amountFields", otherwise the indexer
			// below runs past the slots the base constructor made.
			ArrayList fieldsFromInfo = (ArrayList)info.GetValue("_fields", typeof(ArrayList));
			// Fields are restored by position, so each one lands at the same resultset index it
			// had when serialized.
			for(int i=0;i<fieldsFromInfo.Count;i++)
			{
				// the fields on position i need to be updated to be IEntityField2 objects. The SerializationInfo object couldn't use the FieldsAddingAllowed property
				// (which is false after this object has been constructed), so we can just set the field at index i.
				this[i] = (IEntityField2)fieldsFromInfo[i];
			}
		}

		/// <summary>Serialization routine, called by .NET runtime during serialization</summary>
		/// <param name="info">Info.</param>
		/// <param name="context">Context.</param>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The count is written first under "_amountFields" because the deserialization
			// constructor reads it to size the base container before any field is restored.
			info.AddValue("_amountFields", Count);
			// Capacity equals Count, so the list never grows while it is filled.
			ArrayList fieldsToSerialize = new ArrayList(Count);
			// Every slot is copied, including any never passed to DefineField, so the restored
			// object has the same number of positions.
			for(int i=0;i<Count;i++)
			{
				// Fields are stored by reference; the ArrayList holds the same IEntityField2
				// objects, which the formatter serializes along with the list.
				fieldsToSerialize.Add(this[i]);
			}
			// The declared type is given as ArrayList so that the cast in the deserialization
			// constructor matches what was stored.
			info.AddValue("_fields", fieldsToSerialize, typeof(ArrayList));
		}
		

		#region Class Method Definitions
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias'
		/// to this field. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		public void DefineField(WelvanixExceptionLogFieldIndex fieldToDefine, int indexInResultset, string alias)
		{
			// An empty entity alias and AggregateFunction.None mean the field is taken from the
			// entity without an alias and without aggregation.
			DefineField(fieldToDefine, indexInResultset, alias, string.Empty, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		public void DefineField(WelvanixExceptionLogFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias)
		{
			// Same as the three-argument form but keeps the caller's entity alias; aggregation
			// stays off.
			DefineField(fieldToDefine, indexInResultset, alias, entityAlias, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. It will apply the aggregate function aggregateFunctionToApply to the field in the resultset. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		/// <param name="aggregateFunctionToApply">The aggregate function to apply. If AggregateFunction.None is passed in, no aggregate function is applied.</param>
		public void DefineField(WelvanixExceptionLogFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateFunctionToApply)
		{
			// The enum value is turned into a new field object by the factory, then passed to the
			// base DefineField, which places it at indexInResultset. The index should be below the
			// amount given to the constructor.
			DefineField(WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(fieldToDefine), indexInResultset, alias, entityAlias, aggregateFunctionToApply);
		}


		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias'
		/// to this field. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		public void DefineField(GroupFieldIndex fieldToDefine, int indexInResultset, string alias)
		{
			// Defaults: no entity alias and no aggregate function.
			DefineField(fieldToDefine, indexInResultset, alias, string.Empty, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		public void DefineField(GroupFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias)
		{
			// Keeps the entity alias; aggregation stays off.
			DefineField(fieldToDefine, indexInResultset, alias, entityAlias, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. It will apply the aggregate function aggregateFunctionToApply to the field in the resultset. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		/// <param name="aggregateFunctionToApply">The aggregate function to apply. If AggregateFunction.None is passed in, no aggregate function is applied.</param>
		public void DefineField(GroupFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateFunctionToApply)
		{
			// A fresh field is created per call, so defining the same enum value twice gives two
			// independent field objects.
			DefineField(WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(fieldToDefine), indexInResultset, alias, entityAlias, aggregateFunctionToApply);
		}


		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias'
		/// to this field. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		public void DefineField(GroupPropertySetFieldIndex fieldToDefine, int indexInResultset, string alias)
		{
			// Defaults: no entity alias and no aggregate function.
			DefineField(fieldToDefine, indexInResultset, alias, string.Empty, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		public void DefineField(GroupPropertySetFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias)
		{
			// Keeps the entity alias; aggregation stays off.
			DefineField(fieldToDefine, indexInResultset, alias, entityAlias, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. It will apply the aggregate function aggregateFunctionToApply to the field in the resultset. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		/// <param name="aggregateFunctionToApply">The aggregate function to apply. If AggregateFunction.None is passed in, no aggregate function is applied.</param>
		public void DefineField(GroupPropertySetFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateFunctionToApply)
		{
			// Converts the enum to a new field and delegates to the base DefineField.
			DefineField(WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(fieldToDefine), indexInResultset, alias, entityAlias, aggregateFunctionToApply);
		}


		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias'
		/// to this field. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		public void DefineField(GroupSecurityFieldIndex fieldToDefine, int indexInResultset, string alias)
		{
			// Defaults: no entity alias and no aggregate function.
			DefineField(fieldToDefine, indexInResultset, alias, string.Empty, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		public void DefineField(GroupSecurityFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias)
		{
			// Keeps the entity alias; aggregation stays off.
			DefineField(fieldToDefine, indexInResultset, alias, entityAlias, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. It will apply the aggregate function aggregateFunctionToApply to the field in the resultset. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		/// <param name="aggregateFunctionToApply">The aggregate function to apply. If AggregateFunction.None is passed in, no aggregate function is applied.</param>
		public void DefineField(GroupSecurityFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateFunctionToApply)
		{
			// Converts the enum to a new field and delegates to the base DefineField.
			DefineField(WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(fieldToDefine), indexInResultset, alias, entityAlias, aggregateFunctionToApply);
		}


		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias'
		/// to this field. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		public void DefineField(KeySequenceFieldIndex fieldToDefine, int indexInResultset, string alias)
		{
			// Defaults: no entity alias and no aggregate function.
			DefineField(fieldToDefine, indexInResultset, alias, string.Empty, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		public void DefineField(KeySequenceFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias)
		{
			// Keeps the entity alias; aggregation stays off.
			DefineField(fieldToDefine, indexInResultset, alias, entityAlias, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. It will apply the aggregate function aggregateFunctionToApply to the field in the resultset. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		/// <param name="aggregateFunctionToApply">The aggregate function to apply. If AggregateFunction.None is passed in, no aggregate function is applied.</param>
		public void DefineField(KeySequenceFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateFunctionToApply)
		{
			// Converts the enum to a new field and delegates to the base DefineField.
			DefineField(WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(fieldToDefine), indexInResultset, alias, entityAlias, aggregateFunctionToApply);
		}


		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias'
		/// to this field. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		public void DefineField(MessageLogFieldIndex fieldToDefine, int indexInResultset, string alias)
		{
			// Defaults: no entity alias and no aggregate function.
			DefineField(fieldToDefine, indexInResultset, alias, string.Empty, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		public void DefineField(MessageLogFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias)
		{
			// Keeps the entity alias; aggregation stays off.
			DefineField(fieldToDefine, indexInResultset, alias, entityAlias, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. It will apply the aggregate function aggregateFunctionToApply to the field in the resultset. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		/// <param name="aggregateFunctionToApply">The aggregate function to apply. If AggregateFunction.None is passed in, no aggregate function is applied.</param>
		public void DefineField(MessageLogFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateFunctionToApply)
		{
			// Converts the enum to a new field and delegates to the base DefineField.
			DefineField(WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(fieldToDefine), indexInResultset, alias, entityAlias, aggregateFunctionToApply);
		}


		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias'
		/// to this field. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		public void DefineField(SecurableItemFieldIndex fieldToDefine, int indexInResultset, string alias)
		{
			// Defaults: no entity alias and no aggregate function.
			DefineField(fieldToDefine, indexInResultset, alias, string.Empty, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		public void DefineField(SecurableItemFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias)
		{
			// Keeps the entity alias; aggregation stays off.
			DefineField(fieldToDefine, indexInResultset, alias, entityAlias, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. It will apply the aggregate function aggregateFunctionToApply to the field in the resultset. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		/// <param name="aggregateFunctionToApply">The aggregate function to apply. If AggregateFunction.None is passed in, no aggregate function is applied.</param>
		public void DefineField(SecurableItemFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateFunctionToApply)
		{
			// Converts the enum to a new field and delegates to the base DefineField.
			DefineField(WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(fieldToDefine), indexInResultset, alias, entityAlias, aggregateFunctionToApply);
		}


		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias'
		/// to this field. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		public void DefineField(SystemOptionFieldIndex fieldToDefine, int indexInResultset, string alias)
		{
			// Defaults: no entity alias and no aggregate function.
			DefineField(fieldToDefine, indexInResultset, alias, string.Empty, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		public void DefineField(SystemOptionFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias)
		{
			// Keeps the entity alias; aggregation stays off.
			DefineField(fieldToDefine, indexInResultset, alias, entityAlias, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. It will apply the aggregate function aggregateFunctionToApply to the field in the resultset. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		/// <param name="aggregateFunctionToApply">The aggregate function to apply. If AggregateFunction.None is passed in, no aggregate function is applied.</param>
		public void DefineField(SystemOptionFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateFunctionToApply)
		{
			// Converts the enum to a new field and delegates to the base DefineField.
			DefineField(WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(fieldToDefine), indexInResultset, alias, entityAlias, aggregateFunctionToApply);
		}


		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias'
		/// to this field. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		public void DefineField(SystemPropertySetFieldIndex fieldToDefine, int indexInResultset, string alias)
		{
			// Defaults: no entity alias and no aggregate function.
			DefineField(fieldToDefine, indexInResultset, alias, string.Empty, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		public void DefineField(SystemPropertySetFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias)
		{
			// Keeps the entity alias; aggregation stays off.
			DefineField(fieldToDefine, indexInResultset, alias, entityAlias, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. It will apply the aggregate function aggregateFunctionToApply to the field in the resultset. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		/// <param name="aggregateFunctionToApply">The aggregate function to apply. If AggregateFunction.None is passed in, no aggregate function is applied.</param>
		public void DefineField(SystemPropertySetFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateFunctionToApply)
		{
			// Converts the enum to a new field and delegates to the base DefineField.
			DefineField(WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(fieldToDefine), indexInResultset, alias, entityAlias, aggregateFunctionToApply);
		}


		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias'
		/// to this field. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		public void DefineField(UserFieldIndex fieldToDefine, int indexInResultset, string alias)
		{
			// Defaults: no entity alias and no aggregate function.
			DefineField(fieldToDefine, indexInResultset, alias, string.Empty, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		public void DefineField(UserFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias)
		{
			// Keeps the entity alias; aggregation stays off.
			DefineField(fieldToDefine, indexInResultset, alias, entityAlias, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. It will apply the aggregate function aggregateFunctionToApply to the field in the resultset. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		/// <param name="aggregateFunctionToApply">The aggregate function to apply. If AggregateFunction.None is passed in, no aggregate function is applied.</param>
		public void DefineField(UserFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateFunctionToApply)
		{
			// Converts the enum to a new field and delegates to the base DefineField.
			DefineField(WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(fieldToDefine), indexInResultset, alias, entityAlias, aggregateFunctionToApply);
		}


		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias'
		/// to this field. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		public void DefineField(UserGroupFieldIndex fieldToDefine, int indexInResultset, string alias)
		{
			// Defaults: no entity alias and no aggregate function.
			DefineField(fieldToDefine, indexInResultset, alias, string.Empty, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		public void DefineField(UserGroupFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias)
		{
			// Keeps the entity alias; aggregation stays off.
			DefineField(fieldToDefine, indexInResultset, alias, entityAlias, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. It will apply the aggregate function aggregateFunctionToApply to the field in the resultset. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		/// <param name="aggregateFunctionToApply">The aggregate function to apply. If AggregateFunction.None is passed in, no aggregate function is applied.</param>
		public void DefineField(UserGroupFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateFunctionToApply)
		{
			// Converts the enum to a new field and delegates to the base DefineField.
			DefineField(WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(fieldToDefine), indexInResultset, alias, entityAlias, aggregateFunctionToApply);
		}


		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias'
		/// to this field. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		public void DefineField(UserOptionFieldIndex fieldToDefine, int indexInResultset, string alias)
		{
			// Defaults: no entity alias and no aggregate function.
			DefineField(fieldToDefine, indexInResultset, alias, string.Empty, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		public void DefineField(UserOptionFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias)
		{
			// Keeps the entity alias; aggregation stays off.
			DefineField(fieldToDefine, indexInResultset, alias, entityAlias, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. It will apply the aggregate function aggregateFunctionToApply to the field in the resultset. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		/// <param name="aggregateFunctionToApply">The aggregate function to apply. If AggregateFunction.None is passed in, no aggregate function is applied.</param>
		public void DefineField(UserOptionFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateFunctionToApply)
		{
			// Converts the enum to a new field and delegates to the base DefineField.
			DefineField(WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(fieldToDefine), indexInResultset, alias, entityAlias, aggregateFunctionToApply);
		}


		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias'
		/// to this field. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		public void DefineField(UserPropertySetFieldIndex fieldToDefine, int indexInResultset, string alias)
		{
			// Defaults: no entity alias and no aggregate function.
			DefineField(fieldToDefine, indexInResultset, alias, string.Empty, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		public void DefineField(UserPropertySetFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias)
		{
			// Keeps the entity alias; aggregation stays off.
			DefineField(fieldToDefine, indexInResultset, alias, entityAlias, AggregateFunction.None);
		}
		
		/// <summary>Defines the field on index indexInResultset to field fieldToDefine and will assign the resultset alias 'alias' to this field loaded from
		/// the entity named entityAlias. It will apply the aggregate function aggregateFunctionToApply to the field in the resultset. </summary>
		/// <param name="fieldToDefine">The field definition.</param>
		/// <param name="indexInResultset">The index of this field in the resultset row.</param>
		/// <param name="alias">The alias of the field in the resultset.</param>
		/// <param name="entityAlias">The alias of the entity which has to provide the fields value.</param>
		/// <param name="aggregateFunctionToApply">The aggregate function to apply. If AggregateFunction.None is passed in, no aggregate function is applied.</param>
		public void DefineField(UserPropertySetFieldIndex fieldToDefine, int indexInResultset, string alias, string entityAlias, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateFunctionToApply)
		{
			// Converts the enum to a new field and delegates to the base DefineField.
			DefineField(WELVANIX.Data.Dal.FactoryClasses.EntityFieldFactory.Create(fieldToDefine), indexInResultset, alias, entityAlias, aggregateFunctionToApply);
		}

		#endregion
	}
}
