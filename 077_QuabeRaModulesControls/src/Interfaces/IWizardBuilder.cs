/*
 * Contract for a multi-page wizard: the builder keeps its page views and the current page, moves
 * between pages with Prev and Next guarded by CanPrev and CanNext, and drives an
 * IWizardBuilderControl that displays them.
 */
using System;
using System.Collections.Generic;

namespace QuabeRa.Modules.Controls.Interfaces
{
    public interface IWizardBuilder : IDisposable
    {
        string Title { get; }
        string Caption { get; }
        void PageCompleted();
        bool CanPrev();
        void Prev();
        bool CanNext();
        void Next();
        IWizardBuilderPageView CurrentPage { get; }
        IList<IWizardBuilderPageView> Views { get; }
        void InitializeViews();
        IWizardBuilderControl BuilderControl { get; }
        bool CanClose();
        void Close(bool queryClosing);
        bool IsFinished { get; }
        void Finished();
        void UpdateView();
    }
}
