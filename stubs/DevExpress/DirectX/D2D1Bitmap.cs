// Stand-in for DevExpress, which no registry serves: a Direct2D bitmap handle (Direct2D is a Windows renderer, not rebuilt here).
using System;

namespace DevExpress.DirectX
{
    public class D2D1Bitmap : IDisposable
    {
        public bool IsDisposed { get; private set; }

        public void Dispose()
        {
            IsDisposed = true;
        }
    }
}
