// Stand-in for DevExpress, which no registry serves: a bar button shown with a large image.
namespace DevExpress.XtraBars
{
    public class BarLargeButtonItem : BarButtonItem
    {
        public DevExpress.XtraBars.BarItemCaptionAlignment CaptionAlignment { get; set; }
        public bool CausesValidation { get; set; }
        public bool ActAsDropDown { get; set; }
        public DevExpress.XtraBars.BarButtonStyle ButtonStyle { get; set; }
        public DevExpress.XtraBars.PopupMenu DropDownControl { get; set; }
    }
}
