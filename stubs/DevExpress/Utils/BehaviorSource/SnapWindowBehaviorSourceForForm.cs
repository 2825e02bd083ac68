// Stand-in for DevExpress, which no registry serves: names the kind of window a snap behavior is for (a form).
namespace DevExpress.Utils.BehaviorSource
{
    public class SnapWindowBehaviorSourceForForm
    {
    }
}
