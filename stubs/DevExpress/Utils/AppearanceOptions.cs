// Stand-in for DevExpress, which no registry serves: which appearance values are used.
namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }

        public bool HighPriority { get; set; }
    }
}
