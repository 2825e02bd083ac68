// Stand-in for DevExpress, which no registry serves: a bar menu listing the skins; the stand-in paints with WinForms and has one look.
namespace DevExpress.XtraBars
{
    public class SkinBarSubItem : BarSubItem
    {
        public DevExpress.Utils.DefaultBoolean AllowSerializeChildren { get; set; }
    }
}
