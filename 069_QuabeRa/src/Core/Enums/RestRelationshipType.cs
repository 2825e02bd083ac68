/*
 * Two cardinalities, One and Many, each with a matching Description label.
 */
using System.ComponentModel;

namespace QuabeRa.Core.Enums
{
    public enum RestRelationshipType
    {
        [Description("One")]
        One,
        [Description("Many")]
        Many,
    }
}
