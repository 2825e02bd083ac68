/*
 * Writes an Image to a file path. Execute reads both arguments and throws if the path is null or
 * empty or the image is null. Only after both checks does it call Image.Save.
 */
using System;
using System.Activities;
using System.Drawing;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    [Activity("Save Image to File")]
    public sealed class SaveImageToFileActivity : NativeActivity
    {

        #region Arguments

        /// <summary>
        /// The path to the file
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Path { get; set; }

        /// <summary>
        /// The image
        /// </summary>
        [RequiredArgument]
        public InArgument<Image> Image { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public SaveImageToFileActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion

        protected override void Execute(NativeActivityContext context)
        {
            var image = Image.Get(context);
            var path = Path.Get(context);

            // The path is checked first, so when both inputs are missing the path message is the
            // one raised.
            if (string.IsNullOrEmpty(path))
            {
                throw new Exception("Path property value is empty");
            }

            if (image == null)
            {
                throw new Exception("Image was not supplied");
            }

            // Image.Save(string) chooses the format from the image itself rather than from the
            // path's extension.
            image.Save(path);
        }
    }
}
