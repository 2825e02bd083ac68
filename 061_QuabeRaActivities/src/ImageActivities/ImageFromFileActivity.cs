/*
 * Loads an image from the file path given in Path and returns it as the workflow step's Result.
 */
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;
using System.Activities;
using System.Drawing;

namespace QuabeRa.Activities.ImageActivities
{
    [Activity("Image from File")]
    public sealed class ImageFromFileActivity : NativeActivity<Image>
    {
        [RequiredArgument]
        public InArgument<string> Path { get; set; }

        public ImageFromFileActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // Image.FromFile throws if the file is missing or is not a supported image format, and
            // the file stays locked until the returned Image is disposed.
            var file = Image.FromFile(Path.Get(context));
            Result.Set(context, file);
        }
    }
}
