// Stand-in for DevExpress, which no registry serves: names the numeric mask in an editor's MaskSettings.
namespace DevExpress.Data.Mask
{
    public class NumericMaskManager
    {
    }
}
