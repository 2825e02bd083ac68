/*
 * Describes one FTP transfer step that can be serialized to XML and bound in UI lists. Each setter
 * except FtpActionType stores the value and then raises PropertyChanged with the property's name,
 * even when the value is unchanged. Most XML element names match their properties, but some
 * differ, so the stored XML depends on the attribute strings.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Core.BusinessObjects
{
    [System.Serializable]
    public class FtpAction : IFtpAction, INotifyPropertyChanged
    {
        private bool isActive;
        private string name;
        private string description;
        private string ftpAccountId;
        private string localPath;
        private string remoteFileName;
        private string ftpPath;
        private FtpActionTypeEnum ftpActionType;

        [XmlElement( "IsActive" )]
        public bool IsActive
        {
            get => isActive;
            set
            {
                isActive = value;
                RaisePropertyChanged( "IsActive" );
            }
        }

        [XmlElement( "Name" )]
        public string Name
        {
            get => name;
            set
            {
                name = value;
                RaisePropertyChanged( "Name" );
            }
        }

        [XmlElement( "Description" )]
        public string Description
        {
            get => description;
            set
            {
                description = value;
                RaisePropertyChanged( "Description" );
            }
        }

        /// <summary>
        /// The element name "FtpAccountID" differs in case from the property; changing it breaks
        /// the reading of existing XML.
        /// </summary>
        [XmlElement( "FtpAccountID" )]
        public string FtpAccountId
        {
            get => ftpAccountId;
            set
            {
                ftpAccountId = value;
                RaisePropertyChanged( "FtpAccountId" );
            }
        }

        /// <summary>
        /// Stored under "Path", not "LocalPath", so the XML uses that element name; changing it
        /// breaks the reading of existing files.
        /// </summary>
        [XmlElement( "Path" )]
        public string LocalPath
        {
            get => localPath;
            set
            {
                localPath = value;
                RaisePropertyChanged( "LocalPath" );
            }
        }

        [XmlElement( "RemoteFileName" )]
        public string RemoteFileName
        {
            get => remoteFileName;
            set
            {
                remoteFileName = value;
                RaisePropertyChanged( "RemoteFileName" );
            }
        }

        [XmlElement( "FtpPath" )]
        public string FtpPath
        {
            get => ftpPath;
            set
            {
                ftpPath = value;
                RaisePropertyChanged( "FtpPath" );
            }
        }

        /// <summary>
        /// Has no XmlElement attribute, so XmlSerializer uses the property name; the setter raises
        /// no PropertyChanged, so bound views are not told of changes.
        /// </summary>
        public FtpActionTypeEnum FtpActionType
        {
            get => ftpActionType;
            set => ftpActionType = value;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Skips the call when no handler is subscribed; each name passed in is a string literal,
        /// so renaming a property means updating its string too.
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
