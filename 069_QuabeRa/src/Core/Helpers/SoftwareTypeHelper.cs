/*
 * Maps form records of the registered ISoftware instance to CLR types, and back, by name. Spaces
 * are removed from the form name before comparing, so a form named "Sales Order" matches a type
 * named SalesOrder. Each lookup returns null when nothing matches.
 */
using System;
using System.Linq;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Core.Helpers
{
    public class SoftwareTypeHelper
    {
        public static FormObject GetSoftwareForm(Type type)
        {
            return TypeRepository.GetItem<ISoftware>().Software.Forms.FirstOrDefault(c => c.Name.Replace(" ", "") == type.Name);
        }
        public static FormObject GetSoftwareForm(string typeName)
        {
            return TypeRepository.GetItem<ISoftware>().Software.Forms.FirstOrDefault(c => c.Name.Replace(" ", "") == typeName);
        }
        public static Type GetObjectType(string formName)
        {
            // Searches every type in the software's class assembly. The comparison is exact and
            // case-sensitive, and the first match wins.
            return TypeRepository.GetItem<ISoftware>().ClassAssembly.GetTypes().FirstOrDefault(c => c.Name == formName.Replace(" ", ""));
        }
    }
}
