// Stand-in for DevExpress, which no registry serves: the look-and-feel settings of an application, which a settings form's binding source names as its data type.
namespace DevExpress.LookAndFeel.Design
{
    public class AppSettings
    {
        public string DefaultSkin { get; set; }
    }
}
