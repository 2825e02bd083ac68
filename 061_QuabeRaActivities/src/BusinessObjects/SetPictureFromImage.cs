/*
 * Assigns an image already held in the workflow to a named property of a record, found by
 * reflection on the record's runtime type. The designer factory creates an instance typed on
 * string.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {
    [ActivityAttribute("Set Picture from Image")]
    public sealed class InitSetPictureFromImageFactory : IActivityTemplateFactory {
        public Activity Create(System.Windows.DependencyObject target) {
            return new SetPictureFromImageActivity<string>();
        }
    }

    [ActivityAttribute("Set Picture from Image")]
    public sealed class SetPictureFromImageActivity<T> : NativeActivity {
        [RequiredArgument]
        public InArgument<T> Record { get; set; }
        [RequiredArgument]
        public InArgument<string> Property { get; set; }
        [RequiredArgument]
        public InArgument<Image> Image { get; set; }

        public SetPictureFromImageActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            T record = Record.Get(context);
            string property = Property.Get(context);
            Image image = Image.Get(context);

            // The property name is checked before the image, so an unknown name throws even when
            // the image is null.
            if (property == null) {
                throw new Exception("Property Name is empty");
            }

            PropertyInfo propertyInfo = record.GetType().GetProperty(property);
            
            if (propertyInfo == null) {
                throw new Exception(String.Format("{0} not found", property));
            }

            // A null image leaves the property's current value in place instead of clearing it, so
            // this activity cannot remove a picture.
            if (image != null) {
                propertyInfo.SetValue(record, image);
            }
        }
    }
}
