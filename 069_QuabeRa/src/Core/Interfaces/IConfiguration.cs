namespace QuabeRa.Core.Interfaces
{
    /// <summary>
    /// A settings object that is kept as an XML file on the user's machine.
    /// </summary>
    public interface IConfiguration
    {
    }
}
