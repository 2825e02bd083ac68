/*
 * Holds per-user window options (type names to open automatically or list for quick launch,
 * whether the ribbon hides after a click, and a look-and-feel name) as static properties over
 * static fields. Every instance and caller in the process therefore reads and writes the same
 * values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using WELVANIX.Framework;
using System.Windows.Forms;

namespace WELVANIX.UI
{
    [Serializable]
    [TypeConverter(typeof(WinAppUserSettings))]
    [PropertySet(PropertySetScope.User, PropertySetStorageType.Database)]
    public class WinAppUserSettings : ApplicationOptions
    {
        [Browsable(false)]
        public static List<string> AutoOpenTypeNames
        {
            get { return WinAppUserSettings._autoOpenTypeNames; }
            // The setter swaps the whole list reference, so callers holding the old list keep it,
            // and null is accepted and handed back by the getter.
            set { WinAppUserSettings._autoOpenTypeNames = value; }
        }

        [Browsable(false)]
        public static List<string> QuickLaunchTypeNames
        {
            get { return WinAppUserSettings._quickLaunchTypeNames; }
            set { WinAppUserSettings._quickLaunchTypeNames = value; }
        }

        [DefaultValue(true)]
		[Category("Look and Feel")]
        [Description("Set to 'True' to hide the ribbon after an item is clicked.")]
		[Browsable(false)]
        public static bool MinimizeRibbonAfterItemClick
        {
            get { return WinAppUserSettings._minimizeRibbonAfterItemClick; }
            set { WinAppUserSettings._minimizeRibbonAfterItemClick = value; }
        }

        [DefaultValue("")]
        [Category("Look and Feel")]
        [Browsable(false)]
        public static string UserLookAndFeel
        {
            get { return WinAppUserSettings._userLookAndFeel; }
            set { WinAppUserSettings._userLookAndFeel = value; }
        }

        #region Private vars

        /// <summary>
        /// Both lists start empty, so readers get an empty list rather than null until a setter
        /// replaces it.
        /// </summary>
        private static List<string> _autoOpenTypeNames = new List<string>();
        private static List<string> _quickLaunchTypeNames = new List<string>();
        /// <summary>
        /// Starts true to agree with the DefaultValue(true) on the property.
        /// </summary>
        private static bool _minimizeRibbonAfterItemClick = true;
        /// <summary>
        /// Starts empty to agree with the DefaultValue("") on the property.
        /// </summary>
        private static string _userLookAndFeel = string.Empty;

        #endregion

    }
}
