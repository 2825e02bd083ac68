/*
 * Delegate signature taking two objects and the XPO member linking them.
 */
using DevExpress.Xpo.Metadata;

namespace QuabeRa.Data.Helper
{
    public delegate void ProcessDeadReferenceCallback(object deadObj, object refObj, XPMemberInfo member);
}
