namespace QuabeRa.Data.Interfaces {
    /// <summary>
    /// The API service of web-data forms: it finds the session of a generated web-API class's form.
    /// </summary>
    public interface IWebDataService : IApiService {
    }
}
