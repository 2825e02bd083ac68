// Stand-in for DevExpress, which no registry serves: an XAF application: its modules, object space provider and the views it creates.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Editors;

namespace DevExpress.ExpressApp
{
    public abstract class XafApplication : IDisposable
    {
        public List<ModuleBase> Modules { get; } = new List<ModuleBase>();

        public string ApplicationName { get; set; }

        public string Title { get; set; }

        /// <summary>Old API: the folder of the program's executable.</summary>
        public string StartupPath => System.Windows.Forms.Application.StartupPath;

        public IObjectSpaceProvider ObjectSpaceProvider { get; set; }

        public Window MainWindow { get; set; }

        /// <summary>The application model of the old API; its root node's Title attribute, when set, titles the main window.</summary>
        public Dictionary Model { get; } = new Dictionary();

        public event EventHandler<EventArgs> SetupComplete;

        public event EventHandler<ViewCreatedEventArgs> ViewCreated;

        /// <summary>Adds the modules the listed ones require (and theirs), then sets each up, takes the persistent classes of the
        /// assemblies each names, and lets each customize the types' metadata and then the application model.</summary>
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
                foreach (System.Reflection.Assembly assembly in module.AdditionalBusinessClassAssemblies ?? new System.Reflection.Assembly[0])
                    foreach (Type type in assembly?.GetExportedTypes() ?? Type.EmptyTypes)
                        if (typeof(DevExpress.Xpo.PersistentBase).IsAssignableFrom(type) && !module.AdditionalBusinessClasses.Contains(type))
                            module.AdditionalBusinessClasses.Add(type);
            foreach (ModuleBase module in Modules.ToList())
                module.CustomizeTypesInfo(XafTypesInfo.Instance);
            foreach (ModuleBase module in Modules.ToList())
                module.UpdateModel(Model);
            SetupComplete?.Invoke(this, EventArgs.Empty);
        }

        public IObjectSpace CreateObjectSpace()
        {
            if (ObjectSpaceProvider == null)
                throw new InvalidOperationException("The application has no object space provider.");
            return ObjectSpaceProvider.CreateObjectSpace();
        }

        /// <summary>
        /// A detail view of the object with a property editor for each visible member (not marked Browsable or
        /// VisibleInDetailView false) that one is found for: the editor its model names (ModelDefault "PropertyEditorType"),
        /// else the default editor registered for the member's type.
        /// </summary>
        public DetailView CreateDetailView(IObjectSpace objectSpace, string detailViewID, bool isRoot, object obj)
        {
            var view = new DetailView(detailViewID, objectSpace, obj) { IsRoot = isRoot };
            if (obj != null && XafTypesInfo.Instance.FindTypeInfo(obj.GetType()) is DC.TypeInfo typeInfo)
            {
                foreach (DC.IMemberInfo member in typeInfo.Members)
                {
                    if (member.FindAttribute<System.ComponentModel.BrowsableAttribute>()?.Browsable == false || member.FindAttribute<DevExpress.Persistent.Base.VisibleInDetailViewAttribute>()?.Value == false)
                        continue;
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

        /// <summary>
        /// Old API: the model node of a view (Views, by ID): one the model holds, else the list or detail view of a business
        /// class of the modules, with its ClassName; null for an ID no view has.
        /// </summary>
        public DictionaryNode FindViewInfo(string viewId)
        {
            DictionaryNode views = Model.RootNode.GetChildNode("Views");
            DictionaryNode node = views.ChildNodes.Find(n => n.GetAttributeValue("ID") == viewId);
            if (node != null)
                return node;
            Type type = Modules.SelectMany(m => m.AdditionalBusinessClasses).FirstOrDefault(t => FindListViewId(t) == viewId || t.Name + "_DetailView" == viewId);
            if (type == null)
                return null;
            node = views.AddChildNode(viewId.EndsWith("_ListView") ? "ListView" : "DetailView");
            node.SetAttribute("ID", viewId);
            node.SetAttribute("ClassName", type.FullName);
            return node;
        }

        public string FindLookupListViewId(Type type) => type.Name + "_LookupListView";

        public CollectionSourceBase CreateCollectionSource(IObjectSpace objectSpace, Type objectType, string listViewId)
        {
            return new CollectionSource(objectSpace, objectType);
        }

        public ListView CreateListView(string listViewId, CollectionSourceBase collectionSource, bool isRoot)
        {
            var view = new ListView(listViewId, collectionSource, collectionSource.ObjectType) { IsRoot = isRoot, Editor = CreateListEditor(collectionSource.ObjectType), Application = this };
            ViewCreated?.Invoke(this, new ViewCreatedEventArgs(view));
            return view;
        }

        /// <summary>Old API: the list editor that the model names for the class (BOModel, Class, DefaultListEditor); none when it names none.</summary>
        private ListEditor CreateListEditor(Type objectType)
        {
            DictionaryNode classNode = Model.RootNode.FindChildNode("BOModel")?.ChildNodes.Find(n => n.Name == "Class" && n.GetAttributeValue("Name") == objectType?.FullName);
            string editorName = classNode?.GetAttributeValue("DefaultListEditor");
            Type editorType = string.IsNullOrEmpty(editorName) ? null : XafTypesInfo.Instance.FindTypeInfo(editorName)?.Type;
            return editorType == null ? null : (ListEditor)Activator.CreateInstance(editorType);
        }

        /// <summary>The business classes of the modules that the navigation shows: those marked DefaultClassOptions or NavigationItem
        /// (in their type info, where modules add attributes);
        /// then the items that the modules' own model differences (Model.DesignedDiffs.xafml) add.</summary>
        public IEnumerable<Model.IModelNavigationItem> NavigationItems =>
            Modules.SelectMany(m => m.AdditionalBusinessClasses.Concat(m.AdditionalExportedTypes)).Distinct()
                .Where(t => XafTypesInfo.Instance.FindTypeInfo(t).FindAttribute<DevExpress.Persistent.Base.DefaultClassOptionsAttribute>() != null || XafTypesInfo.Instance.FindTypeInfo(t).FindAttribute<DevExpress.Persistent.Base.NavigationItemAttribute>() != null)
                .Select(t => (Model.IModelNavigationItem)new Model.ModelNavigationItem(XafTypesInfo.Instance.FindTypeInfo(t)))
                .Concat(Modules.Select(m => m.GetType().Assembly).Distinct().SelectMany(DevExpress.ExpressApp.Model.ModelNavigationItem.FromDesignedDiffs));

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
            Window window = CreateWindowCore(context, controllers ?? CreateControllers());
            if (isMain)
                MainWindow = window;
            window.SetView(null);
            return window;
        }

        /// <summary>The window of this kind of application; a plain one here.</summary>
        protected virtual Window CreateWindowCore(TemplateContext context, ICollection<Controller> controllers)
        {
            return new Window(this, context, controllers);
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
            var view = new ListView(null, new CollectionSource(objectSpace, objectType), objectType) { IsRoot = isRoot, Editor = CreateListEditor(objectType), Application = this };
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
