/*
 * Reports a read-only SoftwareNameType and answers access checks for a software component, a form
 * object type or a property editor type.
 */
using QuabeRa.Core.Enums;

namespace QuabeRa.Core.Interfaces
{
    public interface IVersion
    {
        SoftwareNameType Version { get; }

        bool HasAccess(SoftwareComponent component);
        bool HasAccess(FormObjectType form);
        bool HasAccess(PropertyEditorType editor);
    }
}
