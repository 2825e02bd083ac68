// Stand-in for DevExpress, which no registry serves: the first page of a wizard, with its introduction text.
namespace DevExpress.XtraWizard
{
    public class WelcomeWizardPage : BaseWizardPage
    {
    }
}
