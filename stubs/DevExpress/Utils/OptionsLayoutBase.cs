// Stand-in for DevExpress, which no registry serves: what a saved layout holds, and its version.
namespace DevExpress.Utils
{
    public class OptionsLayoutBase
    {
        public string LayoutVersion { get; set; } = "";


        /// <summary>Options that save and restore the whole layout.</summary>
        public static OptionsLayoutBase FullLayout => new OptionsLayoutBase();
    }
}
