/*
 * A name/value pair of strings, and a List subclass to hold such pairs; the parameterless
 * constructor leaves both values null.
 */
using System.Collections.Generic;

namespace QuabeRa.Activities.Common
{
    public class Parameter
    {
        public Parameter()
        {

        }

        public Parameter(string name, string value)
        {
            this.Name = name;
            this.Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class ParameterList : List<Parameter>
    {
        public ParameterList()
        {

        }
    }
}
