/*
 * Defines twenty user-defined bill-of-materials rows and maps each one to spreadsheet cells for
 * weights, cost, count and labor. It also exposes air cooler and support structure values, such as
 * scope, bay and column counts, sizes and height, for those spreadsheet formulas. Every value is
 * read through AirCooler, which must be set first. The item list is rebuilt on each read.
 */
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc;
using System.ComponentModel.DataAnnotations;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Entities;

namespace ValmeDor.Calc.Entities
{
    public class UserDefinedAirCoolerBomItemEntity : Entity
    {
        public override string ToString()
        {
            return "User Defined BOM Items";
        }

        public override string TypeID => "user_defined_bom_items";

        /// <summary>
        /// Opts this entity into user-defined spreadsheet items.
        /// </summary>
        public override bool AllowUserDefinedSpreadsheetItems()
        {
            return true;
        }


        [Display(Description = "Specifies the fabrication scope.  1 = Complete Unit, 2 = New Bundle.")]
        public int? fabrication_scope => AirCooler?.Scope == null ? null : (int?)AirCooler?.Scope + 1;

        [Display(Description = "The total number of bays that are supported by the structure.  For an unshared structure the value is equal to one.")]
        internal int? bay_count => AirCooler?.Structure?.SupportStructure?.PartCountTotal;

        [Display(Description = "The number of columns for the support structure.  For an unshared structure the value is equal to 4 or 6.  For a shared structure the value equal is the total number of columns to support all of the bays.")]
        internal int? column_count => AirCooler?.Structure?.SupportStructure?.ColumnCount ?? 0;

        [Display(Description = "Specifies if the support structure requires 3 column supports on each side of the bay.")]
        internal bool? has_center_column => AirCooler?.Structure?.SupportStructure?.HasCenterColumn;

        [Length]
        [Display(Description = "The width of the bay.")]
        internal double? bay_width => AirCooler?.BayWidthExcludingDucts;

        [Length]
        [Display(Description = "The straight length of the tubes.")]
        internal double? tube_length => AirCooler?.Bundle?.Tubes?.StraightLength;

        [Length]
        [Display(Description = "The height from the bottom of the structure to the bottom of the tube bundle side frame")]
        internal double? structure_height => (AirCooler?.Structure?.HeightFeet) * 12.0;

        [Display(Description = "Specifies if the support stucture columns are shared with adjacent bays.")]
        internal bool? is_shared_support_structure => AirCooler?.Structure?.SupportStructure?.SupportStructureType == SupportStructureType.Shared;

        /// <summary>
        /// Every value above is null or false until this is set.
        /// </summary>
        internal AirCooler AirCooler { get; set; }

        /// <summary>
        /// A new list of items is built on each read, so edits to one returned list do not carry
        /// over.
        /// </summary>
        internal override List<SpreadsheetItem> DefaultSpreadsheetItems { get { return GetDefaultSpreadsheetItems(); } }

        private List<SpreadsheetItem> GetDefaultSpreadsheetItems()
        {
            List<SpreadsheetItem> partItems = new List<SpreadsheetItem>()
            {
                new SpreadsheetItem()
                {
                    Name = "User Defined Item 1",
                    UserDefinedPartID = "user_defined_item_1"
                },
                new SpreadsheetItem()
                {
                    Name = "User Defined Item 2",
                    UserDefinedPartID = "user_defined_item_2"
                },
                new SpreadsheetItem()
                {
                    Name = "User Defined Item 3",
                    UserDefinedPartID = "user_defined_item_3"
                },
                new SpreadsheetItem()
                {
                    Name = "User Defined Item 4",
                    UserDefinedPartID = "user_defined_item_4"
                },
                new SpreadsheetItem()
                {
                    Name = "User Defined Item 5",
                    UserDefinedPartID = "user_defined_item_5"
                },
                new SpreadsheetItem()
                {
                    Name = "User Defined Item 6",
                    UserDefinedPartID = "user_defined_item_6"
                },
                new SpreadsheetItem()
                {
                    Name = "User Defined Item 7",
                    UserDefinedPartID = "user_defined_item_7"
                },
                new SpreadsheetItem()
                {
                    Name = "User Defined Item 8",
                    UserDefinedPartID = "user_defined_item_8"
                },
                new SpreadsheetItem()
                {
                    Name = "User Defined Item 9",
                    UserDefinedPartID = "user_defined_item_9"
                },
                new SpreadsheetItem()
                {
                    Name = "User Defined Item 10",
                    UserDefinedPartID = "user_defined_item_10"
                },
                new SpreadsheetItem()
                {
                    Name = "User Defined Item 11",
                    UserDefinedPartID = "user_defined_item_11"
                },
                new SpreadsheetItem()
                {
                    Name = "User Defined Item 12",
                    UserDefinedPartID = "user_defined_item_12"
                },
                new SpreadsheetItem()
                {
                    Name = "User Defined Item 13",
                    UserDefinedPartID = "user_defined_item_13"
                },
                new SpreadsheetItem()
                {
                    Name = "User Defined Item 14",
                    UserDefinedPartID = "user_defined_item_14"
                },
                new SpreadsheetItem()
                {
                    Name = "User Defined Item 15",
                    UserDefinedPartID = "user_defined_item_15"
                },
                new SpreadsheetItem()
                {
                    Name = "User Defined Item 16",
                    UserDefinedPartID = "user_defined_item_16"
                },
                new SpreadsheetItem()
                {
                    Name = "User Defined Item 17",
                    UserDefinedPartID = "user_defined_item_17"
                },
                new SpreadsheetItem()
                {
                    Name = "User Defined Item 18",
                    UserDefinedPartID = "user_defined_item_18"
                },
                new SpreadsheetItem()
                {
                    Name = "User Defined Item 19",
                    UserDefinedPartID = "user_defined_item_19"
                },
                new SpreadsheetItem()
                {
                    Name = "User Defined Item 20",
                    UserDefinedPartID = "user_defined_item_20"
                }
            };

            // Starts at 1 and increments before use, so the first item takes row 2 and item 20
            // takes row 21.
            int rowNumber = 1;

            foreach (SpreadsheetItem item in partItems)
            {
                rowNumber++;
                // Columns B to E hold one item's finished weight, rough weight, cost and total
                // count. Column F holds its labor.
                item.FinishedWeightSingleCell = $"B{rowNumber}";
                item.RoughWeightSingleCell = $"C{rowNumber}";
                item.CostSingleCell = $"D{rowNumber}";
                item.TotalCountCell = $"E{rowNumber}";

                // Each item gets exactly one fabrication activity, whose total labor comes from
                // column F of its own row.
                item.SpreadsheetActivities.Add(new SpreadsheetActivity()
                {
                    Description = "Fabrication",
                    Category = "User Defined Item Labor",
                    TotalLaborCell = $"F{rowNumber}"
                });
            }

            return partItems;
        }
    }
}
