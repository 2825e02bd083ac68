// Stand-in for PostSharp, which no registry serves: the kinds of element an aspect attribute is multicast to.
using System;

namespace PostSharp.Extensibility
{
    [Flags]
    public enum MulticastTargets
    {
        Default = 0,
        Class = 1,
        Method = 0x400,
    }
}
