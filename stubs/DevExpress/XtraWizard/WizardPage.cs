// Stand-in for DevExpress, which no registry serves: an interior page of a wizard with a description under its title.
namespace DevExpress.XtraWizard
{
    public class WizardPage : BaseWizardPage
    {
        public string DescriptionText { get; set; }
        /// <summary>Raised when the wizard comes to the page.</summary>
        public event System.EventHandler PageInit;

        /// <summary>Raised when the wizard leaves the page forward.</summary>
        public event System.EventHandler PageCommit;

        internal void RaisePageInit() => PageInit?.Invoke(this, System.EventArgs.Empty);
        internal void RaisePageCommit() => PageCommit?.Invoke(this, System.EventArgs.Empty);
    }
}
