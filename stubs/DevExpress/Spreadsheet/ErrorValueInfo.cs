// Stand-in for DevExpress, which no registry serves: an error value such as #NAME? with a description of its cause.
namespace DevExpress.Spreadsheet
{
    public class ErrorValueInfo
    {
        internal ErrorValueInfo(string name, string description)
        {
            Name = name;
            Description = description;
        }

        public string Name { get; }

        public string Description { get; }
    }
}
