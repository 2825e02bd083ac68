/*
 * Declares a read-only property name paired with its IPropertyEditor.
 */
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Model.Interfaces
{
    public interface IPropertyEditorControl
    {
        string PropertyName { get; }

        IPropertyEditor Editor { get; }
    }
}
