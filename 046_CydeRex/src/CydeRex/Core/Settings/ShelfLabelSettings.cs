using System;
using System.ComponentModel;
using Newtonsoft.Json;
using WELVANIX.Framework;

namespace CydeRex.Core.Settings
{
    /// <summary>
    /// PSET for adjusting label print settings by printer. All values are optional for adjustment.
    /// </summary>
    [Serializable()]
    [TypeConverter(typeof(ShelfLabelSettings))]
    [PropertySet(PropertySetScope.System, PropertySetStorageType.Database)]
    public class ShelfLabelSettings : ApplicationOptions
    {
        /// <summary>
        /// Zero means no correction, and it matches DefaultValue(0) on the property, so a setting
        /// with no stored value prints at the unadjusted position.
        /// </summary>
        private int _topMarginAdjustment = 0;
        /// <summary>
        /// Top margin adjustment value. This value updates as trays are pulled in Dynamic Print mode.
        /// </summary>
        [DisplayName("Top Margin Adjustment"), DefaultValue(0), PersistInDatabase("label_top_margin_adjustment"), Category("Labels and Signs"), Browsable(false)]
        public int TopMarginAdjustment
        {
            get { return _topMarginAdjustment; }
            set { _topMarginAdjustment = value; }
        }

        /// <summary>
        /// Kept in step with the top margin field: same zero default and the same Labels and Signs
        /// category, but stored in its own column, label_left_margin_adjustment.
        /// </summary>
        private int _leftMarginAdjustment = 0;
        /// <summary>
        /// Left margin adjustment value. This value updates as trays are pulled in Dynamic Print mode.
        /// </summary>
        [DisplayName("Left Margin Adjustment"), DefaultValue(0), PersistInDatabase("label_left_margin_adjustment"), Category("Labels and Signs"), Browsable(false)]
        public int LeftMarginAdjustment
        {
            // The setter takes any int with no range check, so negative values are stored as
            // given.
            get { return _leftMarginAdjustment; }
            set { _leftMarginAdjustment = value; }
        }
    }
}
