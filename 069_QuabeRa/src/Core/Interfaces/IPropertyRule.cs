/*
 * Defines one rule on a data object: a name, a RuleContextType, flags for required, unique, range
 * and string-comparison checks, integer range bounds, and a StringComparisonType with its
 * comparison text.
 */
using System;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Validation;

namespace QuabeRa.Core.Interfaces
{
    public interface IPropertyRule : IDataObject
    {
        /// <summary>
        /// RuleRequired from the DevExpress validation library rejects an empty name; GoesToParent
        /// carries the navigation path "Rules".
        /// </summary>
        [RuleRequired]
        [GoesToParent(NavigationPath = "Rules")]
        String RuleName { get; set; }
        RuleContextType RuleType { get; set; }
        Boolean Required { get; set; }
        Boolean RuleUnique { get; set; }
        Boolean RuleRange { get; set; }

        /// <summary>
        /// Both bounds are Int32, so only whole-number ranges can be stored.
        /// </summary>
        Int32 RuleRangeMinimum { get; set; }
        Int32 RuleRangeMaximum { get; set; }

        Boolean RuleStringComparison { get; set; }
        StringComparisonType StringComparison { get; set; }
        String StringComparisonText { get; set; }
    }
}
