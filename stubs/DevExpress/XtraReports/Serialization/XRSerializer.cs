// Stand-in for DevExpress, which no registry serves: the writer/reader a report control's own properties are saved with.
namespace DevExpress.XtraReports.Serialization
{
    public class XRSerializer
    {
    }
}
