namespace QuabeRa.Data.Interfaces {
    /// <summary>
    /// The API session of one REST form, which runs the form's scripts.
    /// </summary>
    public interface IRestApiSession : IApiSession {
    }
}
