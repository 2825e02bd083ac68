// Stand-in for DevExpress, which no registry serves: the accessibility description of a button editor.
namespace DevExpress.Accessibility
{
    public class ButtonEditAccessible : BaseAccessible
    {
    }
}
