/*
 * A named List<string> subclass that adds no members or behavior.
 */
using System.Collections.Generic;

namespace QuabeRa.Activities.Common.Containers
{
    public class StringList: List<string>
    {
        public StringList()
        {
            
        }
    }
}
