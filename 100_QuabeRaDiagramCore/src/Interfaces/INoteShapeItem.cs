namespace QuabeRa.Diagram.Core.Interfaces
{
    /// <summary>
    /// A diagram item (the model behind a shape) that carries a note.
    /// </summary>
    public interface INoteShapeItem
    {
        string Note { get; set; }
    }
}
