/*
 * Presents the current foreground window as an IWin32Window through one shared, lazily created
 * instance.
 */
using System;
using System.Runtime.InteropServices;

namespace QuabeRa.Installation.Helper {
    public class ForegroundWindow : System.Windows.Forms.IWin32Window {

        private static ForegroundWindow obj;
        [DllImport("user32.dll")]
        public static extern IntPtr GetForegroundWindow();
        public static ForegroundWindow CurrentWindow {
            get {
                if (obj == null) { obj = new ForegroundWindow(); }
                return obj;
            }
        }

        public IntPtr Handle {
            get {
                // Queried on every read, so the handle follows focus changes rather than being
                // fixed.
                return GetForegroundWindow();
            }
        }

    }
}
