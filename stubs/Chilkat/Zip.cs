// Stand-in for Chilkat, which no registry serves: a zip archive. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
using System;

namespace Chilkat
{
    public class Zip : IDisposable
    {
        public void Dispose()
        {
        }

        public dynamic AppendFiles(params object[] args)
        {
            throw Unavailable.Member("Zip.AppendFiles");
        }

        public dynamic AppendFromDir { get; set; }

        public dynamic AppendOneFileOrDir(params object[] args)
        {
            throw Unavailable.Member("Zip.AppendOneFileOrDir");
        }

        public dynamic AppendZip(params object[] args)
        {
            throw Unavailable.Member("Zip.AppendZip");
        }

        public dynamic CloseZip(params object[] args)
        {
            throw Unavailable.Member("Zip.CloseZip");
        }

        public dynamic DecryptPassword { get; set; }

        public dynamic EncryptKeyLength { get; set; }

        public dynamic EncryptPassword { get; set; }

        public dynamic Encryption { get; set; }

        public dynamic ExcludeDir(params object[] args)
        {
            throw Unavailable.Member("Zip.ExcludeDir");
        }

        public dynamic ExtractNewer(params object[] args)
        {
            throw Unavailable.Member("Zip.ExtractNewer");
        }

        public dynamic FileCount { get; set; }

        public dynamic FileName { get; set; }

        public dynamic GetEntryByIndex(params object[] args)
        {
            throw Unavailable.Member("Zip.GetEntryByIndex");
        }

        public dynamic GetEntryByName(params object[] args)
        {
            throw Unavailable.Member("Zip.GetEntryByName");
        }

        public dynamic LastErrorText { get; set; }

        public dynamic NewZip(params object[] args)
        {
            throw Unavailable.Member("Zip.NewZip");
        }

        public dynamic OpenBd(params object[] args)
        {
            throw Unavailable.Member("Zip.OpenBd");
        }

        public dynamic OpenZip(params object[] args)
        {
            throw Unavailable.Member("Zip.OpenZip");
        }

        public dynamic OverwriteExisting { get; set; }

        public dynamic PasswordProtect { get; set; }

        public dynamic SetExclusions(params object[] args)
        {
            throw Unavailable.Member("Zip.SetExclusions");
        }

        public dynamic SetPassword(params object[] args)
        {
            throw Unavailable.Member("Zip.SetPassword");
        }

        public dynamic Unzip(params object[] args)
        {
            throw Unavailable.Member("Zip.Unzip");
        }

        public dynamic UnzipMatching(params object[] args)
        {
            throw Unavailable.Member("Zip.UnzipMatching");
        }

        public dynamic WriteZip(params object[] args)
        {
            throw Unavailable.Member("Zip.WriteZip");
        }
    }
}
