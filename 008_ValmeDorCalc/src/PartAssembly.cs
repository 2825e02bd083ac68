/*
 * Base for assemblies whose price and weight totals are recomputed from their own part list on
 * every read; the constructor creates that list bound to this assembly, so parts added through it
 * point back here.
 */
using ValmeDor.Calc.Fabrication;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc
{
    public abstract class PartAssembly
    {
        public PartList Parts { get; }

        public virtual String Name { get; set; }

        public double? MaterialPricePerUnitInEstimate
        {
            // Price sums every part, while both weight totals below count only parts marked
            // IncludeInEstimate.
            get { return Parts.Sum(y => y.PriceTotalInEstimate); }
        }

        public double? EmptyWeightTotal
        {
            get { return Parts.Where(x => x.IncludeInEstimate).Sum(x => x.WeightFinishedTotalMinusNozzleHoles); }
        }

        public double? EmptyWeightPerExch
        {
            get { return Parts.Where(x => x.IncludeInEstimate).Sum(x => x.WeightFinishedPerExchMinusNozzleHoles); }
        }

        public List<Activity> Activities { get; } = new List<Activity>();

        public PartAssembly()
        {
            Parts = new PartList(this);
        }

        /// <summary>
        /// The default does nothing; subclasses override it to fill Parts.
        /// </summary>
        internal virtual void CreatePartList()
        {
        }
    }
}
