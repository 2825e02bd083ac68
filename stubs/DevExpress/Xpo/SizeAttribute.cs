// Stand-in for DevExpress, which no registry serves: the column size of a string member.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class SizeAttribute : Attribute
    {
        public const int Unlimited = -1;

        public SizeAttribute(int size)
        {
            Size = size;
        }

        public int Size { get; }
    }
}
