/*
 * Event payloads for the object lifecycle: before save, save, delete, deleted and changed. Each
 * one captures the affected object, its runtime type and its key as text when it is constructed.
 * The save events also carry an IsNew flag, which is false unless the two-argument constructor is
 * used. PropertyChangedEvent stands apart: it accepts any object and records the object, the
 * property name and the sender, all read-only.
 */
using System;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Data.Events
{
    public abstract class ObjectEvent
    {
        /// <summary>
        /// The object must not be null, and its key must not be null either, since GetType and
        /// ToString are called on them. Id is fixed at construction, so later key changes are not
        /// reflected in it.
        /// </summary>
        public ObjectEvent(IDatabaseObject dataObject)
        {
            this.ObjectType = dataObject.GetType();
            this.Id = dataObject.GetKey().ToString();
            this.Object = dataObject;
        }

        public IDatabaseObject Object { get; protected set; }
        public string Id { get; protected set; }
        public Type ObjectType { get; protected set; }
    }

    public class SaveObjectEvent : ObjectEvent
    {
        public SaveObjectEvent(IDatabaseObject dataObject) : base(dataObject)
        { 
        }
        public SaveObjectEvent(IDatabaseObject dataObject, bool isNew) : base(dataObject)
        {
            IsNew = isNew;
        }

        public bool IsNew { get; protected set; } = false;

    }
    public class BeforeSaveEvent : ObjectEvent
    {
        public BeforeSaveEvent(IDatabaseObject dataObject) : base(dataObject)
        {
        }
        public BeforeSaveEvent(IDatabaseObject dataObject, bool isNew) : base(dataObject)
        {
            IsNew = isNew;
        }

        public bool IsNew { get; protected set; } = false;

    }
    public class DeletedObjectEvent : ObjectEvent
    {
        public DeletedObjectEvent(IDatabaseObject dataObject) : base(dataObject)
        {
        }
    }
    public class DeleteObjectEvent : ObjectEvent
    {
        public DeleteObjectEvent(IDatabaseObject dataObject) : base(dataObject)
        {
        }
    }
    public class ChangedObjectEvent : ObjectEvent
    {
        public ChangedObjectEvent(IDatabaseObject dataObject) : base(dataObject)
        {
        }
    }
    /// <summary>
    /// Does not derive from ObjectEvent, so it works for objects that are not IDatabaseObject and
    /// never reads a key.
    /// </summary>
    public class PropertyChangedEvent
    {
        private readonly object changedObject;
        private readonly string propertyName;
        private readonly object sender;

        public PropertyChangedEvent(object item, string property, object sender)
        {
            changedObject = item;
            propertyName = property;
            this.sender = sender;
        }

        public object Object
        {
            get { return changedObject; }
        }
        public string PropertyName
        {
            get { return propertyName; }
        }
        public object Sender
        {
            get { return sender; }
        }
    }
}
