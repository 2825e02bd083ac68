using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace ValmeDor.View
{
    /// <summary>
    /// The splash shown while the program starts; a status command shows its text.
    /// </summary>
    public class SplashScreen1 : SplashScreen
    {
        private readonly Label _statusLabel = new Label { Dock = DockStyle.Bottom, Height = 24, TextAlign = ContentAlignment.MiddleLeft };

        public SplashScreen1()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(450, 250);
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "ValmeDor", Font = new Font(Font.FontFamily, 24), TextAlign = ContentAlignment.MiddleCenter });
            Controls.Add(_statusLabel);
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
            _statusLabel.Text = arg as string;
            _statusLabel.Refresh();
        }
    }
}
