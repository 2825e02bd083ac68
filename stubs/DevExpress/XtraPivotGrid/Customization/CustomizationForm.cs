// Stand-in for DevExpress, which no registry serves: a pivot grid's field list window; its layout is kept as set.
namespace DevExpress.XtraPivotGrid.Customization
{
    public class CustomizationForm : System.Windows.Forms.Form
    {
        public CustomizationFormLayout FormLayout { get; set; }
    }
}
