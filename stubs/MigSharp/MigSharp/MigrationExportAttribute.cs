// Stand-in for MigSharp, which no registry serves: marks a class as a migration of a module; the tag is recorded with it in the versioning table.
using System;

namespace MigSharp
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class MigrationExportAttribute : Attribute
    {
        public string ModuleName { get; set; }
        public string Tag { get; set; }
    }
}
