// Stand-in for Telerik UI for WPF, which no registry serves: the diagram's own saved values: its id, given when it is made.
namespace Telerik.Windows.Controls.Diagrams
{
    public class DiagramMetadata
    {
        public string Id { get; set; } = System.Guid.NewGuid().ToString();
    }
}
