// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the base of the generated adapter-style entities: field values and changed flags, new/fetched state, and the syncing of foreign-key fields with related entities.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public abstract class EntityBase2 : IEntity2, ISerializable
    {
        /// <summary>One related entity this entity keeps its foreign-key fields (or the related one's) in step with.</summary>
        private class SyncInfo
        {
            public IEntity2 Related;
            public IEntityRelation Relation;
            public bool ThisIsFkSide;
            public string FieldName;
        }

        private IEntityFields2 _fields;
        private string _entityName;
        private bool _markedForDeletion;
        [NonSerialized] private IValidator _validator;
        [NonSerialized] private ITypeDefaultValue _typeDefaultValueProvider;
        [NonSerialized] private Context _activeContext;
        [NonSerialized] private List<SyncInfo> _syncInfos = new List<SyncInfo>();
        [NonSerialized] private bool _isDeserializing;
        [NonSerialized] private SerializationInfo _serializationInfo;

        [field: NonSerialized]
        public event EventHandler AfterSave;
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected EntityBase2() : this(string.Empty)
        {
        }

        protected EntityBase2(string name)
        {
            _entityName = name;
        }

        protected EntityBase2(SerializationInfo info, StreamingContext context)
        {
            _isDeserializing = true;
            _entityName = info.GetString("_entityName");
            _markedForDeletion = info.GetBoolean("_markedForDeletion");
            _serializationInfo = info;
            _syncInfos = new List<SyncInfo>();
        }

        public virtual IEntityFields2 Fields
        {
            get => _fields;
            set => _fields = value;
        }

        /// <summary>The auditor the entity reports its changes to; the stand-in runs none, callers set it to null to switch auditing off.</summary>
        public object AuditorToUse { get; set; }

        public bool IsNew
        {
            get => _fields == null || _fields.State == EntityState.New;
            set
            {
                if(_fields != null)
                {
                    _fields.State = value ? EntityState.New : EntityState.Fetched;
                }
            }
        }

        /// <summary>True when a field changed; setting it marks the entity (its fields) changed or unchanged.</summary>
        public bool IsDirty
        {
            get => _fields != null && _fields.IsDirty;
            set
            {
                if(_fields != null)
                {
                    _fields.IsDirty = value;
                }
            }
        }

        public bool MarkedForDeletion { get => _markedForDeletion; set => _markedForDeletion = value; }
        public IValidator Validator { get => _validator; set => _validator = value; }
        public Context ActiveContext
        {
            get => _activeContext;
            set
            {
                _activeContext = value;
                AddInternalsToContext();
            }
        }

        public string LLBLGenProEntityName => _entityName;
        public abstract int LLBLGenProEntityTypeValue { get; }
        protected abstract InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get; }
        protected abstract bool LLBLGenProIsSubType { get; }
        public virtual Dictionary<string, string> CustomPropertiesOfType => null;
        public virtual Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType => null;
        public List<IEntityField2> PrimaryKeyFields => _fields == null ? new List<IEntityField2>() : _fields.PrimaryKeyFields;
        protected bool IsDeserializing => _isDeserializing;

        protected ITypeDefaultValue TypeDefaultValueProvider
        {
            get
            {
                if(_typeDefaultValueProvider == null)
                {
                    _typeDefaultValueProvider = CreateTypeDefaultValueProvider();
                }
                return _typeDefaultValueProvider;
            }
        }

        #region Field values
        /// <summary>The field's current value; a null value reads as the type's default when asked.</summary>
        protected object GetValue(int fieldIndex, bool returnDefaultIfNull)
        {
            var field = _fields[fieldIndex];
            object value = field.CurrentValue;
            if(value == null && returnDefaultIfNull)
            {
                value = TypeDefaultValueProvider != null
                    ? TypeDefaultValueProvider.DefaultValue(field.DataType)
                    : (field.DataType.IsValueType ? Activator.CreateInstance(field.DataType) : null);
            }
            return value;
        }

        protected bool SetValue(int fieldIndex, object value) => SetValue(fieldIndex, value, true);

        /// <summary>Sets a field: marks it and the entity changed when the value differs, and drops the related entity a changed foreign key no longer points at.</summary>
        protected bool SetValue(int fieldIndex, object value, bool performDesyncForFKFields)
        {
            var field = _fields[fieldIndex];
            if(value == DBNull.Value)
            {
                value = null;
            }
            value = ConvertToFieldType(value, field.DataType);
            object current = field.CurrentValue;
            if(current == null ? value == null : current.Equals(value))
            {
                return false;
            }
            if(_validator != null && !_validator.ValidateFieldValue(this, fieldIndex, value))
            {
                return false;
            }
            field.ForcedCurrentValueWrite(value);
            field.IsChanged = true;
            _fields.IsDirty = true;
            if(field.IsForeignKey && performDesyncForFKFields && !_isDeserializing)
            {
                PerformDesyncSetupFKFieldChange(fieldIndex);
            }
            OnFieldValueChanged(field.Name);
            return true;
        }

        internal static object ConvertToFieldType(object value, Type fieldType)
        {
            if(value == null)
            {
                return null;
            }
            var targetType = Nullable.GetUnderlyingType(fieldType) ?? fieldType;
            if(targetType.IsInstanceOfType(value) || !(value is IConvertible) || !typeof(IConvertible).IsAssignableFrom(targetType))
            {
                return value;
            }
            return targetType.IsEnum ? Enum.ToObject(targetType, value) : Convert.ChangeType(value, targetType);
        }

        public bool SetNewFieldValue(int fieldIndex, object value) => SetValue(fieldIndex, value, true);

        /// <summary>As SetNewFieldValue(int, object), for a generated entity's field index enum.</summary>
        public bool SetNewFieldValue(Enum fieldIndex, object value) => SetValue(Convert.ToInt32(fieldIndex), value, true);


        protected bool CheckIfCurrentFieldValueIsNull(int fieldIndex) => _fields[fieldIndex].CurrentValue == null;

        protected virtual void OnFieldValueChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Related entities
        public virtual void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
        {
        }

        public virtual void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
        {
        }

        public void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName) => UnsetRelatedEntity(relatedEntity, fieldName, true);

        public virtual void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
        }

        /// <summary>Entities that hold a foreign key to this one (saved after it).</summary>
        public virtual List<IEntity2> GetDependingRelatedEntities() => new List<IEntity2>();

        /// <summary>Entities this one holds a foreign key to (saved before it).</summary>
        public virtual List<IEntity2> GetDependentRelatedEntities() => new List<IEntity2>();

        public virtual List<IEntityCollection2> GetMemberEntityCollections() => new List<IEntityCollection2>();

        public virtual Dictionary<string, object> GetRelatedData() => new Dictionary<string, object>();

        public virtual List<IEntityRelation> GetAllRelations() => new List<IEntityRelation>();

        public IEntityFactory2 GetEntityFactory() => CreateEntityFactory();

        protected virtual bool CheckOneWayRelations(string propertyName) => false;

        /// <summary>Whether the one-way relations counted by the generated code are matched by relations back; none of the generated models declares a one-way relation, so none is.</summary>
        protected bool CheckForTwoWayRelations(int numberOfOneWayRelations) => false;

        protected virtual void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
        }

        protected virtual void OnRelatedEntitySet(IEntity2 relatedEntity, string fieldName)
        {
        }

        protected virtual void OnRelatedEntityUnset(IEntity2 relatedEntity, string fieldName)
        {
        }

        /// <summary>
        /// Links a related entity. When this entity is on the foreign-key side, its foreign-key fields take the related
        /// entity's key values now and again after the related entity is saved; otherwise the related entity's foreign-key
        /// fields follow this entity's key.
        /// </summary>
        protected void PerformSetupSyncRelatedEntity(IEntity2 relatedEntity, PropertyChangedEventHandler handler, string fieldName,
            IEntityRelation relation, bool setupAsForeignKeySide, string[] forfFieldNames)
        {
            if(relatedEntity == null)
            {
                return;
            }
            if(handler != null)
            {
                relatedEntity.PropertyChanged += handler;
            }
            _syncInfos.Add(new SyncInfo { Related = relatedEntity, Relation = relation, ThisIsFkSide = setupAsForeignKeySide, FieldName = fieldName });
            if(setupAsForeignKeySide)
            {
                relatedEntity.AfterSave += OnEntityAfterSave;
                relatedEntity.PropertyChanged += OnSyncedEntityPropertyChanged;
                SyncForeignKeyFields(this, relatedEntity, relation);
            }
            else
            {
                SyncForeignKeyFields(relatedEntity, this, relation);
            }
        }

        /// <summary>Unlinks a related entity; signals it when asked and clears the nullable foreign-key fields when asked.</summary>
        protected void PerformDesetupSyncRelatedEntity(IEntity2 relatedEntity, PropertyChangedEventHandler handler, string fieldName,
            IEntityRelation relation, bool setupAsForeignKeySide, bool signalRelatedEntity, string relatedEntityFieldName,
            bool resetFKFields, int[] fkFieldIndexes)
        {
            if(relatedEntity == null)
            {
                return;
            }
            if(handler != null)
            {
                relatedEntity.PropertyChanged -= handler;
            }
            relatedEntity.AfterSave -= OnEntityAfterSave;
            relatedEntity.PropertyChanged -= OnSyncedEntityPropertyChanged;
            _syncInfos.RemoveAll(s => ReferenceEquals(s.Related, relatedEntity) && s.FieldName == fieldName);
            if(signalRelatedEntity)
            {
                relatedEntity.UnsetRelatedEntity(this, relatedEntityFieldName, false);
            }
            if(resetFKFields && setupAsForeignKeySide && fkFieldIndexes != null)
            {
                foreach(int index in fkFieldIndexes)
                {
                    if(_fields[index].IsNullable)
                    {
                        SetValue(index, null, false);
                    }
                }
            }
        }

        /// <summary>Removes an entity from a member collection, telling the entity only when asked.</summary>
        protected void PerformRelatedEntityRemoval(IEntityCollection2 collectionToRemoveFrom, IEntity2 entityToRemove, bool signalRelatedEntityManyToOne)
        {
            if(collectionToRemoveFrom == null || entityToRemove == null)
            {
                return;
            }
            if(signalRelatedEntityManyToOne)
            {
                collectionToRemoveFrom.Remove(entityToRemove);
            }
            else if(collectionToRemoveFrom is IEntityCollectionSilentAccess silent)
            {
                silent.RemoveSilently(entityToRemove);
            }
        }

        /// <summary>After a related primary-key entity is saved, its (possibly new identity) key values go into this entity's foreign-key fields.</summary>
        protected void OnEntityAfterSave(object sender, EventArgs e)
        {
            var pkEntity = sender as IEntity2;
            if(pkEntity == null)
            {
                return;
            }
            var infos = _syncInfos.Where(s => ReferenceEquals(s.Related, pkEntity) && s.ThisIsFkSide).ToList();
            if(infos.Count > 0)
            {
                foreach(var info in infos)
                {
                    SyncForeignKeyFields(this, pkEntity, info.Relation);
                }
                return;
            }
            // Handlers hooked up again after deserialization have no sync info: find the relation by the entities' names.
            foreach(var relation in GetAllRelations().OfType<EntityRelation>())
            {
                if(relation.PkEntityName == pkEntity.LLBLGenProEntityName && relation.FkEntityName == LLBLGenProEntityName)
                {
                    SyncForeignKeyFields(this, pkEntity, relation);
                }
            }
        }

        private void OnSyncedEntityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            foreach(var info in _syncInfos.Where(s => ReferenceEquals(s.Related, sender) && s.ThisIsFkSide).ToList())
            {
                if(info.Relation.GetAllPKEntityFieldCoreObjects().Any(f => f.Name == e.PropertyName))
                {
                    SyncForeignKeyFields(this, info.Related, info.Relation);
                }
            }
        }

        /// <summary>Copies the key values of the primary-key side into the foreign-key fields; null keys (unsaved identities) are skipped.</summary>
        private static void SyncForeignKeyFields(IEntity2 fkEntity, IEntity2 pkEntity, IEntityRelation relation)
        {
            for(int i = 0; i < relation.AmountFields; i++)
            {
                var pkField = pkEntity.Fields[relation.GetPKEntityFieldCore(i).Name];
                var fkField = fkEntity.Fields[relation.GetFKEntityFieldCore(i).Name];
                if(pkField == null || fkField == null || pkField.CurrentValue == null)
                {
                    continue;
                }
                ((EntityBase2)fkEntity).SetValue(fkField.FieldIndex, pkField.CurrentValue, false);
            }
        }
        #endregion

        #region Adapter support
        /// <summary>Marks the entity as read from the database: values are the database values, nothing is changed.</summary>
        internal void MarkAsFetched()
        {
            _fields.AcceptChanges();
            _fields.State = EntityState.Fetched;
        }

        /// <summary>Marks the entity saved and tells the entities that sync on it.</summary>
        internal void MarkAsSaved()
        {
            MarkAsFetched();
            foreach(var info in _syncInfos.Where(s => !s.ThisIsFkSide).ToList())
            {
                SyncForeignKeyFields(info.Related, this, info.Relation);
            }
            AfterSave?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region Generated-code hooks
        protected virtual ITypeDefaultValue CreateTypeDefaultValueProvider() => null;
        protected virtual IEntityFactory2 CreateEntityFactory() => null;
        protected virtual void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) { }
        protected virtual void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) { }
        protected virtual bool HasPopulatedMemberEntityCollections() => false;
        protected virtual void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) { }
        protected virtual void AddInternalsToContext() { }
        protected virtual void OnInitializing() { }
        protected virtual void OnInitialized() { }
        protected virtual void OnInitClassMembersComplete() { }
        protected virtual void PerformDependencyInjection() { }
        #endregion

        #region Serialization
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("_entityName", _entityName);
            info.AddValue("_markedForDeletion", _markedForDeletion);
            int count = _fields == null ? 0 : _fields.Count;
            var values = new object[count];
            var dbValues = new object[count];
            var changed = new bool[count];
            for(int i = 0; i < count; i++)
            {
                values[i] = _fields[i].CurrentValue;
                dbValues[i] = _fields[i].DbValue;
                changed[i] = _fields[i].IsChanged;
            }
            info.AddValue("_values", values);
            info.AddValue("_dbValues", dbValues);
            info.AddValue("_changed", changed);
            info.AddValue("_isNew", IsNew);
            info.AddValue("_isDirty", IsDirty);
        }

        /// <summary>Rebuilds the field set of a deserialized entity from the model's field descriptions.</summary>
        protected void FixupDeserialization(IFieldInfoProvider fieldInfoProvider)
        {
            if(_serializationInfo == null)
            {
                _isDeserializing = false;
                return;
            }
            var info = _serializationInfo;
            _serializationInfo = null;
            _fields = fieldInfoProvider.GetEntityFields(null, _entityName);
            var values = (object[])info.GetValue("_values", typeof(object[]));
            var dbValues = (object[])info.GetValue("_dbValues", typeof(object[]));
            var changed = (bool[])info.GetValue("_changed", typeof(bool[]));
            for(int i = 0; i < values.Length && i < _fields.Count; i++)
            {
                _fields[i].ForcedCurrentValueWrite(values[i], dbValues[i]);
                _fields[i].IsChanged = changed[i];
            }
            _fields.State = info.GetBoolean("_isNew") ? EntityState.New : EntityState.Fetched;
            _fields.IsDirty = info.GetBoolean("_isDirty");
            _isDeserializing = false;
        }
        #endregion

        public override string ToString() => _entityName;
    }
}
