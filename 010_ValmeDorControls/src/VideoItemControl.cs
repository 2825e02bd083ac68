/*
 * Shows one video entry as a clickable thumbnail, a wrapping title, a duration badge and an
 * optional NEW badge. On Load it fills the thumbnail asynchronously. It first tries a cached file
 * whose name comes from a SHA-256 hash of the image URL; otherwise it downloads the image through
 * the supplied HttpClient and saves a copy to the cache. Clicking any visible part opens the
 * website URL directly or, when a video URL is set, shows a menu to browse, play or download the
 * video. Set the URL properties before Load so the thumbnail can be fetched.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic.Devices;

namespace ValmeDor.Controls
{
    [ToolboxItem(true)]
    public partial class VideoItemControl : XtraUserControl
    {
        private readonly HttpClient _client;
        private readonly string _imageCacheDirectory;

        public string VideoThumbnailImageUrl { get; set; }

        public bool IsNew
        {
            get { return newLabelControl.Visible; }
            set { newLabelControl.Visible = value; }
        }

        public Image VideoThumbnailImage
        {
            get { return thumbnailEdit.Image; }
            set
            {
                // Async loading can finish after the control is torn down, so assignments to a
                // disposing or disposed editor are dropped.
                if (!thumbnailEdit.Disposing && !thumbnailEdit.IsDisposed)
                {
                    thumbnailEdit.Image = value;
                }
            }
        }

        public string VideoUrl { get; set; }
        public string WebsiteUrl { get; set; }

        public string VideoText
        {
            get { return hyperlinkLabel.Text; }
            set { hyperlinkLabel.Text = value; }
        }

        public string VideoDuration
        {
            get { return videoDurationLabel.Text; }
            set { videoDurationLabel.Text = value; }
        }

        /// <summary>
        /// Dependencies are stored before InitializeComponent; they are first used when Load starts
        /// the thumbnail fetch.
        /// </summary>
        public VideoItemControl(HttpClient client, string imageCacheDirectory)
        {
            _client = client;
            _imageCacheDirectory = imageCacheDirectory;

            InitializeComponent();
        }

        /// <summary>
        /// Shared by clicks on the thumbnail, title, duration and NEW labels. The two video-only
        /// menu items are hidden or shown depending on whether VideoUrl is set.
        /// </summary>
        private void hyperlinkLabel_Click(object sender, EventArgs e)
        {
            if (VideoUrl == null)
            {
                downloadBtn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                mediaPlayerBtn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                try
                {
                    Process.Start(WebsiteUrl);
                }
                catch
                {

                }
            }
            else
            {
                downloadBtn.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                mediaPlayerBtn.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        private void VideoItemControl_Load(object sender, EventArgs e)
        {
            LoadImageAsync();
        }

        private async void LoadImageAsync()
        {
            // Shows the placeholder first, so a missing cache file leaves the editor's image
            // non-null until the download replaces it.
            thumbnailEdit.Image = thumbnailEdit.Properties.InitialImage;

            try
            {
                // A null or malformed URL throws here and is handled by the outer catch, which
                // leaves the thumbnail empty.
                Uri uri = new Uri(VideoThumbnailImageUrl);
                // Cache name is a hash of the full URL plus the last URL path segment with a prefix,
                // so two URLs ending in the same file name keep separate cache entries.
                string cachedImagePath = Path.Combine(_imageCacheDirectory, $"ExchOptThumbnail{UrlHash(uri)}{uri.Segments[uri.Segments.Length - 1]}");

            	try
				{
                    if (File.Exists(cachedImagePath))
                    {
                        VideoThumbnailImage = new Bitmap(cachedImagePath);
                    }
                }
            	catch
				{
                    // An unreadable cached file clears the image, which makes the check below
                    // download it again.
                    VideoThumbnailImage = null;
				}

                // Downloads when nothing was cached or the cached file failed to decode.
                if (!File.Exists(cachedImagePath) || VideoThumbnailImage == null)
                {
                    byte[] imageData = await _client.GetByteArrayAsync(uri);
                    MemoryStream memStream = new MemoryStream(imageData);
                    VideoThumbnailImage = Image.FromStream(memStream);

                    if (VideoThumbnailImage != thumbnailEdit.Properties.InitialImage)
                    {
                        try
                        {
                            VideoThumbnailImage.Save(cachedImagePath);
                        }
                        catch
                        {
                            //silent
                        }
                    }
                }
            }
            catch
            {
                VideoThumbnailImage = null;
            }
        }

        /// <summary>
        /// Returns the SHA-256 of the absolute URL as 64 uppercase hex characters, with
        /// BitConverter's dashes removed.
        /// </summary>
        private static string UrlHash(Uri uri)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(uri.AbsoluteUri))).Replace("-", "");
            }
        }

        private void mediaPlayerBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Process.Start("wmplayer.exe", VideoUrl);
            }
            catch
            {

            }
        }

        private void browserBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The website is preferred, with the video URL as a fallback.
                Process.Start(WebsiteUrl ?? VideoUrl);
            }
            catch
            {

            }
        }

        private void downloadBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            Uri uri = new Uri(VideoUrl);
            // Suggests the last path segment, decoding only %20. For example, /media/My%20Clip.mp4
            // becomes "My Clip.mp4".
            dlg.FileName = uri.Segments[uri.Segments.Length - 1].Replace("%20", " ");

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                Network network = new Network();
                try
                {
                    // Shows the download progress dialog with a 100 s timeout and overwrites an
                    // existing file; errors are ignored.
                    network.DownloadFile(uri, dlg.FileName, "", "", true, 100000, true);
                }
                catch
                {

                }
            }
        }

        private void videoDurationLabel_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the badge 5 px from the control's right edge. With width 225 and badge width
            // 36, x = 225 - 36 - 5 = 184.
            videoDurationLabel.Location = new Point(Size.Width - videoDurationLabel.Size.Width - 5, videoDurationLabel.Location.Y);
        }
    }
}
