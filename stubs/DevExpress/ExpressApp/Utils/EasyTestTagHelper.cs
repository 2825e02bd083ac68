// Stand-in for DevExpress, which no registry serves: the tag by which the automatic UI tests find a field's control.
namespace DevExpress.ExpressApp.Utils
{
    public static class EasyTestTagHelper
    {
        public static string FormatTestField(string fieldName)
        {
            return "Field:" + fieldName;
        }
    }
}
