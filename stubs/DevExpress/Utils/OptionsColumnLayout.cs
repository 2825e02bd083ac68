// Stand-in for DevExpress, which no registry serves: how a restored layout treats columns that it names and the view lacks, or the view has and it does not name.
namespace DevExpress.Utils
{
    public class OptionsColumnLayout
    {
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
        public bool StoreAppearance { get; set; }
        public bool StoreLayout { get; set; } = true;
        public bool StoreAllOptions { get; set; }
    }
}
