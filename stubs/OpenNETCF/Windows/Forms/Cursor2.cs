// Stand-in for OpenNETCF.Windows.Forms, which no registry serves: shows the wait cursor from its creation until it is disposed.
using System;
using System.Windows.Forms;

namespace OpenNETCF.Windows.Forms
{
    public class Cursor2 : IDisposable
    {
        public Cursor2()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = Cursors.Default;
        }
    }
}
