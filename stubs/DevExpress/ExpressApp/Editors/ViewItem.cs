// Stand-in for DevExpress, which no registry serves: an item of a detail view that creates its own control.
using System;

namespace DevExpress.ExpressApp.Editors
{
    public abstract class ViewItem : IDisposable
    {
        private object control;

        protected ViewItem(Type objectType, string id)
        {
            ObjectType = objectType;
            Id = id;
        }

        public Type ObjectType { get; }

        public string Id { get; }

        public string Caption { get; set; }

        public object CurrentObject { get; set; }

        public View View { get; set; }

        public object Control
        {
            get
            {
                if (control == null)
                    CreateControl();
                return control;
            }
        }

        public void CreateControl()
        {
            control = CreateControlCore();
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
