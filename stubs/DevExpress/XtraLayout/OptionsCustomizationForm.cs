// Stand-in for DevExpress, which no registry serves: where a layout's customization form was last shown at design time (kept as set).
using System.Drawing;

namespace DevExpress.XtraLayout
{
    public class OptionsCustomizationForm
    {
        public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
    }
}
