// Stand-in for DevExpress, which no registry serves: the page a wizard is about to leave and the one it goes to; the handler may cancel.
using System.ComponentModel;

namespace DevExpress.XtraWizard
{
    public class WizardPageChangingEventArgs : CancelEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
            : this(prevPage, page)
        {
            Direction = direction;
        }

        public Direction Direction { get; }

        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; set; }
    }

    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);
}
