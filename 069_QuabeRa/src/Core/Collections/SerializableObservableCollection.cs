/*
 * Makes an ObservableCollection usable with binary serialization: both change events are rebuilt
 * on handler storage excluded from serialization, so only the items are written and a deserialized
 * copy starts with no subscribers.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace QuabeRa.Core.Collections
{
    [Serializable]
    public class SerializableObservableCollection<T> : ObservableCollection<T>, INotifyPropertyChanged
    {
        [field: NonSerialized] // prevents the normal event serialization mechanism so this object can be serialized
        public override event NotifyCollectionChangedEventHandler CollectionChanged;

        [NonSerialized]
        PropertyChangedEventHandler _propertyChangedEventHandler;

        /// <summary>
        /// Combine and Remove build the delegate chain by hand because the explicit event needs its
        /// own backing field; removing a handler that was never added leaves the chain unchanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChangedEventHandler = Delegate.Combine(_propertyChangedEventHandler, value) as PropertyChangedEventHandler; }
            remove { _propertyChangedEventHandler = Delegate.Remove(_propertyChangedEventHandler, value) as PropertyChangedEventHandler; }
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged?.Invoke(this, e);


        }
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            _propertyChangedEventHandler?.Invoke(this, e);

        }
    }
}
