/*
 * A mergeable item: the three module interfaces DocumentObject also implements, plus header,
 * order, selection flag and content.
 */
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Word.Interfaces
{
    public interface IMergeObject : IModuleViewModelObject, IModuleCloneable, IDataObject
    {
        string Header { get; set; }
        int Order { get; set; }
        bool IsSelected { get; set; }
        string Content { get; set; }
    }
}
