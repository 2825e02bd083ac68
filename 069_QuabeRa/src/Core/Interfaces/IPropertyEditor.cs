/*
 * Combines the editor-type, data-object and rule contracts into one property definition with a
 * read-only Guid Oid, name, caption, description, default-property and key flags, a read-only
 * Form, and tooltip text and title. Its three visibility flags have the same names and types as
 * those of IPropertyEditorView, which it does not inherit.
 */
using System;

namespace QuabeRa.Core.Interfaces
{
    public interface IPropertyEditor : IPropertyEditorType, IDataObject, IPropertyEditorRule
    {
        Guid Oid { get; }

        String PropertyName { get; set; }
        
        String PropertyCaption { get; set; }

        String PropertyDescription { get; set; }

        Boolean DefaultProperty { get; set; }

        Boolean IsKey { get; set; }

        IForm Form { get; }
        Boolean VisibleInList { get; set; }
        Boolean VisibleInListLookup { get; set; }
        Boolean VisibleInDetail { get; set; }

        String ToolTip { get; set; }
        String ToolTipTitle { get; set; }
    }
}
