// Stand-in for DevExpress, which no registry serves: an interior page of a wizard with a description under its title.
namespace DevExpress.XtraWizard
{
    public class WizardPage : BaseWizardPage
    {
        public string DescriptionText { get; set; }
    }
}
