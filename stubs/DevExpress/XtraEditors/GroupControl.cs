// Stand-in for DevExpress, which no registry serves: a captioned group of controls, on the WinForms GroupBox; its custom header buttons stand in a strip at its top and raise CustomButtonClick.
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraEditors
{
    public class GroupControl : GroupBox, System.ComponentModel.ISupportInitialize
    {
        FlowLayoutPanel headerStrip;

        public GroupControl()
        {
            CustomHeaderButtons = new BaseButtonCollection(AddHeaderButton);
        }

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public GroupStyle GroupStyle { get; set; }
        public bool AllowBorderColorBlending { get; set; }
        public BaseButtonCollection CustomHeaderButtons { get; }
        public GroupElementLocation CustomHeaderButtonsLocation { get; set; }

        public event BaseButtonEventHandler CustomButtonClick;

        void AddHeaderButton(IBaseButton button)
        {
            if (headerStrip == null)
            {
                headerStrip = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
                Controls.Add(headerStrip);
            }
            var control = new Button { Text = button.Properties.Caption, AutoSize = true };
            control.Click += (s, e) => CustomButtonClick?.Invoke(this, new BaseButtonEventArgs(button));
            headerStrip.Controls.Add(control);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public Locations CaptionLocation { get; set; }
        public bool ShowCaption { get; set; } = true;

        public DevExpress.Utils.ImageOptions CaptionImageOptions { get; } = new DevExpress.Utils.ImageOptions();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
