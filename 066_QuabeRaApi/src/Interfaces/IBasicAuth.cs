namespace QuabeRa.Api.Interfaces
{
    /// <summary>
    /// Marks an account that signs in with a user name and password.
    /// </summary>
    public interface IBasicAuth
    {
    }
}
