// Stand-in for Dapper.Contrib, which no registry serves: marks a key property that the caller supplies; Insert writes it.
using System;

namespace Dapper.Contrib.Extensions
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ExplicitKeyAttribute : Attribute
    {
    }
}
