// Stand-in for DevExpress, which no registry serves: behaviour options of a vertical grid; they keep what is set.
namespace DevExpress.XtraVerticalGrid
{
    public class VGridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool DragRowHeaders { get; set; }

        public bool UseEnterAsTab { get; set; }
        public bool RecordsMouseWheel { get; set; }
    }
}
