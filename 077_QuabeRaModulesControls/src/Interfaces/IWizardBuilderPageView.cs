/*
 * Disposable wizard page that reports IsComplete and CanReturn flags.
 */
using System;

namespace QuabeRa.Modules.Controls.Interfaces
{
    public interface IWizardBuilderPageView : IDisposable
    {
        bool IsComplete { get; }
        bool CanReturn { get; }
    }
}
