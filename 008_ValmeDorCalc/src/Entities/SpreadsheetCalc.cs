/*
 * Holds the spreadsheet items calculated for one entity and totals their weights, cost and labor.
 * Weight and cost totals are given only when the entity is an IPartEntity and are null otherwise,
 * while labor hours are summed for any entity. UpdateValues refreshes each item from a worksheet,
 * and GetAllCellReferences lists the cells the items name.
 */
using ValmeDor.Calc.Fabrication;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc.Entities
{
    public class SpreadsheetCalc
    {
        public string MasterSpreadsheetName { get; set; }
        public Entity Entity { get; set; }
        public DateTime MasterSpreadsheetDateModified { get; set; } = new DateTime(2021, 1, 1);

        public double? TotalRoughWeight
        {
            get
            {
                if (!IsPartCalc)
                {
                    return null;
                }

                // Adds count times single rough weight for each item, so 2×50 plus 1×30 gives 130;
                // an empty item list gives 0.
                return SpreadsheetItems.Sum(x => x.TotalCountValue * x.RoughWeightSingleValue);
            }
        }

        public double? TotalFinishedWeight
        {
            get
            {
                if (!IsPartCalc)
                {
                    return null;
                }

                return SpreadsheetItems.Sum(x => x.TotalCountValue * x.FinishedWeightSingleValue);
            }
        }

        public double? TotalCost
        {
            get
            {
                if (!IsPartCalc)
                {
                    return null;
                }
                return SpreadsheetItems.Sum(x => x.TotalCountValue * x.CostSingleValue);
            }
        }

        public double? TotalLaborHours
        {
            get
            {
                return SpreadsheetItems.Sum(x => x.TotalLaborHours);
            }
        }

        public List<SpreadsheetItem> SpreadsheetItems { get; set; } = new List<SpreadsheetItem>();

        public List<string> GetAllCellReferences()
        {
            var list = new List<string>();
            foreach (var item in SpreadsheetItems)
            {
                list.Add(item.CostSingleCell);
                list.Add(item.FinishedWeightSingleCell);
                list.Add(item.RoughWeightSingleCell);
                list.Add(item.TotalCountCell);
                foreach (var activity in item.SpreadsheetActivities)
                {
                    list.Add(activity.TotalLaborCell);
                }
            }
            // Null or empty references are dropped, and Distinct keeps the first occurrence of a
            // cell named by several items.
            list.RemoveAll(x => string.IsNullOrEmpty(x));
            return list.Distinct().ToList();
        }

        public SpreadsheetCalc Clone()
        {
            // MemberwiseClone leaves Entity shared with the original; only the item list is
            // rebuilt from item clones, so adding or removing items on the clone does not change
            // the original's list.
            var clone = (SpreadsheetCalc)MemberwiseClone();
            clone.SpreadsheetItems = new List<SpreadsheetItem>();
            foreach (var item in SpreadsheetItems)
            {
                clone.SpreadsheetItems.Add(item.Clone());
            }
            return clone;
        }

        public bool IsPartCalc { get { return Entity is IPartEntity; } }

        public void UpdateValues(DevExpress.Spreadsheet.Worksheet worksheet)
        {
            foreach (var item in SpreadsheetItems)
            {
                item.UpdateValues(worksheet);
            }
        }
    }
}
