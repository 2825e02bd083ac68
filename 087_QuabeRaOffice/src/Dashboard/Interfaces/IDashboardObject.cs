using QuabeRa.Core.Interfaces;

namespace QuabeRa.Office.Dashboard.Interfaces
{
    /// <summary>
    /// Property definition interface for dashboard objects
    /// </summary>
    public interface IDashboardObject : IModuleObject
    {
        /// <summary>
        /// Gets or sets the XML layout.
        /// </summary>
        /// <value>The XML layout.</value>
        string Xml { get; set; }

        /// <summary>
        /// Gets or sets the target object types.
        /// </summary>
        /// <value>The target object types.</value>
        string TargetObjectTypes { get; set; }
    }
}
