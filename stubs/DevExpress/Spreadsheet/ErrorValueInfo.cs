// Stand-in for DevExpress, which no registry serves: an error value such as #NAME? with a description of its cause.
namespace DevExpress.Spreadsheet
{
    public class ErrorValueInfo
    {
        internal ErrorValueInfo(string name, string description)
        {
            Description = description;
        }

        public string Description { get; }
    }
}
