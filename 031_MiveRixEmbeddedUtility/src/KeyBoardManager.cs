using System;

namespace MiveRix.Embedded.Utility
{
    /// <summary>
    /// Raises notifications when the State of the Keyboard has changed
    /// </summary>
    public class KeyBoardManager
    {
        /// <summary>
        /// The Keyboard State
        /// </summary>
        public enum KeyboardState { /// <summary>
/// The Power Key was pressed
/// </summary>
PowerKeyPressed,/// <summary>
/// The Cap Lock Key is set on
/// </summary>
CapLockOn,/// <summary>
/// The Cap Lock Key is set off
/// </summary>
CapLockOff,/// <summary>
/// The Num Lock Key is set on
/// </summary>
NumLockOn,/// <summary>
/// The Num Lock Key is set off
/// </summary>
NumLockOff }
        /// <summary>
        /// Event data about the State Change
        /// </summary>
        public class KeyboardStateChangedEventArgs : EventArgs
        {
            /// <summary>
            /// Readonly, so every handler sees the same state for one notification.
            /// </summary>
            private readonly KeyboardState mKeyboardState;
            /// <summary>
            /// Instatiate a new KeyboardStateChangedEventArgs
            /// </summary>
            /// <param name="state"></param>
            internal KeyboardStateChangedEventArgs(KeyboardState state) :
                base()
            {
                mKeyboardState = state;
            }
            /// <summary>
            /// Current Keyboard State
            /// </summary>
            public KeyboardState CurrentKeyState
            {
                get { return mKeyboardState; }
            }
        }
        /// <summary>
        /// Delegate for code to recieve notification when the Keyboard State changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void KeyboardStateChangedEventHandler(object sender,
                                                 KeyboardStateChangedEventArgs e);
        private KeyboardStateChangedEventHandler KeyboardStateChangedEvent;
        /// <summary>
        /// When the keyboard state changes the KeyboardStateChanged Event is raised.
        /// </summary>
        public event KeyboardStateChangedEventHandler KeyboardStateChanged
        {
            // MethodImplOptions.Synchronized locks this instance, so concurrent subscribe and
            // unsubscribe calls cannot lose a handler when the delegate is combined or removed.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { KeyboardStateChangedEvent += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { KeyboardStateChangedEvent -= value; }
        }
        /// <summary>
        /// Raising does not consult the Enable flags, so any filtering by key must happen before
        /// this is called.
        /// </summary>
        internal void OnKeyboardStateChanged(KeyboardStateChangedEventArgs e)
        {
            // Reading the field twice lets another thread remove the last handler between the test
            // and the call, which then throws NullReferenceException; copy it to a local first
            // when changing this.
            if (KeyboardStateChangedEvent != null)
            {
                // Handlers run on the raising thread, in subscription order, and an exception from
                // one stops the rest from being called.
                KeyboardStateChangedEvent(this, e);
            }
        }
        /// <summary>
        /// Defaults to false, so no key is enabled for notification until a caller sets its flag.
        /// </summary>
        private bool mEnablePowerKey;
        /// <summary>
        /// Get/Set the Notification state of the power key
        /// </summary>
        public bool EnablePowerKeyNotification
        {
            get { return mEnablePowerKey; }
            set { mEnablePowerKey = value; }
        }
        private bool mEnableNumLock;
        /// <summary>
        /// Get/Set the Notification state of the Num Lock key
        /// </summary>
        public bool EnableNumLockNotification
        {
            get { return mEnableNumLock; }
            set { mEnableNumLock = value; }
        }
        private bool mEnableCapLock;
        /// <summary>
        /// Get/Set the Notification state of the Cap Lock key
        /// </summary>
        public bool EnableCapLockNotification
        {
            get { return mEnableCapLock; }
            set { mEnableCapLock = value; }
        }
        /// <summary>
        /// Internal so that only this assembly creates instances and raises their events.
        /// </summary>
        internal KeyBoardManager()
        {
        }
    }
}
