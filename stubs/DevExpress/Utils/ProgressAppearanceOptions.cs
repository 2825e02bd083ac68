// Stand-in for DevExpress, which no registry serves: which appearance settings a progress bar uses, kept as set.
namespace DevExpress.Utils
{
    public class ProgressAppearanceOptions
    {
        public bool UseBorderColor { get; set; }
    }
}
