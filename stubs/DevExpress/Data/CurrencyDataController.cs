// Stand-in for DevExpress, which no registry serves: the data controller of bound grids; whether it checks that its
// list is changed on the UI thread only (the stand-in checks nothing).
namespace DevExpress.Data
{
    public class CurrencyDataController
    {
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}
