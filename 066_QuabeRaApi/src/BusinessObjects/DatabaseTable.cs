namespace QuabeRa.Api.BusinessObjects
{
    /// <summary>
    /// A table of a website database's schema. The web API's PHP scripts are embedded in the
    /// assembly of this class.
    /// </summary>
    public class DatabaseTable
    {
    }
}
