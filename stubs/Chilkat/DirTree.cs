// Stand-in for Chilkat, which no registry serves: a walk over a directory tree. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
using System;

namespace Chilkat
{
    public class DirTree : IDisposable
    {
        public void Dispose()
        {
        }

        public dynamic AdvancePosition(params object[] args)
        {
            throw Unavailable.Member("DirTree.AdvancePosition");
        }

        public dynamic BaseDir { get; set; }

        public dynamic BeginIterate(params object[] args)
        {
            throw Unavailable.Member("DirTree.BeginIterate");
        }


        public dynamic DoneIterating { get; set; }

        public dynamic FileSize32 { get; set; }

        public dynamic FullPath { get; set; }

        public dynamic IsDirectory { get; set; }

        public dynamic LastErrorText { get; set; }

        public dynamic Recurse { get; set; }

        public dynamic SaveLastError(params object[] args)
        {
            throw Unavailable.Member("DirTree.SaveLastError");
        }
    }
}
