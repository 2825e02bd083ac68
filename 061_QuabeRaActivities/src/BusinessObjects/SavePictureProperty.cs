/*
 * Writes an image held in a named property of a record to a file. The factory supplies the
 * designer with an instance typed on string. At run time the property is found by reflection on
 * the record's runtime type, and its value is cast to an Image and saved in the requested format.
 * When the property's value is null, no file is written.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Reflection;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {
    [ActivityAttribute("Save Picture")]
    public sealed class InitSavePictureFactory : IActivityTemplateFactory {
        public Activity Create(System.Windows.DependencyObject target) {
            return new SavePicturePropertyActivity<string>();
        }
    }

    [ActivityAttribute("Save Picture")]
    [System.Activities.Presentation.DefaultTypeArgument(typeof(System.Drawing.Image))]
    public sealed class SavePicturePropertyActivity<T> : NativeActivity {
        /// <summary>
        /// Record and Property are hidden from the property grid but are still required arguments.
        /// </summary>
        [Browsable(false)]
        [RequiredArgument]
        public InArgument<T> Record { get; set; }
        [Browsable(false)]
        [RequiredArgument]
        public InArgument<string> Property { get; set; }
        [RequiredArgument]
        public InArgument<string> Path { get; set; }
        /// <summary>
        /// Format is optional, and a null or empty value means JPEG.
        /// </summary>
        public InArgument<string> Format { get; set; }

        public SavePicturePropertyActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            T record = Record.Get(context);
            string property = Property.Get(context);
            string path = Path.Get(context);
            string formatS = Format.Get(context);

            if (property == null) {
                throw new Exception("Property Name is empty");
            }
            
            ImageFormat format = null;
            
            if (string.IsNullOrEmpty(formatS)) {
                format = ImageFormat.Jpeg;
            } else {
                System.Drawing.ImageFormatConverter converter = new System.Drawing.ImageFormatConverter();
                // The converter maps an ImageFormat name such as "Png" or "Gif" to the matching
                // format object.
                format = (ImageFormat) converter.ConvertFromString(formatS);
            }

            // The format is resolved before the property lookup, so a bad format string fails even
            // if the property name is also wrong.
            PropertyInfo propertyInfo = record.GetType().GetProperty(property);
            
            if (propertyInfo == null) {
                throw new Exception(String.Format("{0} not found", property));
            }

            // A value that is not an Image fails this cast with an InvalidCastException.
            System.Drawing.Image image = (System.Drawing.Image) propertyInfo.GetValue(record, null);

            if (image != null) {
                image.Save(path, format);
            }
        }
    }
}
