// Stand-in for DevExpress, which no registry serves: a ribbon button dropping down the skins; the stand-in paints with WinForms and has one look.
namespace DevExpress.XtraBars
{
    public class SkinDropDownButtonItem : BarButtonItem
    {
    }
}
