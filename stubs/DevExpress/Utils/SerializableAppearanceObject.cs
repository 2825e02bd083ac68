// Stand-in for DevExpress, which no registry serves: an appearance that designers create and hand to buttons; it keeps what is set.
namespace DevExpress.Utils
{
    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}
