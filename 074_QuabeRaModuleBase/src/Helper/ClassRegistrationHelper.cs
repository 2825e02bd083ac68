/*
 * Registers the DevExpress BaseImpl Role and User persistent classes as entities with the given
 * XAF types info.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.BaseImpl;
using QuabeRa.Utils.Repository;

namespace QuabeRa.ModuleBase.Helper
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
