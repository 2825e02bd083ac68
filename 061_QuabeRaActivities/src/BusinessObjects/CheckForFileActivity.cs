/*
 * Reports, as a true/false activity result, whether a named property of a record currently holds a
 * value. The property is found by reflection on the record's runtime type, so any type with a
 * public property of that name works. The designer template creates the activity with a string
 * type argument.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using System.Windows;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Properties;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using QuabeRa.Automation.Core;
using System.Reflection;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Repository;
using QuabeRa.Utils.Extensions;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Activities.BusinessObjects
{
    [Activity("Check for File")]
    public sealed class InitCheckForFileFactory : IActivityTemplateFactory
    {
        /// <summary>
        /// This template is used when the item is dropped in the designer, and it fixes T to
        /// string.
        /// </summary>
        public Activity Create(DependencyObject target)
        {
            return new CheckForFileActivity<string>();
        }
    }

    [Activity("Check for File")]
    public sealed class CheckForFileActivity<T> : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<T> Record { get; set; }
        [RequiredArgument]
        public InArgument<string> Property { get; set; }

        public CheckForFileActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            T bo = Record.Get(context);
            string propertyName = Property.Get(context);
            // The lookup uses the record's runtime type and an exact, case-sensitive public
            // property name. A null record throws here when GetType is called.
            var prop = bo.GetType().GetProperty(propertyName);
            var result = false;
            if (prop == null)
            {
                throw new Exception($"{propertyName} not found");
            }

            // True means only that the property value is non-null. The content of the value, such
            // as an empty file, is not examined.
            result = prop.GetValue(bo) != null;

            Result.Set(context, result);
        }
    }
}
