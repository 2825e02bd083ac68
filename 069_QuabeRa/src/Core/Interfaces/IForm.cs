using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Events;

namespace QuabeRa.Core.Interfaces
{
    /// <summary>
    /// A user-designed form holding its field editors.
    /// </summary>
    public interface IForm : INavigationItem, IDataObject
    {
        Guid Oid { get; }
        FormObjectType FormType { get; set; }
        Boolean ShowListDetail { get; set; }
        IList<IPropertyEditor> Properties { get; }

        /// <summary>
        /// An empty id is the default; the other overload creates the editor in the given XPO
        /// session.
        /// </summary>
        IPropertyEditor GetNewEditor(String id = "");
        IPropertyEditor GetNewEditor(Session session, String id = "");
        void AddEditor(IPropertyEditor editor);
        event ObjectChangeEventHandler Changed;
        event PropertyEditorAddedEventHandler EditorAddedEvent;
        event PropertyEditorRemovedEventHandler EditorRemovedEvent;
        void RemoveEditor(IPropertyEditor editor);

    }
}
