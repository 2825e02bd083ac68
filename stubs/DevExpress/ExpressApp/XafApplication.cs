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

        public T CreateController<T>() where T : Controller, new()
        {
            return new T();
        }

        private ShowViewStrategyBase showViewStrategy;

        /// <summary>Shows views in windows; each kind of application makes its own.</summary>
        public ShowViewStrategyBase ShowViewStrategy
        {
            get { return showViewStrategy ?? (showViewStrategy = CreateShowViewStrategy()); }
            set { showViewStrategy = value; }
        }

        protected virtual ShowViewStrategyBase CreateShowViewStrategy()
        {
            return null;
        }

        /// <summary>Asks the user (Yes, No or Cancel) whether to save the changes.</summary>
        public ConfirmationResult AskConfirmation(ConfirmationType confirmationType)
        {
            string text = confirmationType == ConfirmationType.NeedSaveChanges ? "Do you want to save changes?" : "Do you want to cancel your changes?";
            switch (System.Windows.Forms.MessageBox.Show(text, Title ?? ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNoCancel))
            {
                case System.Windows.Forms.DialogResult.Yes: return ConfirmationResult.Yes;
                case System.Windows.Forms.DialogResult.No: return ConfirmationResult.No;
                default: return ConfirmationResult.Cancel;
            }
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
