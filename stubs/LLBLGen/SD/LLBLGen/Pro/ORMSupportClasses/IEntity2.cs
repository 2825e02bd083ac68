// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: an adapter-style entity: fields, state and related entities.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IEntity2 : INotifyPropertyChanged
    {
        IEntityFields2 Fields { get; set; }
        bool IsNew { get; set; }
        bool IsDirty { get; set; }
        bool MarkedForDeletion { get; set; }
        string LLBLGenProEntityName { get; }
        int LLBLGenProEntityTypeValue { get; }
        IValidator Validator { get; set; }
        Context ActiveContext { get; set; }
        List<IEntityField2> PrimaryKeyFields { get; }

        /// <summary>Raised after the adapter has saved the entity.</summary>
        event EventHandler AfterSave;

        bool SetNewFieldValue(int fieldIndex, object value);

        void SetRelatedEntityProperty(string propertyName, IEntity2 entity);
        void SetRelatedEntity(IEntity2 relatedEntity, string fieldName);
        void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName);
        void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne);
        List<IEntity2> GetDependingRelatedEntities();
        List<IEntity2> GetDependentRelatedEntities();
        List<IEntityCollection2> GetMemberEntityCollections();
        Dictionary<string, object> GetRelatedData();
        List<IEntityRelation> GetAllRelations();
        IEntityFactory2 GetEntityFactory();
    }
}
