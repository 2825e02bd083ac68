using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using QuabeRa.ModuleBase.Services;

namespace QuabeRa.ModuleBase.Forms
{
    /// <summary>
    /// Splash window of a branded program: the brand's splash image.
    /// </summary>
    public class BrandSplashScreenForm : SplashScreen
    {
        public BrandSplashScreenForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Image image = BrandingService.Instance.SplashImage;
            ClientSize = image?.Size ?? new Size(400, 250);
            Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = image, SizeMode = PictureBoxSizeMode.Zoom });
        }
    }
}
