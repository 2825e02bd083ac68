// Stand-in for DevExpress, which no registry serves: the caption, text, image and tag of an alert.
using DevExpress.XtraBars;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertInfo
    {
        public AlertInfo(string caption, string text)
        {
            Caption = caption;
            Text = text;
        }

        public string Caption { get; }
        public string Text { get; }
        public object Tag { get; set; }
        public bool AutoCloseFormOnClick { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
    }
}
