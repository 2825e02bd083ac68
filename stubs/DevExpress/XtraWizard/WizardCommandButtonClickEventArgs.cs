// Stand-in for DevExpress, which no registry serves: a click on a wizard's Next or Back button; Handled keeps the wizard on its page.
using System;

namespace DevExpress.XtraWizard
{
    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page)
        {
            Page = page;
        }

        public BaseWizardPage Page { get; }
        public bool Handled { get; set; }
    }

    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);
}
