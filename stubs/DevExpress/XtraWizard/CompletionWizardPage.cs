// Stand-in for DevExpress, which no registry serves: the last page of a wizard, with its closing text.
namespace DevExpress.XtraWizard
{
    public class CompletionWizardPage : BaseWizardPage
    {
    }
}
