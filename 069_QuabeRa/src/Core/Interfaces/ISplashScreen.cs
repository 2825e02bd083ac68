/*
 * Shows a wait form with no arguments, by Type, or as a default form with a caption and message,
 * and offers two separate stop calls.
 */
using System;

namespace QuabeRa.Core.Interfaces
{
    public interface ISplashScreen
    {
        void ShowWaitForm();
        void ShowWaitForm(Type type);
        void ShowDefaultWaitForm(String caption, String message);
        void StopWaitForm();
        void StopDefaultWaitForm();
    }
}
