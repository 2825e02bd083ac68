using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.ModuleBase.Interfaces
{
    /// <summary>
    /// A named, cloneable object edited by a module, saved through its session; the document view
    /// models of the module framework (074) take it as their module object.
    /// </summary>
    public interface IModuleViewModelObject : IModuleCloneable, IDataObject, IModuleObject
    {
        string Name { get; set; }
        string Description { get; set; }

        void Save();
        Session Session { get; }
    }
}
