// Stand-in for Dapper.Contrib, which no registry serves: marks the key property that Get and Update find a row by.
using System;

namespace Dapper.Contrib.Extensions
{
    [AttributeUsage(AttributeTargets.Property)]
    public class KeyAttribute : Attribute
    {
    }
}
