namespace QuabeRa.Data.Interfaces
{
    /// <summary>
    /// Provider of main object spaces, each paired with a new data object space.
    /// </summary>
    public interface IMainObjectSpaceProvider : IDataObjectSpaceProvider
    {
    }
}
