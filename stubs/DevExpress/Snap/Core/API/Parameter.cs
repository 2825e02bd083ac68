// Stand-in for DevExpress, which no registry serves: a named value of a report document that its fields can show.
namespace DevExpress.Snap.Core.API
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }
}
