/*
 * Base for objects identified by a key property that is found through reflection. That property is
 * either the public property named by a class-level HasKeyAttribute or one marked with
 * KeyAttribute. GetId and SetId read and write the key as a string, and IsNew treats an empty or
 * "0" key as unsaved. The data-layer interface members route GetKey, SetKey and session access
 * back to these methods. Setting Session calls the SessionUpdated hook, and setters that use
 * SetPropertyValue let subclasses react in PropertyUpdated before listeners receive
 * PropertyChanged.
 */
using System.ComponentModel;
using System.Reflection;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.Interfaces;
using IApiSession = QuabeRa.Data.Interfaces.IApiSession;
using HasKeyAttribute = QuabeRa.Data.Attributes.HasKeyAttribute;

namespace QuabeRa.Core.BusinessObjects
{
    public abstract class NonPersistentObjectBase : IObjectSpaceLink, IApiObject, INotifyPropertyChanged
    {
        private IApiSession session;
        private IObjectSpace objectSpace;

        public NonPersistentObjectBase()
        {
        }

        public NonPersistentObjectBase(IApiSession session)
        {
            Session = session;
        }

        [Browsable(false)]
        public IApiSession Session
        {
            get => session;
            set
            {
                session = value;
                SessionUpdated();
            }
        }

        [Browsable(false)]
        public IObjectSpace ObjectSpace
        {
            get => objectSpace;
            set => objectSpace = value;
        }

        public virtual string GetId()
        {
            HasKeyAttribute attribute = GetType().GetCustomAttribute<HasKeyAttribute>(true);
            // The first property, in reflection order, that meets either rule wins. A matched
            // property holding null yields null, while no match yields an empty string, and IsNew
            // counts both as new.
            foreach (PropertyInfo propertyInfo in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)) {
                if (attribute != null && attribute.FieldName == propertyInfo.Name) {
                    return GetId(propertyInfo);
                }

                if (propertyInfo.GetCustomAttribute<KeyAttribute>(true) != null) {
                    return GetId(propertyInfo);
                }
            }

            return string.Empty;
        }

        private string GetId(PropertyInfo info)
        {
            object value = info.GetValue(this);
            return value != null ? value.ToString() : null;
        }

        public virtual void SetId(string id)
        {
            if (string.IsNullOrEmpty(id)) {
                return;
            }

            HasKeyAttribute attribute = GetType().GetCustomAttribute<HasKeyAttribute>(true);
            // Unlike GetId, this sets every matching property, not just the first. ChangeType
            // converts the text to the property's type, so "42" becomes 42 for an int key, and
            // text that cannot be converted throws.
            foreach (PropertyInfo info in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)) {
                if (attribute != null && attribute.FieldName == info.Name) {
                    info.SetValue(this, System.Convert.ChangeType(id, info.PropertyType), null);
                }
                else if (info.GetCustomAttribute<KeyAttribute>(true) != null) {
                    info.SetValue(this, System.Convert.ChangeType(id, info.PropertyType), null);
                }
            }
        }

        public bool IsNew()
        {
            string value = GetId();
            // "0" covers numeric keys still at their default, since an int key of 0 reads back as
            // "0".
            if (string.IsNullOrEmpty(value) || value == "0") {
                return true;
            }

            return false;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // PropertyUpdated runs only while at least one handler is subscribed, so subclasses
            // see no hook call without listeners.
            if (PropertyChanged != null) {
                PropertyUpdated(propertyName);
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected void SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            // The value is assigned and the event raised even when newValue equals the old value.
            propertyValueHolder = newValue;
            RaisePropertyChanged(propertyName);
        }

        protected virtual void SessionUpdated()
        {
        }

        protected virtual void PropertyUpdated(string propertyName)
        {
        }

        /// <summary>
        /// The data layer's view of the same object: its session, copy and key.
        /// </summary>
        IApiSession QuabeRa.Data.Interfaces.IApiObject.ApiSession
        {
            get => Session;
            set => Session = value;
        }

        /// <summary>
        /// The argument is cast to the Core IApiObject, so an object that only implements the
        /// data-layer interface throws InvalidCastException.
        /// </summary>
        void QuabeRa.Data.Interfaces.IApiObject.Clone(QuabeRa.Data.Interfaces.IApiObject apiObject) => Clone((IApiObject)apiObject);

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the copy shares the same session and any
        /// reference-typed property values.
        /// </summary>
        object QuabeRa.Data.Interfaces.IApiObject.Clone() => MemberwiseClone();

        object QuabeRa.Data.Interfaces.IObjectBase.GetKey() => GetId();

        void QuabeRa.Data.Interfaces.IObjectBase.SetKey(object key) => SetId(key?.ToString());

        public void Clone(IApiObject obj)
        {
            // Values are copied only when both runtime types match; otherwise the call does
            // nothing. Session and ObjectSpace are public and writable, so they are copied too,
            // and setting Session on the target fires its SessionUpdated.
            if (obj.GetType() == GetType()) {
                foreach (PropertyInfo info in GetType().GetProperties()) {
                    if (!info.CanWrite) {
                        continue;
                    }

                    object value = info.GetValue(this);
                    info.SetValue(obj, value);
                }
            }
        }
    }
}
