/*
 * A name and value pair that raises PropertyChanged whenever either one is assigned. This lets
 * bound views refresh.
 */
using System;
using System.ComponentModel;

namespace QuabeRa.Api.BusinessObjects
{
    [Serializable]
    public class ParameterObject : INotifyPropertyChanged
    {
        private string _Name;
        private string _Value;

        public ParameterObject()
        {
        }

        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // The event fires on every assignment, even when the new value equals the old one.
                _Name = value;
                RaisePropertyChanged("Name");
            }
        }

        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
                RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            // The null check covers the case where no handler is subscribed.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
