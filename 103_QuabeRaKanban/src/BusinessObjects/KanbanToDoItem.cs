/*
 * Holds one to-do entry, a caption text and a checked flag, which XmlSerializer writes as Caption
 * and Checked elements, and raises PropertyChanged each time either property is set.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace QuabeRa.Kanban.BusinessObjects
{
    [Serializable]
    public class KanbanToDoItem : INotifyPropertyChanged
    {
        private string _Caption;
        [XmlElement("Caption")]
        public string Caption
        {
            get
            {
                return this._Caption;
            }
            set
            {
                this._Caption = value;
                // Raised on every assignment, even when the new value equals the old one.
                RaisePropertyChanged("Caption");
            }
        }
        private bool _Checked;
        [XmlElement("Checked")]
        public bool Checked
        {
            get
            {
                return this._Checked;
            }
            set
            {
                this._Checked = value;
                RaisePropertyChanged("Checked");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            // With no subscribers the event is null, so this check prevents a
            // NullReferenceException.
            if(this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
