// Stand-in for DevExpress, which no registry serves: what a saved grid layout holds: columns (their place, width, sort), data settings (filter, grouping), appearance and view options.
namespace DevExpress.Utils
{
    public class OptionsLayoutGrid : OptionsLayoutBase
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
        public bool StoreDataSettings { get; set; } = true;
        public bool StoreAppearance { get; set; }
        public bool StoreVisualOptions { get; set; } = true;
        public bool StoreAllOptions { get; set; }
    }
}
