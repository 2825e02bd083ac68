/*
 * ObservableCollection whose change events are held in fields excluded from serialization, so
 * subscribers are not carried along when the collection is serialized. The overridden notification
 * methods raise these fields instead of the base events. Each handler list is copied to a local
 * before the null check.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace QuabeRa.Diagram.Documents.Collections
{
    [Serializable]
    public class SObservableCollection<T> : ObservableCollection<T>, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for PropertyChanged subscribers added through the INotifyPropertyChanged
        /// interface.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler _propertyChangedEventHandler;

        [field: NonSerialized]
        public override event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// The add and remove accessors combine or remove handlers in the private field.
        /// Subscribers reached through the interface are therefore stored here.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChangedEventHandler = Delegate.Combine(_propertyChangedEventHandler, value) as PropertyChangedEventHandler;
            }
            remove
            {
                _propertyChangedEventHandler = Delegate.Remove(_propertyChangedEventHandler, value) as PropertyChangedEventHandler;
            }
        }

        /// <summary>
        /// Copying to a local means a handler removed between the check and the call cannot cause a
        /// null invocation.
        /// </summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            var temp = CollectionChanged;
            if (temp != null)
                temp(this, e);
        }

        /// <summary>
        /// Raises only the interface subscribers held in the private field.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            var temp = _propertyChangedEventHandler;
            if (temp != null)
                temp(this, e);
        }
    }
}
