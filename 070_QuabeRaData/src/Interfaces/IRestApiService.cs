namespace QuabeRa.Data.Interfaces {
    /// <summary>
    /// The API service of REST forms: it finds the session of a generated REST class's form.
    /// </summary>
    public interface IRestApiService : IApiService {
    }
}
