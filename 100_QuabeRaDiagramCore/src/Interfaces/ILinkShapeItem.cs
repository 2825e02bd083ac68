namespace QuabeRa.Diagram.Core.Interfaces
{
    /// <summary>
    /// A diagram item (the model behind a shape) that carries a web address.
    /// </summary>
    public interface ILinkShapeItem
    {
        string Url { get; set; }
    }
}
