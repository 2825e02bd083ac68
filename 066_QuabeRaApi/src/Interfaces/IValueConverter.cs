namespace QuabeRa.Api.Interfaces
{
    /// <summary>
    /// Turns a value to and from the plain text that form parameters carry.
    /// </summary>
    public interface IValueConverter
    {
        string GetStringValue(object value);

        object GetObjectValue(string value);
    }
}
