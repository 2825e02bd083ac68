/*
 * Serializable ObservableCollection whose change events keep their subscribers in non-serialized
 * fields. Serializing the collection therefore writes its items but not the handlers attached to
 * it.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace QuabeRa.Core.Collections
{
    [Serializable]
    public class SObservableCollection<T> : ObservableCollection<T>, INotifyPropertyChanged
    {
        /// <summary>
        /// The field target is needed to mark the compiler-generated backing field of the event.
        /// </summary>
        [field: NonSerialized()]
        public override event System.Collections.Specialized.NotifyCollectionChangedEventHandler CollectionChanged;

        [NonSerialized()]
        private PropertyChangedEventHandler _propertyChangedEventHandler;

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChangedEventHandler = Delegate.Combine(_propertyChangedEventHandler, value) as PropertyChangedEventHandler; }
            remove { _propertyChangedEventHandler = Delegate.Remove(_propertyChangedEventHandler, value) as PropertyChangedEventHandler; }
        }

        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Property changes such as Count go only to handlers added through the explicit
        /// INotifyPropertyChanged event.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            _propertyChangedEventHandler?.Invoke(this, e);
        }
    }
}
