// Stand-in for DevExpress, which no registry serves: how a layout control is drawn; kept as set.
namespace DevExpress.XtraLayout
{
    public class OptionsView
    {
        public bool UseDefaultDragAndDropRendering { get; set; } = true;
    }
}
