// Stand-in for WinSCP's .NET assembly, which no registry serves: one remote file or folder as listed by the server.
using System;

namespace WinSCP
{
    public sealed class RemoteFileInfo
    {
        public string Name { get; internal set; }
        public string FullName { get; internal set; }
        public long Length { get; internal set; }
        public DateTime LastWriteTime { get; internal set; }
    }
}
