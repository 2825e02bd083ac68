/*
 * Holds two process-wide integer margin adjustments for labels, declared as a system-scope option
 * set whose properties carry database key names, a default of zero and a flag hiding them from
 * property browsing.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

using WELVANIX.Framework;
using System.ComponentModel.Design;
using CydeRex.Settings;

namespace CydeRex.Settings
{
    [Serializable]
    [TypeConverter(typeof(ShelfLabel))]
    [PropertySet(PropertySetScope.System, PropertySetStorageType.Database)]
    public class ShelfLabel : ApplicationOptions
    {
        /// <summary>
        /// Static, so one value is shared by every ShelfLabel instance; the initializer matches the
        /// DefaultValue of 0.
        /// </summary>
        private static int _topMarginAdjustment = 0;
        [DisplayName("Top Margin Adjustment")]
        [DefaultValue(0)]
        [PersistInDatabase("label_top_margin_adjustment")]
        [Category("Labels and Signs")]
        [Browsable(false)]
        public static int TopMarginAdjustment
        {
            get { return _topMarginAdjustment; }
            set { _topMarginAdjustment = value; }
        }

        /// <summary>
        /// Same pattern as the top margin, stored under its own database key.
        /// </summary>
        private static int _leftMarginAdjustment = 0;
        [DisplayName("Left Margin Adjustment")]
        [DefaultValue(0)]
        [PersistInDatabase("label_left_margin_adjustment")]
        [Category("Labels and Signs")]
        [Browsable(false)]
        public static int LeftMarginAdjustment
        {
            get { return _leftMarginAdjustment; }
            set { _leftMarginAdjustment = value; }
        }

        public ShelfLabel()
        {
        }
    }
}
