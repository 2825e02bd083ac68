/*
 * A bindable list of ParameterObject items that can be cloned.
 */
using System.ComponentModel;
using System;
using System.Linq;

namespace QuabeRa.Api.BusinessObjects
{
    [Serializable]
    public class ParameterCollection : BindingList<ParameterObject>, ICloneable
    {
        public object Clone()
        {
            var clone = new ParameterCollection();
            // The clone receives the same item references, so editing an item changes it in both
            // collections.
            this.ToList().ForEach(c => clone.Add(c));

            return clone;
        }
    }
}
