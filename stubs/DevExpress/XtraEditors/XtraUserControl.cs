// Stand-in for DevExpress, which no registry serves: a user control; OnFirstLoad runs when it loads for the first time.
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
        bool loaded;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnLoad(EventArgs e)
        {
            if (!loaded)
            {
                loaded = true;
                OnFirstLoad();
            }
            base.OnLoad(e);
        }

        protected virtual void OnFirstLoad()
        {
        }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
