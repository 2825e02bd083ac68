// Stand-in for DevExpress, which no registry serves: an XAF application: its modules, object space provider and the views it creates.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp
{
    public abstract class XafApplication : IDisposable
    {
        public List<ModuleBase> Modules { get; } = new List<ModuleBase>();

        public string ApplicationName { get; set; }

        public string Title { get; set; }

        public IObjectSpaceProvider ObjectSpaceProvider { get; set; }

        /// <summary>The application model of the old API; its root node's Title attribute, when set, titles the main window.</summary>
        public Dictionary Model { get; } = new Dictionary();

        public event EventHandler<EventArgs> SetupComplete;

        public event EventHandler<ViewCreatedEventArgs> ViewCreated;

        public virtual void Setup()
        {
            foreach (ModuleBase module in Modules.ToList())
                module.Setup(this);
            SetupComplete?.Invoke(this, EventArgs.Empty);
        }

        public IObjectSpace CreateObjectSpace()
        {
            if (ObjectSpaceProvider == null)
                throw new InvalidOperationException("The application has no object space provider.");
            return ObjectSpaceProvider.CreateObjectSpace();
        }

        public DetailView CreateDetailView(IObjectSpace objectSpace, string detailViewID, bool isRoot, object obj)
        {
            var view = new DetailView(detailViewID, objectSpace, obj) { IsRoot = isRoot };
            ViewCreated?.Invoke(this, new ViewCreatedEventArgs(view));
            return view;
        }

        public DetailView CreateDetailView(IObjectSpace objectSpace, object obj, bool isRoot)
        {
            return CreateDetailView(objectSpace, null, isRoot, obj);
        }

        public ListView CreateListView(IObjectSpace objectSpace, Type objectType, bool isRoot)
        {
            var view = new ListView(null, new CollectionSource(objectSpace, objectType), objectType) { IsRoot = isRoot };
            ViewCreated?.Invoke(this, new ViewCreatedEventArgs(view));
            return view;
        }

        public virtual void Exit()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            ObjectSpaceProvider?.Dispose();
        }
    }
}
