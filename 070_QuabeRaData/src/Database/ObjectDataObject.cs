namespace QuabeRa.Data.Database
{
    /// <summary>
    /// A record of a data object; it shows itself as its display value.
    /// </summary>
    public abstract class ObjectDataObject
    {
        public abstract string GetDisplayValue();
    }
}
