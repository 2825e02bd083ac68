namespace QuabeRa.Data.Interfaces
{
    /// <summary>
    /// Marks the classes that the designer generates for the tables of a website database.
    /// </summary>
    public interface IWebDataObject
    {
    }
}
