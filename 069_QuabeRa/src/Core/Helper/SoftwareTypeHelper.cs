/*
 * Finds the form definition behind a generated class, or the class behind a form, in the ISoftware
 * held by TypeRepository. Forms come in three lists: software forms, REST forms and Web API forms,
 * always searched in that order. A type is matched to its form through the FormId on its
 * attribute. A name is matched against form names with the spaces removed. GetObjectType goes the
 * other way, picking a class in ClassAssembly whose simple name equals the form name without
 * spaces.
 */
using DevExpress.Xpo.DB;
using DevExpress.Xpo;
using DevExpress.Xpo.Helpers;
using System;
using System.Linq;
using System.Reflection;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Core.Helper
{
    public class SoftwareTypeHelper
    {
        public static IForm GetForm(Type type)
        {
            // The first attribute found decides the form kind, so a type with several of these
            // attributes is resolved as a software form before a REST or Web API form.
            if (type.HasTypeAttribute<SoftwareFormAttribute>())
                return GetSoftwareForm(type);
            if (type.HasAttribute<RestApiAttribute>(true))
                return GetRestForm(type);
            if (type.HasAttribute<WebApiAttribute>(true))
                return GetWebForm(type);
            return null;
        }

        public static IForm GetForm(string typeName)
        {
            IForm form = null;
            // Name lookup has no attribute to guide it, so the first list holding a matching name
            // wins.
            form = GetSoftwareForm(typeName);
            if (form == null)
                form = GetRestForm(typeName);
            if (form == null)
                form = GetWebForm(typeName);
            return form;
        }

        public static FormObject GetSoftwareForm(Type type)
        {
            var att = type.GetAttribute<SoftwareFormAttribute>();
            // The as-cast gives null when the matching entry is not a FormObject, just as when no
            // entry matches.
            return TypeRepository.GetItem<ISoftware>().Forms.FirstOrDefault(c => c.ObjectId == att.FormId) as FormObject;
        }

        public static FormObject GetSoftwareForm(string typeName)
        {
            // Only spaces are removed from the stored name: the form "Sales Order" matches the
            // type name "SalesOrder", and the comparison is case-sensitive.
            return TypeRepository.GetItem<ISoftware>().Forms.FirstOrDefault(c => c.Name.Replace(" ", "") == typeName) as FormObject;
        }

        public static RestFormObject GetRestForm(Type type)
        {
            var att = type.GetAttribute<RestApiAttribute>();
            return TypeRepository.GetItem<ISoftware>().RestForms.FirstOrDefault(c => c.ObjectId == att.FormId) as RestFormObject;
        }

        public static RestFormObject GetRestForm(string typeName)
        {
            return TypeRepository.GetItem<ISoftware>().RestForms.FirstOrDefault(c => c.Name.Replace(" ", "") == typeName) as RestFormObject;
        }

        public static WebDataFormObject GetWebForm(Type type)
        {
            var att = type.GetAttribute<WebApiAttribute>();
            return TypeRepository.GetItem<ISoftware>().WebApiForms.FirstOrDefault(c => c.ObjectId == att.FormId) as WebDataFormObject;
        }

        public static WebDataFormObject GetWebForm(string typeName)
        {
            return TypeRepository.GetItem<ISoftware>().WebApiForms.FirstOrDefault(c => c.Name.Replace(" ", "") == typeName) as WebDataFormObject;
        }

        public static Type GetObjectType(string formName)
        {
            // Only the simple type name is compared, so namespaces are ignored and the first type
            // with that name is returned.
            return TypeRepository.GetItem<ISoftware>().ClassAssembly.GetTypes().FirstOrDefault(c => c.Name == formName.Replace(" ", ""));
        }

        public static Type GetObjectTypeById(string formId)
        {
            // The id is looked up in each list in turn, and the class is then resolved from that
            // form's name through GetObjectType.
            IForm form = TypeRepository.GetItem<ISoftware>().Forms.FirstOrDefault(c => c.ObjectId == formId);
            if (form != null)
                return GetObjectType(form.Name);
            form = TypeRepository.GetItem<ISoftware>().RestForms.FirstOrDefault(c => c.ObjectId == formId);
            if (form != null)
                return GetObjectType(form.Name);
            form = TypeRepository.GetItem<ISoftware>().WebApiForms.FirstOrDefault(c => c.ObjectId == formId);
            if (form != null)
                return GetObjectType(form.Name);
            return null;
        }
    }
}
