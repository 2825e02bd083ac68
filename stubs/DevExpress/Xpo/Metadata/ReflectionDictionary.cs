// Stand-in for DevExpress, which no registry serves: the dictionary that reads class metadata by reflection.
namespace DevExpress.Xpo.Metadata
{
    public class ReflectionDictionary : XPDictionary
    {
    }
}
