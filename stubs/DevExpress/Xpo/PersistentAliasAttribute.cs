// Stand-in for DevExpress, which no registry serves: a member computed from an expression over stored members.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class PersistentAliasAttribute : Attribute
    {
        public PersistentAliasAttribute(string aliasExpression)
        {
            AliasExpression = aliasExpression;
        }

        public string AliasExpression { get; }
    }
}
