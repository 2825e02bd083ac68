// Stand-in for edtFTPnet, which no registry serves: one entry of a remote folder listing.
using System;

namespace EnterpriseDT.Net.Ftp
{
    public class FTPFile
    {
        internal FTPFile(string name, DateTime lastModified)
        {
            Name = name;
            LastModified = lastModified;
        }

        public string Name { get; }
        public DateTime LastModified { get; }
    }
}
