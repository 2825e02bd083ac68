/*
 * One remote file whose name is written as the element's text.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace QuabeRa.Core.BusinessObjects
{
    [Serializable]
    public class FtpFile
    {
        private string name;

        [XmlText]
        public string Name
        {
            get => name;
            set
            {
                name = value;
                RaisePropertyChanged( "Name" );
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised after each Name assignment, whether or not the value changed; does nothing when
        /// there are no subscribers.
        /// </summary>
        private void RaisePropertyChanged( string propertyName )
        {
            if( PropertyChanged != null )
            {
                PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
            }
        }
    }
}
