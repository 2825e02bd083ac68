namespace QuabeRa.Model.Visuals
{
    using Telerik.Windows.Controls;

    /// <summary>
    /// Defines the Relationship Connection between <see cref="FormShape"/> shapes.
    /// This class inherits everything from it's base class <see cref="RadDiagramConnection"/>.
    /// </summary>
    public class RelationshipConnection : RadDiagramConnection
    {

    }
}
