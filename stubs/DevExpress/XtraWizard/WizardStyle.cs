// Stand-in for DevExpress, which no registry serves: how a wizard draws its pages; kept as set.
namespace DevExpress.XtraWizard
{
    public enum WizardStyle
    {
        Wizard97,
        WizardAero
    }
}
