// Stand-in for DevExpress, which no registry serves: a design-time helper that converts a form's controls into a layout
// control; at run time it does nothing.
namespace DevExpress.XtraLayout.Converter
{
    public class LayoutConverter : System.ComponentModel.Component
    {
        public LayoutConverter(System.ComponentModel.IContainer container)
        {
            container?.Add(this);
        }
    }
}
