namespace QuabeRa.Core.Interfaces
{
    /// <summary>
    /// A designed form that becomes a business class.
    /// </summary>
    public interface IBoForm
    {
    }
}
