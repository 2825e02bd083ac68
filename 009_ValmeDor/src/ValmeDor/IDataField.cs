/*
 * COM interface for one value addressed by entity and attribute name. The explicit DispIds fix the
 * dispatch ids that late-bound callers use.
 */
using System;
using System.Runtime.InteropServices;

namespace ValmeDor
{
    [Guid("F6BA383D-1C0E-4E24-8BA9-554F54118677")]
    [ComVisible(true)]
    public interface IDataField
    {
        [DispId(0x60020001)]
        string EntityName { get; set; }
        [DispId(0x60020002)]
        string AttributeName { get; set; }
        [DispId(0x60020003)]
        object Value { get; set; }
    }
}
