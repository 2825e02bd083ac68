/*
 * Pivot grid localizer that replaces only the grand total caption with caller-chosen text; every
 * other string id falls through to the base localizer.
 */
using DevExpress.XtraPivotGrid.Localization;

namespace WELVANIX.UI {
    public class CustomPivotGridLocalizer : PivotGridLocalizer {
        string _grandTotalText;
        public string GrandTotalText {
            get { return _grandTotalText; }
            set { _grandTotalText = value; }
        }
        public CustomPivotGridLocalizer(string grandTotalText) {
            _grandTotalText = grandTotalText;

        }

        public override string GetLocalizedString(PivotGridStringId id) {
            // GrandTotalText is read on each lookup, so changing it after construction takes
            // effect on the next request.
            if (id == PivotGridStringId.GrandTotal)
                return _grandTotalText;
            return base.GetLocalizedString(id);
            
        }
    }

}
