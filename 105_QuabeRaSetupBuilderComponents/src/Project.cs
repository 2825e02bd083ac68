namespace QuabeRa.SetupBuilder
{
    /// <summary>
    /// A SetupBuilder installer project: how its output is laid out and compressed.
    /// </summary>
    public class Project
    {
        public enum BuildModes
        {
            LocalUnCompressed
        }

        public enum CompressionTypes
        {
            Max
        }
    }
}
