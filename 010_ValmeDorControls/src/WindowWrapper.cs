/*
 * Wraps a raw window handle as an IWin32Window, for example to pass it as a dialog owner.
 */
using System;
using System.Windows.Forms;

namespace ValmeDor.Controls {
    public class WindowWrapper : IWin32Window  {
        private IntPtr _hwnd;

        public WindowWrapper(IntPtr handle) {
            _hwnd = handle;
        }

        public IntPtr Handle {
            get { return _hwnd; }
        }
    }
}
