using System;

namespace QuabeRa.Core.Validation
{
    /// <summary>
    /// A rule broken on this member is reported on the parent object, reached through the
    /// collection named by NavigationPath.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class GoesToParentAttribute : Attribute
    {
        public string NavigationPath { get; set; }
    }
}
