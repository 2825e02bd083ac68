// Stand-in for DevExpress, which no registry serves: shows alerts in a small window at the owner's corner for AutoFormDelay milliseconds; a click on one raises AlertClick.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertControl : Component
    {
        public AlertControl()
        {
        }

        public AlertControl(IContainer container)
        {
            container?.Add(this);
        }

        public int AutoFormDelay { get; set; } = 7000;

        public event AlertClickEventHandler AlertClick;

        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image, object tag)
        {
            var info = new AlertInfo(caption, text) { Tag = tag };
            info.ImageOptions.Image = image;
            Show(owner, info);
        }

        public void Show(Form owner, AlertInfo info)
        {
            var window = new Form
            {
                Text = info.Caption,
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual,
                Size = new Size(300, 100),
            };
            var label = new Label { Text = info.Text, Dock = DockStyle.Fill };
            label.Click += (s, e) =>
            {
                AlertClick?.Invoke(this, new AlertClickEventArgs(info));
                if (info.AutoCloseFormOnClick)
                    window.Close();
            };
            window.Controls.Add(label);
            if (owner != null)
                window.Location = new Point(owner.Right - window.Width, owner.Bottom - window.Height);
            var timer = new Timer { Interval = System.Math.Max(1, AutoFormDelay) };
            timer.Tick += (s, e) => { timer.Dispose(); window.Close(); };
            window.Show(owner);
            timer.Start();
        }
    }
}
