namespace QuabeRa.Data.Interfaces {
    /// <summary>
    /// The API session of one table on a website database.
    /// </summary>
    public interface IWebDataSession : IApiSession {
    }
}
