/*
 * Downloads the image at the configured element's Source URL over HTTP and returns it as a
 * System.Drawing Image through the Image argument. An invalid URL, an unaccepted status or a
 * non-image content type returns without setting Image.
 */
using System.Activities;
using System.Drawing;
using System.IO;
using System.Net;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [ActivityAttribute("Get Image Action")]
    public class GetElementImageActivity : ElementBaseActivity
    {
        public OutArgument<Image> Image { get; set; }

        public GetElementImageActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void RunActivity(NativeActivityContext context)
        {
            string imageUrl = Element.Source;

            if (!imageUrl.IsValidUrl())
                return;

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(imageUrl);
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                // Only status 200, 301 and 302 are accepted; any other status that GetResponse
                // returns without throwing ends the activity with Image unset.
                if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.MovedPermanently && response.StatusCode != HttpStatusCode.Found)
                    return;

                // The Content-Type must start with "image" in any letter case, such as image/png.
                if (!response.ContentType.StartsWith("image", System.StringComparison.OrdinalIgnoreCase))
                    return;

                using (Stream responseStream = response.GetResponseStream())
                {
                    // The body is copied into a seekable MemoryStream and rewound to position 0
                    // before decoding. The stream is left undisposed, because an Image made by
                    // FromStream needs its stream for as long as the image lives.
                    MemoryStream imageStream = new MemoryStream();
                    responseStream.CopyTo(imageStream);
                    imageStream.Position = 0;
                    Image image = System.Drawing.Image.FromStream(imageStream);
                    Image.Set(context, image);
                }
            }
        }
    }
}
