using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace QuabeRa.ModuleBase.Forms
{
    /// <summary>
    /// Wait window shown while the program starts or works on its database; the Caption command
    /// changes its text.
    /// </summary>
    public class SplashScreenForm : SplashScreen
    {
        private readonly Label caption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "Loading..." };

        public enum SplashScreenCommand
        {
            Caption
        }

        public SplashScreenForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 120);
            Controls.Add(caption);
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            if (cmd is SplashScreenCommand command && command == SplashScreenCommand.Caption)
                caption.Text = arg?.ToString();
        }
    }
}
