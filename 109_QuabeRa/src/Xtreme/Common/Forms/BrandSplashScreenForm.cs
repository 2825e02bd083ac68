using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using QuabeRa.Xtreme.Common.Enums;
using QuabeRa.Xtreme.Common.Helper;

namespace QuabeRa.Xtreme.Common.Forms
{
    /// <summary>
    /// The branded splash screen: the brand's splash image (BrandingHelper.SplashImage) with a caption, a description and
    /// a progress bar that the splash screen commands update.
    /// </summary>
    public class BrandSplashScreenForm : SplashScreen
    {
        private readonly Label caption = new Label { Dock = DockStyle.Bottom, Height = 20 };
        private readonly Label description = new Label { Dock = DockStyle.Bottom, Height = 20 };
        private readonly ProgressBar progress = new ProgressBar { Dock = DockStyle.Bottom, Height = 8 };

        public BrandSplashScreenForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            var image = BrandingHelper.Instance.SplashImage;
            var picture = new PictureBox { Dock = DockStyle.Fill, Image = image, SizeMode = PictureBoxSizeMode.Zoom };
            ClientSize = image != null ? new Size(image.Width, image.Height + 48) : new Size(400, 300);
            Controls.Add(picture);
            Controls.Add(caption);
            Controls.Add(description);
            Controls.Add(progress);
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            switch (cmd)
            {
                case SplashScreenCommandEnum.Caption:
                    caption.Text = arg as string;
                    break;
                case SplashScreenCommandEnum.Description:
                    description.Text = arg as string;
                    break;
                case SplashScreenCommandEnum.Progress:
                    progress.Value = Math.Max(progress.Minimum, Math.Min(progress.Maximum, Convert.ToInt32(arg)));
                    break;
            }
        }
    }
}
