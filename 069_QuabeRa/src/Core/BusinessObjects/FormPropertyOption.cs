/*
 * A key/value pair that serializes to XML as Key and Value elements and notifies bound views
 * through PropertyChanged whenever either setter runs.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;

namespace QuabeRa.Core.BusinessObjects
{
    [Serializable()]    
    public class FormPropertyOption : INotifyPropertyChanged
    {
        private string key;
        private string value;
        
        [XmlElement("Key")]
        public string Key
        {
            get
            {
                return this.key;
            }
            set
            {                
                // The event fires on every assignment, even when the new value equals the old one.
                this.key = value;
                RaisePropertyChanged("Key");
            }
        }

        [XmlElement("Value")]
        public string Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
                RaisePropertyChanged("Value");

            }            
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }    
}
