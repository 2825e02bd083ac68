// Stand-in for DevExpress, which no registry serves: the width of a wizard's side image, kept as set (the stand-in shows no image).
namespace DevExpress.XtraWizard
{
    public class WizardImageOptions
    {
        public int ImageWidth { get; set; }
    }
}
