/*
 * XML model of a remote directory tree: root element remoteDir, the name as element text, and
 * child dir and file elements written inline without a wrapper element.
 */
using System;
using System.Xml.Serialization;

namespace QuabeRa.Core.BusinessObjects
{
    [Serializable]
    [XmlRoot( "remoteDir" )]
    public class FtpDirectory
    {
        [XmlElement( "Path" )]
        public string Path { get; set; }

        [XmlText]
        public string Name { get; set; }

        [XmlElement( "Parent" )]
        public FtpDirectory Parent { get; set; }

        [XmlElement( "dir" )]
        public FtpDirectoryCollection Directories { get; set; }

        [XmlElement( "file" )]
        public FtpFilesCollection Files { get; set; }
    }
}
