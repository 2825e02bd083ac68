using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'LabelBatchDetail'.<br/><br/></summary>
	public partial class LabelBatchDetailEntity : CommonEntityBase
	{
		/// <summary> Initializes the class with empty data, as if it is a new LabelBatchDetailEntity.</summary>
		/// <param name="validator">The validator instance to add to the instance and its subentities</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The hooks run in this order: OnInitializing before any state is set, and
			// OnInitialized after the members are reset. Partial-class code relies on this order.
			OnInitializing();
			this.Fields = fields;
			// A fresh entity is always new. A fetch sets it back to not new.
			this.IsNew = true;
			// Set after the fields are in place, so the validator sees a complete entity.
			this.Validator = validator;

			// Called after the fields are set, so dependency injection and
			// OnInitClassMembersComplete can read field values.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Both related references start empty, whichever constructor was used.
			_labelBatchHeader = null;
			_product = null;
			// Injection runs after the members are reset, so injected values are not overwritten.
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#region Class Property Declarations

		/// <summary>Fills the provided queue with collections that are stored as member variables in this entity.</summary>
		/// <param name="collectionsQueue">The task collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets all related data objects, stored in class member variables</summary>
		/// <param name="collectionsQueue">The task collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks if there are any member collections with entities.</summary>
		/// <returns><see langword="true" /> if any of the member collections contains entities, <see langword="false" /> otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates tasks for collection which needs to be fetched before this entity is saved.</summary>
		/// <param name="collectionsQueue">The task collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Returns a dictionary with the related entities of this entity, keyed by property name.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Always holds both keys, even when a related entity is null.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("LabelBatchHeader", this._labelBatchHeader);
			toReturn.Add("Product", this._product);
	
			return toReturn;
		}
		
		/// <summary>Applies the current ActiveContext to objects which need it.</summary>
		protected override void AddInternalsToContext()
		{
			// Propagates the context to each loaded related entity, so they are tracked together.
			// Null references are skipped.
			if(this._labelBatchHeader!=null)
			{
				this._labelBatchHeader.ActiveContext = base.ActiveContext;
			}
			if(this._product!=null)
			{
				this._product.ActiveContext = base.ActiveContext;
			}
		}
		#endregion

		/// <summary> Removes the sync logic for member _labelBatchHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncLabelBatchHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// The relation is many-to-one, and the handler passed must match the one used during
			// setup, or it will not unsubscribe. "LabelBatchDetail" is the name of the related
			// side.
			base.PerformDesetupSyncRelatedEntity( _labelBatchHeader, new PropertyChangedEventHandler( OnLabelBatchHeaderPropertyChanged ), "LabelBatchHeader", LabelBatchDetailEntity.Relations.LabelBatchHeaderEntityUsingLabelBatchId, true, signalRelatedEntity, "LabelBatchDetail", resetFKFields, new int[] { (int)LabelBatchDetailFieldIndex.LabelBatchId } );
			// Cleared after the base call, because that call still needs the old reference in
			// order to detach from it.
			_labelBatchHeader = null;
		}

		/// <summary> setups the sync logic for member _labelBatchHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncLabelBatchHeader(IEntity2 relatedEntity)
		{
			if(_labelBatchHeader!=relatedEntity)
			{
				// The previous header is unlinked first and its foreign key field reset, so
				// this entity never stays subscribed to two headers.
				DesetupSyncLabelBatchHeader(true, true);
				_labelBatchHeader = (LabelBatchHeaderEntity)relatedEntity;
				// The empty array means no header fields are copied onto this entity when the header
				// changes.
				base.PerformSetupSyncRelatedEntity( _labelBatchHeader, new PropertyChangedEventHandler( OnLabelBatchHeaderPropertyChanged ), "LabelBatchHeader", LabelBatchDetailEntity.Relations.LabelBatchHeaderEntityUsingLabelBatchId, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnLabelBatchHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No header property changes are acted on. The handler exists only so that setup and
			// desetup have a matching delegate.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _product</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProduct(bool signalRelatedEntity, bool resetFKFields)
		{
			// Mirrors the header desetup, using the Upc field index.
			base.PerformDesetupSyncRelatedEntity( _product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", LabelBatchDetailEntity.Relations.ProductEntityUsingUpc, true, signalRelatedEntity, "LabelBatchDetail", resetFKFields, new int[] { (int)LabelBatchDetailFieldIndex.Upc } );
			_product = null;
		}

		/// <summary> setups the sync logic for member _product</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProduct(IEntity2 relatedEntity)
		{
			if(_product!=relatedEntity)
			{
				// The old product is unlinked before the new one is attached.
				DesetupSyncProduct(true, true);
				_product = (ProductEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", LabelBatchDetailEntity.Relations.ProductEntityUsingUpc, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnProductPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No product property changes are acted on.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
	}
}
