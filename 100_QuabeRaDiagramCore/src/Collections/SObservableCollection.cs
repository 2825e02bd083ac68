/*
 * A serializable observable collection whose change and property-change subscribers sit in fields
 * that serialization skips. Serializing it therefore writes the items but not the objects
 * listening to them. Both notifications are re-raised from those fields by overriding the raising
 * methods.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace QuabeRa.Diagram.Core.Collections
{
    [Serializable]
    public class SObservableCollection<T> : ObservableCollection<T>, INotifyPropertyChanged
    {
        /// <summary>
        /// The field: target puts NonSerialized on the delegate field the compiler generates for
        /// this event, which is where the attribute must go.
        /// </summary>
        [field: NonSerialized()]
        public override event NotifyCollectionChangedEventHandler CollectionChanged;
        [NonSerialized()]
        private PropertyChangedEventHandler _propertyChangedEventHandler;

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Raises this class's own event, so handlers added to the base ObservableCollection
            // event are not reached from here.
            NotifyCollectionChangedEventHandler handler = CollectionChanged;
            if (handler != null)
                handler(this, e);
        }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { this._propertyChangedEventHandler = (PropertyChangedEventHandler)Delegate.Combine(this._propertyChangedEventHandler, value); }
            remove { this._propertyChangedEventHandler = (PropertyChangedEventHandler)Delegate.Remove(this._propertyChangedEventHandler, value);}
        }
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (this._propertyChangedEventHandler != null)
            {
                this._propertyChangedEventHandler(this, e);
                return;
            }
        }
    }
}
