// Stand-in for DevExpress, which no registry serves: an item of a detail view that creates its own control.
using System;

namespace DevExpress.ExpressApp.Editors
{
    public abstract class ViewItem : IDisposable
    {
        private object control;

        protected ViewItem(Type objectType, string id)
        {
        }

        protected abstract object CreateControlCore();

        public virtual void Refresh()
        {
        }

        public virtual void Dispose()
        {
            (control as IDisposable)?.Dispose();
        }
    }
}
