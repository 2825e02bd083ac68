/*
 * Static class whose only member is a private static FieldInfo field, which stays null until
 * something assigns it.
 */
namespace QuabeRa.Data.Extensions {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using QuabeRa.Data.Interfaces;

    public static class SessionExtension {
        private static FieldInfo _isDisposedFieldInfo;
    }
}
