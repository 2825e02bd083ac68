using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc.Installation
{
    /// <summary>
    /// A group of installation parts (material), activities (labour) and indirect costs, with
    /// child assemblies below it. Each total covers this assembly and all of its children.
    /// </summary>
    public class InstallationAssembly
    {
        public virtual string Name { get; set; }

        /// <summary>
        /// The exchanger whose installation this is; it gives the plant site for the parts.
        /// </summary>
        public HeatExchanger HeatExch { get; set; }

        /// <summary>
        /// How many of this assembly are installed, e.g. two saddle piers per exchanger.
        /// </summary>
        public int AssemblyCount { get; set; } = 1;

        public string UsFinishedDimensions { get; set; }

        public string MetricFinishedDimensions { get; set; }

        public string MaterialSpec { get; set; }

        /// <summary>
        /// Installation parts carry their counts in AdditionalPartCount.
        /// </summary>
        public List<Part> Parts { get; } = new List<Part>();

        public List<InstallationActivity> Activities { get; } = new List<InstallationActivity>();

        public List<IndirectCostItem> IndirectCostItems { get; } = new List<IndirectCostItem>();

        public List<InstallationAssembly> ChildAssemblies { get; } = new List<InstallationAssembly>();

        /// <summary>
        /// Every part of this assembly and of its children, depth first.
        /// </summary>
        public IEnumerable<Part> GetFlatParts()
        {
            return Parts.Concat(ChildAssemblies.SelectMany(x => x.GetFlatParts()));
        }

        public int GetFlatPartCount<T>() where T : Part
        {
            return GetFlatParts().OfType<T>().Count();
        }

        /// <summary>
        /// Finished weight of every part of this assembly and its children; null weights count as
        /// nothing.
        /// </summary>
        public double? GetFlatPartFinishedWeight()
        {
            return GetFlatParts().Sum(x => x.WeightFinishedTotal);
        }

        /// <summary>Sums skip nulls, so an empty assembly totals 0.</summary>
        public double? TotalMaterialCost =>
            Parts.Sum(x => x.CostTotal) + ChildAssemblies.Sum(x => x.TotalMaterialCost);

        public double? TotalLaborHours =>
            Activities.Sum(x => x.TotalLaborHours) + ChildAssemblies.Sum(x => x.TotalLaborHours);

        public double? TotalLaborCost =>
            Activities.Sum(x => x.TotalLaborCost) + ChildAssemblies.Sum(x => x.TotalLaborCost);

        public double? TotalIndirectCost =>
            IndirectCostItems.Sum(x => x.TotalCost) + ChildAssemblies.Sum(x => x.TotalIndirectCost);

        public double? TotalFinishedWeight =>
            Parts.Sum(x => x.WeightFinishedTotal) + ChildAssemblies.Sum(x => x.TotalFinishedWeight);
    }
}
