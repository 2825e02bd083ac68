// Stand-in for DevExpress, which no registry serves: a button with a drop-down; a click on it raises Click as a button does, then opens its popup menu or panel under it.
namespace DevExpress.XtraEditors
{
    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public object MenuManager { get; set; }
        public DevExpress.XtraEditors.DropDownArrowStyle DropDownArrowStyle { get; set; }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            if (DropDownControl is DevExpress.XtraBars.PopupMenu menu)
                menu.ShowPopup(PointToScreen(new System.Drawing.Point(0, Height)));
            else if (DropDownControl is DevExpress.XtraBars.PopupControlContainer panel)
                panel.ToggleUnder(this, ClientRectangle);
        }
    }
}
