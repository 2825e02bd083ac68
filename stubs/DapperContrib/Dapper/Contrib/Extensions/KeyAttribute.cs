// Stand-in for Dapper.Contrib, which no registry serves: marks the database-generated key property.
using System;

namespace Dapper.Contrib.Extensions
{
    [AttributeUsage(AttributeTargets.Property)]
    public class KeyAttribute : Attribute
    {
    }
}
