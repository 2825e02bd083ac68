using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ValmeDor.MiddleTier
{
    /// <summary>
    /// A read-only stream over a COM IStream, such as the cost data an exchanger file keeps.
    /// </summary>
    internal class StreamWrapper : Stream
    {
        private readonly IStream _stream;

        public StreamWrapper(IStream stream)
        {
            _stream = stream;
        }

        public override bool CanRead => true;
        public override bool CanSeek => true;
        public override bool CanWrite => false;

        public override long Length
        {
            get
            {
                _stream.Stat(out System.Runtime.InteropServices.ComTypes.STATSTG stat, 1);
                return stat.cbSize;
            }
        }

        public override long Position
        {
            get => Seek(0, SeekOrigin.Current);
            set => Seek(value, SeekOrigin.Begin);
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            var data = new byte[count];
            IntPtr readPointer = Marshal.AllocHGlobal(sizeof(int));
            try
            {
                _stream.Read(data, count, readPointer);
                int read = Marshal.ReadInt32(readPointer);
                Array.Copy(data, 0, buffer, offset, read);
                return read;
            }
            finally
            {
                Marshal.FreeHGlobal(readPointer);
            }
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            IntPtr positionPointer = Marshal.AllocHGlobal(sizeof(long));
            try
            {
                _stream.Seek(offset, (int)origin, positionPointer);
                return Marshal.ReadInt64(positionPointer);
            }
            finally
            {
                Marshal.FreeHGlobal(positionPointer);
            }
        }

        public override void Flush()
        {
        }

        public override void SetLength(long value) => throw new NotSupportedException();
        public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
    }
}
