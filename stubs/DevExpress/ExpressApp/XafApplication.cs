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

        public Window MainWindow { get; set; }

        /// <summary>The application model of the old API; its root node's Title attribute, when set, titles the main window.</summary>
        public Dictionary Model { get; } = new Dictionary();

        public event EventHandler<EventArgs> SetupComplete;

        public event EventHandler<ViewCreatedEventArgs> ViewCreated;

        /// <summary>Adds the modules the listed ones require (and theirs), then sets each up and lets it customize the types' metadata.</summary>
        public virtual void Setup()
        {
            for (int i = 0; i < Modules.Count; i++)
            {
                foreach (Type required in Modules[i].RequiredModuleTypes)
                {
                    if (!Modules.Any(m => m.GetType() == required))
                        Modules.Add((ModuleBase)Activator.CreateInstance(required));
                }
            }
            foreach (ModuleBase module in Modules.ToList())
                module.Setup(this);
            foreach (ModuleBase module in Modules.ToList())
                module.CustomizeTypesInfo(XafTypesInfo.Instance);
            SetupComplete?.Invoke(this, EventArgs.Empty);
        }

        public IObjectSpace CreateObjectSpace()
        {
            if (ObjectSpaceProvider == null)
                throw new InvalidOperationException("The application has no object space provider.");
            return ObjectSpaceProvider.CreateObjectSpace();
        }

        /// <summary>
        /// A detail view of the object with a property editor for each member that one is found for: the editor its
        /// model names (ModelDefault "PropertyEditorType"), else the default editor registered for the member's type.
        /// </summary>
        public DetailView CreateDetailView(IObjectSpace objectSpace, string detailViewID, bool isRoot, object obj)
        {
            var view = new DetailView(detailViewID, objectSpace, obj) { IsRoot = isRoot };
            if (obj != null && XafTypesInfo.Instance.FindTypeInfo(obj.GetType()) is DC.TypeInfo typeInfo)
            {
                foreach (DC.IMemberInfo member in typeInfo.Members)
                {
                    Editors.PropertyEditor editor = Editors.PropertyEditorTypes.Create(obj.GetType(), member);
                    if (editor == null)
                        continue;
                    (editor as Editors.IComplexViewItem)?.Setup(objectSpace, this);
                    editor.View = view;
                    editor.CurrentObject = obj;
                    view.Items.Add(editor);
                }
            }
            ViewCreated?.Invoke(this, new ViewCreatedEventArgs(view));
            return view;
        }

        public DetailView CreateDetailView(IObjectSpace objectSpace, object obj)
        {
            return CreateDetailView(objectSpace, obj, true);
        }

        public IObjectSpace CreateObjectSpace(Type objectType)
        {
            return CreateObjectSpace();
        }

        public string FindListViewId(Type type) => type.Name + "_ListView";

        public string FindLookupListViewId(Type type) => type.Name + "_LookupListView";

        public CollectionSourceBase CreateCollectionSource(IObjectSpace objectSpace, Type objectType, string listViewId)
        {
            return new CollectionSource(objectSpace, objectType);
        }

        public ListView CreateListView(string listViewId, CollectionSourceBase collectionSource, bool isRoot)
        {
            var view = new ListView(listViewId, collectionSource, collectionSource.ObjectType) { IsRoot = isRoot };
            ViewCreated?.Invoke(this, new ViewCreatedEventArgs(view));
            return view;
        }

        /// <summary>The business classes of the modules that the navigation shows: those marked DefaultClassOptions or NavigationItem.</summary>
        public IEnumerable<Model.IModelNavigationItem> NavigationItems =>
            Modules.SelectMany(m => m.AdditionalBusinessClasses.Concat(m.AdditionalExportedTypes)).Distinct()
                .Where(t => t.IsDefined(typeof(DevExpress.Persistent.Base.DefaultClassOptionsAttribute), true) || t.IsDefined(typeof(DevExpress.Persistent.Base.NavigationItemAttribute), true))
                .Select(t => new Model.ModelNavigationItem(XafTypesInfo.Instance.FindTypeInfo(t)));

        /// <summary>One of each controller the modules' assemblies declare (non-abstract, with a parameterless constructor), as the modules bring them.</summary>
        public List<Controller> CreateControllers()
        {
            return Modules.Select(m => m.GetType().Assembly).Distinct()
                .SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException ex) { return ex.Types.Where(t => t != null).ToArray(); } })
                .Where(t => typeof(Controller).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters && t.GetConstructor(Type.EmptyTypes) != null)
                .Select(t => (Controller)Activator.CreateInstance(t)).ToList();
        }

        /// <summary>A window with the modules' controllers; the main window when isMain.</summary>
        public Window CreateWindow(TemplateContext context, ICollection<Controller> controllers, bool isMain)
        {
            var window = new Window(this, context, controllers ?? CreateControllers());
            if (isMain)
                MainWindow = window;
            window.SetView(null);
            return window;
        }

        /// <summary>A detail view of the object in an object space of its own type.</summary>
        public DetailView CreateDetailView(object obj, bool isRoot)
        {
            return CreateDetailView(CreateObjectSpace(obj.GetType()), obj, isRoot);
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
