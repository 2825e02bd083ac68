/*
 * Passes the caption, message, link and two images from the workflow arguments to
 * MessageHelper.ShowToast, and sets no result. No thread is started here, so the call runs on the
 * workflow thread.
 */
using System.Drawing;


using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Core.Helper;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Dialogs
{
    [Activity("Show Toast")]
    public sealed class ShowToastActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<string> Caption { get; set; }

        [RequiredArgument]
        public InArgument<string> Message { get; set; }

        public InArgument<string> Link { get; set; }

        public InArgument<Image> Image { get; set; }

        public InArgument<Image> Icon { get; set; }

        public ShowToastActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            string caption = Caption.Get(context);
            string message = Message.Get(context);
            string link = Link.Get(context);
            Image image = Image.Get(context);
            Image icon = Icon.Get(context);


            // The helper takes its arguments in a different order from the properties: image comes
            // before icon, and link comes last.
            MessageHelper.ShowToast(caption, message, image, icon, link);
        }
    }
}
