using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRa.Modules.Controls.Interfaces;

namespace QuabeRa.Modules.Controls.Wizard
{
    /// <summary>
    /// Create instance of controller as wizard builder
    /// </summary>
    /// <remarks>Control create with default settings</remarks>
    public abstract class WizardBuilderBase : IWizardBuilder, IDisposable
    {
        /// <summary>
        /// Position of the current page in Views; starts at zero, so CurrentPage is the first page
        /// until Next or Prev moves it.
        /// </summary>
        protected int index;

        #region init

        /// <summary>
        /// Build wizard with default wizard builder control
        /// </summary>
        public WizardBuilderBase()
        {
            Initialize(new WizardBuilderControl(this));
        }

        /// <summary>
        /// Call for custom wizard builder control
        /// using cast a control to wizard builder control
        /// </summary>
        /// <param name="builder"></param>
        public WizardBuilderBase(IWizardBuilderControl builder)
        {
            // BuilderControl is always null here, since no field initializer sets it, so the
            // supplied control is always taken.
            if (BuilderControl == null)
            {
                Initialize(builder);
            }
        }


        /// <summary>
        /// Views is created here and not in a field initializer, so every constructor path must
        /// call this before any navigation method runs.
        /// </summary>
        protected virtual void Initialize(IWizardBuilderControl builder)
        {
            BuilderControl = builder;
            Views = new List<IWizardBuilderPageView>();
        }
        #endregion init
        public string Title
        {
            get;
            set;
        }

        public string Caption
        {
            get;
            set;
        }

        public IWizardBuilderControl BuilderControl { get; protected set; }

        public IList<IWizardBuilderPageView> Views { get; private set; }



        /// <summary>
        /// if can move on next page
        /// </summary>
        /// <returns></returns>
        public virtual bool CanNext()
        {
            // The last page has no next page, so the upper bound is Count - 1; with three pages,
            // Next is allowed only from index 0 or 1.
            return (index >= 0) && (index < Views.Count - 1) && CurrentPage.IsComplete;
        }

        /// <summary>
        /// Move to next page
        /// </summary>
        public virtual void Next()
        {
            // Derived builders can veto the move; index changes only when BeforeNext returns true.
            if (BeforeNext())
            {
                index++;
                ActivatePage(index);
            }
        }

        /// <summary>
        /// Check event 
        /// </summary>
        /// <returns></returns>
        protected virtual bool BeforeNext()
        {
            return true;
        }


        /// <summary>
        /// If can move on prev page
        /// </summary>
        /// <returns></returns>
        public virtual bool CanPrev()
        {
            // Index 0 has no previous page; the page itself can also forbid going back through
            // CanReturn.
            return (index > 0) && (index < Views.Count) && (CurrentPage.CanReturn);
        }

        /// <summary>
        /// test event before prev
        /// </summary>
        /// <returns></returns>
        protected virtual bool BeforePrev()
        {
            return true;
        }


        /// <summary>
        /// move to prev page
        /// </summary>
        public virtual void Prev()
        {
            if (BeforePrev())
            {
                index--;
                ActivatePage(index);
            }
        }

        /// <summary>
        /// Current page
        /// </summary>
        public IWizardBuilderPageView CurrentPage
        {
            get
            {
                // Throws when Views is empty or index is out of range, so CanNext, CanPrev and
                // IsFinished depend on Views holding pages.
                return this.Views[index];
            }
        }



        /// <summary>
        /// test before call move to next page
        /// </summary>
        public virtual void PageCompleted()
        {
            // Lets a page report completion and advance on its own only when the move is allowed.
            if (CanNext())
            {
                Next();
            }
        }

        /// <summary>
        /// activate page with index
        /// </summary>
        /// <param name="index"></param>
        public void ActivatePage(int index)
        {
            BuilderControl.ActivatePage(index);
        }

        public bool CanClose()
        {
            // Same bounds as CanNext but without the completion check; on the last page this
            // returns false.
            return (index >= 0) && (index < Views.Count - 1);
        }

        public abstract void Close(bool queryClosing);

        public virtual bool IsFinished
        {
            get
            {
                // A builder with no view list counts as finished.
                if (Views == null)
                {
                    return true;
                }
                else if (index == Views.Count - 1 && CurrentPage.IsComplete)
                {
                    return true;
                }
                return false;
            }
        }

        public void UpdateView()
        {
            BuilderControl.UpdateView();
        }
        public abstract void Finished();

        public abstract void InitializeViews();

        #region IDisposable Support
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The builder owns its page views and disposes each one with itself.
                foreach (var item in Views)
                {
                    item.Dispose();
                }
            }
        }
        #endregion IDisposable Support
    }
}
