/*
 * A part list that records its owning assembly on each part it adds.
 */
using System.Collections.Generic;

namespace ValmeDor.Calc
{
    public class PartList : List<Part>
    {
        private PartAssembly _partAssembly;

        public PartList(PartAssembly partAssembly)
        {
            _partAssembly = partAssembly;
        }

        /// <summary>
        /// This hides List.Add, so calls made through a List&lt;Part&gt; reference skip setting the
        /// owner.
        /// </summary>
        new public void Add(Part item)
        {
            item.PartAssembly = _partAssembly;

            base.Add(item);
        }

        public void AddRange(IEnumerable<Part> parts, PartAssembly partAssembly = null)
        {
            foreach (var part in parts)
            {
                // An explicit assembly overrides the list's owner for this batch, and null falls
                // back to it.
                part.PartAssembly = partAssembly ?? _partAssembly;
            }

            base.AddRange(parts);
        }
    }
}
