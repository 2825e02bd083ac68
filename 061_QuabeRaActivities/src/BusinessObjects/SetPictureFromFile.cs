/*
 * Loads an image from a file and assigns it to a named property of a record. The designer factory
 * creates an instance typed on string. At run time the path and property name are checked for null
 * and the property is found by reflection on the record's runtime type. Only after these checks is
 * the file read.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using System.ComponentModel;
using System.Reflection;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {
    [ActivityAttribute("Set Picture from Path")]
    public sealed class InitSetPictureFromFileFactory : IActivityTemplateFactory {
        public Activity Create(System.Windows.DependencyObject target) {
            return new SetPictureFromFileActivity<string>();
        }
    }

    [ActivityAttribute("Set Picture from Path")]
    public sealed class SetPictureFromFileActivity<T> : NativeActivity {
        [RequiredArgument]
        public InArgument<T> Record { get; set; }
        [RequiredArgument]
        public InArgument<string> Property { get; set; }
        [RequiredArgument]
        public InArgument<string> Path { get; set; }

        public SetPictureFromFileActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            T record = Record.Get(context);
            string property = Property.Get(context);
            string path = Path.Get(context);

            // Only null is rejected here. An empty path passes and fails later inside
            // Image.FromFile.
            if (path == null) {
                throw new Exception("Path property value is empty");
            }
            
            if (property == null) {
                throw new Exception("Property Name is empty");
            }

            PropertyInfo propertyInfo = record.GetType().GetProperty(property);
            
            if (propertyInfo == null) {
                throw new Exception(String.Format("{0} not found", property));
            }

            // Image.FromFile throws for a missing or unreadable file rather than returning null.
            // It keeps the file locked while the image is alive.
            System.Drawing.Image image = System.Drawing.Image.FromFile(path);
            
            if (image != null) {
                // SetValue throws if the property has no setter or its type cannot hold an Image.
                propertyInfo.SetValue(record, image);
            }
        }
    }
}
