// Stand-in for DevExpress, which no registry serves: a button with a drop-down menu; a click on it raises Click as a button does.
namespace DevExpress.XtraEditors
{
    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public object MenuManager { get; set; }
        public DevExpress.XtraEditors.DropDownArrowStyle DropDownArrowStyle { get; set; }
    }
}
