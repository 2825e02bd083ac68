// Stand-in for PostSharp, which no registry serves: the kinds of element an aspect attribute is multicast to.
using System;

namespace PostSharp.Extensibility
{
    [Flags]
    public enum MulticastTargets
    {
        Method = 0x400,
    }
}
