namespace QuabeRa.Core.Builder
{
    /// <summary>
    /// The start-up of one of the builder's applications, as UtilityFactory picks it by the
    /// application's class name.
    /// </summary>
    public interface ISoftwareUtility
    {
        /// <summary>Prepares the database, shows the splash screen and starts the application.</summary>
        void RunSoftware();
    }
}
