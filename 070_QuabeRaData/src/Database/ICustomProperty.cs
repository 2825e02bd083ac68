namespace QuabeRa.Data.Database
{
    /// <summary>
    /// A property added to a record at run time: its name and value.
    /// </summary>
    public interface ICustomProperty
    {
        string Name { get; }

        object Value { get; }
    }
}
