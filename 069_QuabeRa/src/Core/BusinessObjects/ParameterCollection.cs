/*
 * A bindable list of ParameterObject items that can copy itself.
 */
namespace QuabeRa.Core.BusinessObjects
{
    using System;
    using System.ComponentModel;
    using System.Linq;

    [Serializable]
    public class ParameterCollection : BindingList<ParameterObject>, System.ICloneable
    {
        /// <summary>
        /// Builds a new ParameterCollection and adds this list's items to it in order; the items
        /// themselves are not cloned, so both lists share them.
        /// </summary>
        public object Clone()
        {
            ParameterCollection clone = new ParameterCollection();
            (from c in this
                select c).ToList<ParameterObject>().ForEach(delegate (ParameterObject c) {
                clone.Add(c);
            });
            return clone;
        }
    }
}
