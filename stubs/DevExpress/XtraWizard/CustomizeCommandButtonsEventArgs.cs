// Stand-in for DevExpress, which no registry serves: the page a wizard shows and its Back button, for the code to place its own buttons by.
using System;

namespace DevExpress.XtraWizard
{
    public class CustomizeCommandButtonsEventArgs : EventArgs
    {
        public CustomizeCommandButtonsEventArgs(BaseWizardPage page, WizardButton prevButton)
        {
            Page = page;
            PrevButton = prevButton;
        }

        public BaseWizardPage Page { get; }
        public WizardButton PrevButton { get; }
    }

    public delegate void WizardCustomizeCommandButtonsEventHandler(object sender, CustomizeCommandButtonsEventArgs e);
}
