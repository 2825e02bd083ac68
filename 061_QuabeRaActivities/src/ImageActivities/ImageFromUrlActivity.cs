/*
 * Workflow activity that downloads an image from a URL and returns it as a System.Drawing.Image.
 * It checks the URL, sends a request with HttpWebRequest, accepts only some status codes and image
 * content types, and buffers the body in memory before decoding. If any check fails, Result is
 * never set and stays at its default, null.
 */
namespace QuabeRa.Activities.ImageActivities
{
    using System;
    using System.Activities;
    using System.Drawing;
    using System.IO;
    using System.Net;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Utils.Extensions;

    [Activity("Image from Url")]
    public sealed class ImageFromUrlActivity : NativeActivity<Image>
    {
        [RequiredArgument]
        public InArgument<string> Url { get; set; }

        public ImageFromUrlActivity()
        {
            this.DisplayName = typeof(ImageFromUrlActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            string sourceUrl = this.Url.Get(context);
            // IsValidUrl is checked first; for an invalid string no request is made, and the
            // result stays null.
            if (sourceUrl.IsValidUrl())
            {
                var req = HttpWebRequest.Create(sourceUrl);
                // For error statuses such as 404, GetResponse throws a WebException rather than
                // returning, so the status check below sees only responses that came back without
                // error.
                var response = (HttpWebResponse)req.GetResponse();
                // Only 200, 301 and 302 go on to decoding; any other status that returns normally
                // leaves the result null.
                if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Moved || response.StatusCode == HttpStatusCode.Redirect)
                { // Check it is an image.
                    // The comparison ignores case, so "image/png" and "IMAGE/JPEG" both pass,
                    // while "text/html" leaves the result null.
                    if (response.ContentType.StartsWith("image", StringComparison.OrdinalIgnoreCase))
                    {
                        using (Stream inputStream = response.GetResponseStream())
                        {
                            // Get the Image.
                            var buffer = new MemoryStream();
                            // The response stream is copied into a MemoryStream so the image is
                            // decoded from a buffer that can seek, not from the network stream.
                            inputStream.CopyTo(buffer);
                            // CopyTo leaves the buffer positioned at its end; rewinding to 0 is
                            // needed or FromStream would find no data to read.
                            buffer.Position = 0;
                            // The buffer is not disposed, because Image.FromStream needs its
                            // source stream to stay open for as long as the image is used.
                            Image image = Image.FromStream(buffer);

                            this.Result.Set(context, image);
                        }
                    }
                }
            }
        }
    }
}
