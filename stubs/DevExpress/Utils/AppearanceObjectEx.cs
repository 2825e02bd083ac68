// Stand-in for DevExpress, which no registry serves: an appearance that can be assigned to another.
namespace DevExpress.Utils
{
    public class AppearanceObjectEx : AppearanceObject
    {
    }
}
