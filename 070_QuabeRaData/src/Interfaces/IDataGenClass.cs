namespace QuabeRa.Data.Interfaces
{
    /// <summary>
    /// Marks the persistent business classes that the designer generates from its forms.
    /// </summary>
    public interface IDataGenClass
    {
    }
}
