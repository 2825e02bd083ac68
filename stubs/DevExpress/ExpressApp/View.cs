// Stand-in for DevExpress, which no registry serves: what a frame shows: objects of one type from an object space, in controls it creates.
using System;
using System.Collections;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp
{
    public abstract class View : IDisposable
    {
        protected View(string id, IObjectSpace objectSpace, Type objectType)
        {
            Id = id;
            ObjectSpace = objectSpace;
            ObjectTypeInfo = objectType == null ? null : XafTypesInfo.Instance.FindTypeInfo(objectType);
        }

        public string Id { get; }

        public string Caption { get; set; }

        public IObjectSpace ObjectSpace { get; }

        public ITypeInfo ObjectTypeInfo { get; }

        public bool IsRoot { get; set; } = true;

        public abstract object CurrentObject { get; set; }

        public abstract IList SelectedObjects { get; }

        public object Control { get; private set; }

        public event EventHandler ControlsCreated;

        public event EventHandler CurrentObjectChanged;

        protected abstract object CreateControlsCore();

        public void CreateControls()
        {
            Control = CreateControlsCore();
            ControlsCreated?.Invoke(this, EventArgs.Empty);
        }

        protected void OnCurrentObjectChanged()
        {
            CurrentObjectChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Whether the view is of the object type and kind a controller targets.</summary>
        internal bool Fits(ViewController controller)
        {
            if (controller.TargetObjectType != null && (ObjectTypeInfo == null || !controller.TargetObjectType.IsAssignableFrom(ObjectTypeInfo.Type)))
                return false;
            if (controller.TargetViewType == ViewType.ListView && !(this is ListView)) return false;
            if (controller.TargetViewType == ViewType.DetailView && !(this is DetailView)) return false;
            if (controller.TargetViewNesting == Nesting.Root && !IsRoot) return false;
            if (controller.TargetViewNesting == Nesting.Nested && IsRoot) return false;
            return string.IsNullOrEmpty(controller.TargetViewId) || controller.TargetViewId == Id;
        }

        public virtual void Dispose()
        {
        }
    }
}
