// Stand-in for DevExpress, which no registry serves: an item of a detail view that creates its own control (once, on
// CreateControl) and shows the view's current object.
using System;

namespace DevExpress.ExpressApp.Editors
{
    public abstract class ViewItem : IDisposable
    {
        private object control;

        private object currentObject;

        protected ViewItem(Type objectType, string id)
        {
            ObjectType = objectType;
            Id = id;
        }

        public Type ObjectType { get; }

        public string Id { get; }

        public virtual string Caption { get; set; }

        public virtual bool IsCaptionVisible => true;

        public object Control => control;

        public View View { get; internal set; }

        public event EventHandler<EventArgs> ControlCreated;

        public virtual object CurrentObject
        {
            get { return currentObject; }
            set
            {
                currentObject = value;
                OnCurrentObjectChanged();
            }
        }

        public void CreateControl()
        {
            if (control != null)
                return;
            control = CreateControlCore();
            OnControlCreated();
        }

        protected abstract object CreateControlCore();

        protected virtual void OnControlCreated()
        {
            ControlCreated?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnCurrentObjectChanged()
        {
        }

        public virtual void Refresh()
        {
        }

        public virtual void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                (control as IDisposable)?.Dispose();
        }
    }
}
