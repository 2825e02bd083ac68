// Stand-in for DevExpress, which no registry serves: the navigation item the application makes for a business class: its list view, under the class caption;
// or an item of a module's model differences (Model.DesignedDiffs.xafml), with the id and caption written there and no view.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp.Model
{
    public class ModelNavigationItem : IModelNavigationItem, IModelObjectView, IModelClass
    {
        public ModelNavigationItem(ITypeInfo typeInfo)
        {
            TypeInfo = typeInfo;
            Id = typeInfo.Type.Name + "_ListView";
            Caption = Utils.CaptionHelper.GetClassCaption(typeInfo.Type);
        }

        ModelNavigationItem(string id, string caption)
        {
            Id = id;
            Caption = caption ?? id;
        }

        /// <summary>The navigation items (those holding no further items) of the model differences embedded in the assembly.</summary>
        public static IEnumerable<IModelNavigationItem> FromDesignedDiffs(Assembly assembly)
        {
            if (assembly.IsDynamic) return Enumerable.Empty<IModelNavigationItem>();
            return assembly.GetManifestResourceNames().Where(n => n.EndsWith("Model.DesignedDiffs.xafml"))
                .Select(n => { using (var stream = assembly.GetManifestResourceStream(n)) return XDocument.Load(stream); })
                .SelectMany(d => d.Descendants("NavigationItems").Descendants("Item"))
                .Where(e => e.Element("Items") == null)
                .Select(e => new ModelNavigationItem((string)e.Attribute("Id"), (string)e.Attribute("Caption"))).ToList();
        }

        public string Id { get; }

        public string Caption { get; }

        public IModelView View => TypeInfo == null ? null : this;

        public IModelClass ModelClass => this;

        public ITypeInfo TypeInfo { get; }
    }
}
