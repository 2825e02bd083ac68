/*
 * Workflow activity that writes an Image input to a file path in a chosen format. The format comes
 * from the Format string property, parsed by ImageFormatConverter, with JPEG used when it is
 * empty. A null image writes nothing.
 */
namespace QuabeRa.Activities.ImageActivities
{
    using System.Activities;
    using System.Drawing;
    using System.Drawing.Imaging;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Utils.Extensions;

    [Activity("Save Image to File")]
    public sealed class SaveImageToFileActivity : NativeActivity<Image>
    {
        #region Inputs

        [RequiredArgument]
        public InArgument<Image> Image { get; set; }

        [RequiredArgument]
        public InArgument<string> Path { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Format is a plain property rather than an InArgument, so it is set in the designer and
        /// cannot come from a workflow variable. It holds a format name such as "Png" or "Bmp".
        /// </summary>
        public string Format { get; set; }

        #endregion

        public SaveImageToFileActivity()
        {
            this.DisplayName = typeof(SaveImageToFileActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            Image image = this.Image.Get(context);
            string path = this.Path.Get(context);

            ImageFormat format = null;

            // Both null and "" select JPEG, so leaving Format blank saves as JPEG regardless of
            // the file extension in Path.
            if (string.IsNullOrEmpty(this.Format))
            {
                format = ImageFormat.Jpeg;
            }
            else
            {
                ImageFormatConverter converter = new ImageFormatConverter();
                // ImageFormatConverter turns the name into an ImageFormat; for example "Png" gives
                // ImageFormat.Png.
                format = (ImageFormat)converter.ConvertFromString(this.Format);
            }

            // The format is worked out before this check, so a Format the converter cannot handle
            // causes its exception even when the image is null.
            if (image != null)
            {
                // The file is written in the chosen format whatever extension Path has.
                image.Save(path, format);
            }
        }
    }
}
