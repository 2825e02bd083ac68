// Stand-in for DevExpress, which no registry serves: the arguments of NewObjectViewController.ObjectCreating: the type to create, and the object a handler makes instead.
using System;
using System.ComponentModel;

namespace DevExpress.ExpressApp.SystemModule
{
    public class ObjectCreatingEventArgs : CancelEventArgs
    {
        public ObjectCreatingEventArgs(IObjectSpace objectSpace, Type objectType)
        {
            ObjectSpace = objectSpace;
            ObjectType = objectType;
        }

        public IObjectSpace ObjectSpace { get; }

        public Type ObjectType { get; }

        public object NewObject { get; set; }

        public bool ShowDetailView { get; set; } = true;
    }
}
