/*
 * Disposable progress display with two message lines that can be hidden.
 */
using System;

namespace WELVANIX.Framework
{
    public interface IProgressReporter : IDisposable
    {
        void HideProgress();
        void SetMsg1(string msg1);
        void SetMsg2(string msg2);
    }
}
