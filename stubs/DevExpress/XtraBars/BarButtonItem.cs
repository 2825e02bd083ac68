// Stand-in for DevExpress, which no registry serves: a button of a bar or menu.
namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        public DevExpress.XtraBars.BarItemPaintStyle PaintStyle { get; set; }
        public string Description { get; set; }
        public DevExpress.XtraBars.BarButtonStyle ButtonStyle { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public bool Down { get; set; }
        public bool CausesValidation { get; set; }
        public DevExpress.XtraBars.Ribbon.ApplicationMenu DropDownControl { get; set; }
        public DevExpress.XtraBars.BarItemEventFireMode ItemClickFireMode { get; set; }
    }
}
