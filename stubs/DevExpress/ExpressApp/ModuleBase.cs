// Stand-in for DevExpress, which no registry serves: an XAF module: the business classes, required modules and database updaters it brings.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Updating;

namespace DevExpress.ExpressApp
{
    public class ModuleBase : Component
    {
        public List<Type> AdditionalBusinessClasses { get; } = new List<Type>();

        public List<Type> RequiredModuleTypes { get; } = new List<Type>();

        /// <summary>Types the module brings into the application model (and the navigation).</summary>
        public List<Type> AdditionalExportedTypes { get; } = new List<Type>();

        /// <summary>Lets the module add attributes to the types' metadata once the application knows them.</summary>
        public virtual void CustomizeTypesInfo(ITypesInfo typesInfo)
        {
        }

        protected virtual void RegisterEditorDescriptors(DevExpress.ExpressApp.Editors.EditorDescriptorsFactory editorDescriptorsFactory)
        {
        }

        public virtual void AddGeneratorUpdaters(DevExpress.ExpressApp.Model.Core.ModelNodesGeneratorUpdaters updaters)
        {
        }

        public XafApplication Application { get; private set; }

        public virtual void Setup(XafApplication application)
        {
            Application = application;
        }

        /// <summary>The controllers the module brings: by default the controller classes of its assembly.</summary>
        protected virtual IEnumerable<Type> GetDeclaredControllerTypes()
        {
            foreach (var type in GetType().Assembly.GetTypes())
                if (typeof(Controller).IsAssignableFrom(type) && !type.IsAbstract)
                    yield return type;
        }

        /// <summary>Old API: the assemblies whose persistent classes the module brings besides its own (none by default).</summary>
        protected virtual IList<System.Reflection.Assembly> GetAdditionalBusinessClassAssemblies()
        {
            return new List<System.Reflection.Assembly>();
        }

        internal IList<System.Reflection.Assembly> AdditionalBusinessClassAssemblies
        {
            get { return GetAdditionalBusinessClassAssemblies(); }
        }

        /// <summary>Old API: the nodes the module adds to the application model's schema (none by default).</summary>
        public virtual Schema GetSchema()
        {
            return null;
        }

        /// <summary>Old API: lets the module change the application model once it is built.</summary>
        public virtual void UpdateModel(Dictionary model)
        {
        }

        public virtual IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            return new ModuleUpdater[0];
        }
    }
}
