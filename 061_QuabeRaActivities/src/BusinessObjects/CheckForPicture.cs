/*
 * Reports through its Boolean result whether a named property on a record currently holds a value.
 * The factory gives the designer an instance typed on string. The activity reads the property by
 * reflection on the record's runtime type, so any object with a public property of that name can
 * be checked.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using DevExpress.Xpo;
using System.ComponentModel;
using System.Reflection;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {
    [ActivityAttribute("Check for Picture")]
    public sealed class InitCheckForImageFactory : IActivityTemplateFactory {
        public Activity Create(System.Windows.DependencyObject target) {
            return new CheckForImageActivity<string>();
        }
    }

    [ActivityAttribute("Check for Picture")]
    public sealed class CheckForImageActivity<T> : NativeActivity<bool> {
        [RequiredArgument]
        public InArgument<T> Record { get; set; }
        [RequiredArgument]
        public InArgument<string> Property { get; set; }

        public CheckForImageActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        
        protected override void Execute(NativeActivityContext context) {
            T record = Record.Get(context);
            string propertyS = Property.Get(context);

            // Reflection uses the runtime type rather than T, and a null record throws here before
            // any lookup.
            PropertyInfo property = record.GetType().GetProperty(propertyS);
            
            if (property == null) {
                throw new Exception(String.Format("{0} not found", propertyS));
            }

            // Any non-null value counts, not just an image, so an empty string reports true.
            bool hasImage = property.GetValue(record) != null;
            Result.Set(context, hasImage);
        }
    }
}
