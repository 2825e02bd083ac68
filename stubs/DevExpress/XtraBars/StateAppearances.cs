// Stand-in for DevExpress, which no registry serves: the appearance of an item in its normal state.
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }
}
