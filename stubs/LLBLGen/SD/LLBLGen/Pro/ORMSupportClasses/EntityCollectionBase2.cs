// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: a typed list of entities; as a member collection of an entity it links added entities to that entity and unlinks removed ones.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public abstract class EntityCollectionBase2<TEntity> : CollectionCore<TEntity>, IList<TEntity>, IList, IEntityCollection2, IEntityCollectionSilentAccess, ISerializable
        where TEntity : EntityBase2, IEntity2
    {
        private readonly List<TEntity> _items = new List<TEntity>();

        /// <summary>Orders the collection in place on the current value of the entities' field at the index.</summary>
        public void Sort(int fieldIndex, System.ComponentModel.ListSortDirection direction)
        {
            Func<TEntity, object> key = e => ((IEntity2)e).Fields[fieldIndex].CurrentValue;
            var sorted = direction == System.ComponentModel.ListSortDirection.Ascending ? System.Linq.Enumerable.ToList(System.Linq.Enumerable.OrderBy(_items, key)) : System.Linq.Enumerable.ToList(System.Linq.Enumerable.OrderByDescending(_items, key));
            _items.Clear();
            _items.AddRange(sorted);
        }
        private IEntityFactory2 _entityFactoryToUse;
        [NonSerialized] private IEntity2 _containingEntity;
        [NonSerialized] private string _containingEntityMemberName;
        [NonSerialized] private Context _activeContext;

        protected EntityCollectionBase2() : this((IEntityFactory2)null)
        {
        }

        protected EntityCollectionBase2(IEntityFactory2 entityFactoryToUse)
        {
            _entityFactoryToUse = entityFactoryToUse;
        }

        protected EntityCollectionBase2(IList<TEntity> initialContents) : this((IEntityFactory2)null)
        {
            if(initialContents != null)
            {
                AddRange(initialContents);
            }
        }

        protected EntityCollectionBase2(SerializationInfo info, StreamingContext context) : this((IEntityFactory2)null)
        {
            _entityFactoryToUse = (IEntityFactory2)info.GetValue("_entityFactoryToUse", typeof(IEntityFactory2));
            _items.AddRange((TEntity[])info.GetValue("_items", typeof(TEntity[])));
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("_entityFactoryToUse", _entityFactoryToUse);
            info.AddValue("_items", _items.ToArray());
        }

        /// <summary>The factory for new entities; for a typed collection without one, the entity type's own factory.</summary>
        public IEntityFactory2 EntityFactoryToUse
        {
            get
            {
                if(_entityFactoryToUse == null && !typeof(TEntity).IsAbstract)
                {
                    _entityFactoryToUse = ((EntityBase2)(object)Activator.CreateInstance<TEntity>()).GetEntityFactory();
                }
                return _entityFactoryToUse;
            }
            set => _entityFactoryToUse = value;
        }

        public Context ActiveContext { get => _activeContext; set => _activeContext = value; }

        /// <summary>When set, entities removed from this collection that exist in the database are collected here, for deletion later.</summary>
        public IEntityCollection2 RemovedEntitiesTracker { get; set; }

        public void SetContainingEntityInfo(IEntity2 containingEntity, string containingEntityMemberName)
        {
            _containingEntity = containingEntity;
            _containingEntityMemberName = containingEntityMemberName;
        }

        public int Count => _items.Count;

        public TEntity this[int index]
        {
            get => _items[index];
            set
            {
                RemoveAt(index);
                Insert(index, value);
            }
        }

        public int Add(TEntity entityToAdd)
        {
            if(entityToAdd == null)
            {
                throw new ArgumentNullException(nameof(entityToAdd));
            }
            CheckWritable();
            int index = _items.IndexOf(entityToAdd);
            if(index >= 0)
            {
                return index;
            }
            _items.Add(entityToAdd);
            OnEntityAdded(entityToAdd);
            return _items.Count - 1;
        }

        public void AddRange(IEnumerable<TEntity> entitiesToAdd)
        {
            foreach(var entity in entitiesToAdd)
            {
                Add(entity);
            }
        }

        /// <summary>Creates a new entity with the collection's factory and adds it.</summary>
        public TEntity AddNew()
        {
            var entity = (TEntity)EntityFactoryToUse.Create();
            Add(entity);
            return entity;
        }

        public void Insert(int index, TEntity entityToAdd)
        {
            CheckWritable();
            if(_items.Contains(entityToAdd))
            {
                return;
            }
            _items.Insert(index, entityToAdd);
            OnEntityAdded(entityToAdd);
        }

        public bool Remove(TEntity entityToRemove)
        {
            int index = _items.IndexOf(entityToRemove);
            if(index < 0)
            {
                return false;
            }
            RemoveAt(index);
            return true;
        }

        public void RemoveAt(int index)
        {
            CheckWritable();
            var entity = _items[index];
            _items.RemoveAt(index);
            OnEntityRemoved(entity);
        }

        public void Clear()
        {
            var removed = _items.ToArray();
            _items.Clear();
            foreach(var entity in removed)
            {
                OnEntityRemoved(entity);
            }
        }

        public bool Contains(TEntity entityToFind) => _items.Contains(entityToFind);
        public int IndexOf(TEntity entityToFind) => _items.IndexOf(entityToFind);
        public void CopyTo(TEntity[] array, int arrayIndex) => _items.CopyTo(array, arrayIndex);
        public IEnumerator<TEntity> GetEnumerator() => _items.GetEnumerator();

        /// <summary>The indexes of the entities that match the filter, tested in memory.</summary>
        public List<int> FindMatches(IPredicate filter)
        {
            var toReturn = new List<int>();
            for(int i = 0; i < _items.Count; i++)
            {
                if(filter == null || filter.Interpret(_items[i]))
                {
                    toReturn.Add(i);
                }
            }
            return toReturn;
        }

        private void CheckWritable()
        {
            if(IsReadOnly)
            {
                throw new InvalidOperationException("This collection is read-only.");
            }
        }

        private void OnEntityAdded(TEntity entity)
        {
            if(_containingEntity != null)
            {
                entity.SetRelatedEntity(_containingEntity, _containingEntityMemberName);
            }
        }

        private void OnEntityRemoved(TEntity entity)
        {
            if(_containingEntity != null)
            {
                entity.UnsetRelatedEntity(_containingEntity, _containingEntityMemberName, false);
            }
            if(RemovedEntitiesTracker != null && !entity.IsNew)
            {
                RemovedEntitiesTracker.Add(entity);
            }
        }

        void IEntityCollectionSilentAccess.RemoveSilently(IEntity2 entityToRemove)
        {
            _items.Remove((TEntity)entityToRemove);
        }

        #region Explicit interface implementations
        void ICollection<TEntity>.Add(TEntity item) => Add(item);
        IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();

        IEntity2 IEntityCollection2.this[int index] => _items[index];
        int IEntityCollection2.Add(IEntity2 entityToAdd) => Add((TEntity)entityToAdd);
        void IEntityCollection2.Remove(IEntity2 entityToRemove) => Remove((TEntity)entityToRemove);

        object IList.this[int index] { get => _items[index]; set => this[index] = (TEntity)value; }
        int IList.Add(object value) => Add((TEntity)value);
        bool IList.Contains(object value) => value is TEntity e && Contains(e);
        int IList.IndexOf(object value) => value is TEntity e ? IndexOf(e) : -1;
        void IList.Insert(int index, object value) => Insert(index, (TEntity)value);
        void IList.Remove(object value)
        {
            if(value is TEntity e)
            {
                Remove(e);
            }
        }
        bool IList.IsFixedSize => false;
        bool IList.IsReadOnly => IsReadOnly;
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => ((ICollection)_items).SyncRoot;
        void ICollection.CopyTo(Array array, int index) => ((ICollection)_items).CopyTo(array, index);
        #endregion
    }
}
