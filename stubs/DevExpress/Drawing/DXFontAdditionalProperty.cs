// Stand-in for DevExpress, which no registry serves: a platform-specific font property (such as the GDI character set); kept as set.
namespace DevExpress.Drawing
{
    public class DXFontAdditionalProperty
    {
        public DXFontAdditionalProperty(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; }
    }
}
