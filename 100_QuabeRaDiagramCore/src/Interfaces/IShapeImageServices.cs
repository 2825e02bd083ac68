namespace QuabeRa.Diagram.Core.Interfaces
{
    /// <summary>
    /// Keeps the pictures on a diagram's shapes in the database as the diagram is saved and its shapes cloned.
    /// </summary>
    public interface IShapeImageServices
    {
    }
}
