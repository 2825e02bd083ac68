namespace QuabeRa.Diagram.Core.Shapes
{
    /// <summary>
    /// Resource information.
    /// </summary>
    public class ResourceInfo
    {
        /// <summary>
        /// Gets or sets asssembly name.
        /// </summary>
        public string Assembly { get; set; }

        /// <summary>
        /// Gets or sets resource name.
        /// </summary>
        public string Resource { get; set; }

        /// <summary>
        /// Initializes a new instance of the ResourceInfo class.
        /// </summary>
        public ResourceInfo()
        {
        }
    }
}
