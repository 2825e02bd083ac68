using System;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Office.Dashboard.Interfaces
{
    /// <summary>
    /// Property definition interface for dashboard definitions
    /// </summary>
    public interface IDashboardDefinition : IDashboardObject
    {
        /// <summary>
        /// Gets or sets the index value.
        /// </summary>
        /// <value>The index value.</value>
        int Index { get; set; }

        /// <summary>
        /// Specifies, whether or not the definition is ready for production. Otherwise construction has begun. 
        /// </summary>
        /// <value><c>true</c> if the definition is finalized.; otherwise, <c>false</c>.</value>
        bool Active { get; set; }

        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        /// <value>The category.</value>
        string Category
        {
            get; set;
        }
    }
}
