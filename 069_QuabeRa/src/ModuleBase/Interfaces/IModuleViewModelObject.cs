using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.ModuleBase.Interfaces
{
    /// <summary>
    /// A named, cloneable object edited by a module, saved through its session.
    /// </summary>
    public interface IModuleViewModelObject : IModuleCloneable, IDataObject
    {
        string Name { get; set; }
        string Description { get; set; }

        void Save();
        Session Session { get; }
    }
}
