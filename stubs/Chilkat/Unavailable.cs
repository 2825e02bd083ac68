// Stand-in for Chilkat, which no registry serves: the error its members raise, since the licensed library is not here.
using System;

namespace Chilkat
{
    internal static class Unavailable
    {
        public static NotSupportedException Member(string name)
        {
            return new NotSupportedException("Chilkat is not available (stand-in): " + name + " needs the licensed library.");
        }
    }
}
