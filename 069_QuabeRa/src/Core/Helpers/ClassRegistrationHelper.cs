/*
 * Registers the framework's Role and User entity types with the given types info, so both become
 * part of the application model.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.BaseImpl;

namespace QuabeRa.Core.Helpers
{
    public class ClassRegistrationHelper
    {
        public static void Register(ITypesInfo typesInfo)
        {
            typesInfo.RegisterEntity(typeof(Role));
            typesInfo.RegisterEntity(typeof(User));
        }
    }
}
