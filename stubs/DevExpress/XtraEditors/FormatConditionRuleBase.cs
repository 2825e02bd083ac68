// Stand-in for DevExpress, which no registry serves: a rule of a conditional format and the appearance it gives.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public abstract class FormatConditionRuleBase
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
