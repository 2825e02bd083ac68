// Stand-in for DevExpress, which no registry serves: what a frame shows: objects of one type from an object space.
using System;
using System.Collections;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp
{
    public abstract class View : IDisposable
    {
        protected View(string id, IObjectSpace objectSpace, Type objectType)
        {
            ObjectSpace = objectSpace;
            ObjectTypeInfo = objectType == null ? null : XafTypesInfo.Instance.FindTypeInfo(objectType);
        }

        public IObjectSpace ObjectSpace { get; }

        public ITypeInfo ObjectTypeInfo { get; }

        public bool IsRoot { get; set; } = true;

        public string Caption { get; set; }

        public abstract object CurrentObject { get; set; }

        public virtual System.Collections.IList SelectedObjects => CurrentObject == null ? new object[0] : new[] { CurrentObject };

        public event EventHandler ControlsCreated;

        public virtual void Dispose()
        {
        }
    }
}
