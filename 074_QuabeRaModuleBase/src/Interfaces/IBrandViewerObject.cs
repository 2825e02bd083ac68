namespace QuabeRa.ModuleBase.Interfaces
{
    /// <summary>
    /// The brand of the viewer.
    /// </summary>
    public interface IBrandViewerObject : IBrandObject
    {
    }
}
