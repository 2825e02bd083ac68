/*
 * Manages a read-only list of IPropertyEditorItem entries with add and remove calls and a factory
 * that takes a Session, and also exposes its own XPO Session along with Save and Delete.
 */
using System.Collections.Generic;
using DevExpress.Xpo;

namespace QuabeRa.Core.Interfaces
{
    public interface IPropertyItems
    {
        IList<IPropertyEditorItem> PropertyItems { get; }

        IPropertyEditorItem GetNewItem(Session session);
        void AddPropertyItem(IPropertyEditorItem item);
        void RemovePropertyItem(IPropertyEditorItem item);

        Session Session { get; }
        void Save();
        void Delete();
    }
}
