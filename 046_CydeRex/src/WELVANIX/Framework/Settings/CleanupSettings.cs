/*
 * Holds the end-of-day cleanup switches and retention periods. Most kinds of database data or file
 * have two settings: a bool saying whether to purge that kind, and an int saying how much of it to
 * keep. That int is in days, except for the two audit entries, which count years. Every field and
 * property is static, so each value exists once per process instead of once per CleanupSettings
 * object, and any assignment is seen by every reader. The System.ComponentModel attributes group
 * the properties into three categories and supply labels, descriptions and default values; the
 * class itself does no purging.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace WELVANIX.Framework.Settings
{
    /// <summary>
    /// The class-level attributes mark the type serializable, name ErrorHandlingSettings as its
    /// type converter, pass System scope and Database storage to PropertySet, and give the class
    /// its display name with the braces as written.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ErrorHandlingSettings))]
    [PropertySet(PropertySetScope.System, PropertySetStorageType.Database)]
    [DisplayName("{End-of-Day Cleanup}")]
    public class CleanupSettings : ApplicationOptions
    {
        #region CydeRex Db Cleanup

        #region Audit

        /// <summary>
        /// Static, so one flag serves every CleanupSettings instance and every caller in the
        /// process. Its initializer of true must stay equal to DefaultValue(true) below, because
        /// that attribute only describes a default for designers and never assigns the field.
        /// </summary>
        private static bool _doPurgeDb_Audit = true;

        /// <summary>
        /// Category groups this property under "CydeRex Db Cleanup" in a property editor.
        /// DisplayName replaces the property name there with the label "Audit".
        /// </summary>
        [DefaultValue(true)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Audit")]
        public static bool DoPurgeDb_Audit
        {
            // Returns the shared static field directly, so the value read is whatever was last
            // assigned, by any code, since the type was initialized.
            get => _doPurgeDb_Audit;
            set => _doPurgeDb_Audit = value;
        }

        /// <summary>
        /// Counted in years, not days. Any code that compares it with a date must subtract years,
        /// or multiply by the length of a year, before comparing; treating 99 as days would keep
        /// only about three months of audit rows.
        /// </summary>
        private static int _yearsToKeepDb_Audit = 99;

        /// <summary>
        /// DefaultValue(99) mirrors the field initializer. When the default changes, change both
        /// numbers so that a designer's reset and a fresh process start agree.
        /// </summary>
        [DefaultValue(99)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Audit Years To Keep")]
        [Description("The number of YEARS of Audit data to retain in the db")]
        public static int YearsToKeepDb_Audit
        {
            get => _yearsToKeepDb_Audit;
            // The setter stores any int unchanged, including zero or negative values; no range
            // check happens in this class.
            set => _yearsToKeepDb_Audit = value;
        }

        #endregion

        #region ExceptionLog

        /// <summary>
        /// Flag for purging exception log rows in the main database. It is separate from
        /// DoPurgeFile_ErrorLog, which governs error log files.
        /// </summary>
        private static bool _doPurgeDb_ExceptionLog = true;

        [DefaultValue(true)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Exception Log Purge")]
        public static bool DoPurgeDb_ExceptionLog
        {
            get => _doPurgeDb_ExceptionLog;
            set => _doPurgeDb_ExceptionLog = value;
        }

        /// <summary>
        /// Default retention of 180 days, the value that most entries in this class start with.
        /// </summary>
        private static int _daysToKeepDb_ExceptionLog = 180;

        /// <summary>
        /// The description text speaks of ErrorLog data, while the property is named
        /// DaysToKeepDb_ExceptionLog. Code that looks the setting up by name needs the property
        /// name, not the description wording.
        /// </summary>
        [DefaultValue(180)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Exception Log Purge After Days")]
        [Description("The number of days of ErrorLog data to retain in the db")]
        public static int DaysToKeepDb_ExceptionLog
        {
            get => _daysToKeepDb_ExceptionLog;
            set => _daysToKeepDb_ExceptionLog = value;
        }

        #endregion

        #region DsdInvoices

        /// <summary>
        /// The flag uses the plural DsdInvoices, like its partner below. The editor label reads
        /// "DSD Invoice Purge".
        /// </summary>
        private static bool _doPurgeDb_DsdInvoices = true;

        [DefaultValue(true)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("DSD Invoice Purge")]
        public static bool DoPurgeDb_DsdInvoices
        {
            get => _doPurgeDb_DsdInvoices;
            set => _doPurgeDb_DsdInvoices = value;
        }

        /// <summary>
        /// With defaults, a closed invoice that is 180 days old is at the retention boundary.
        /// Whether day 180 itself is kept or purged depends on the comparison made by the code that
        /// reads this value.
        /// </summary>
        private static int _daysToKeepDb_DsdInvoices = 180;

        [DefaultValue(180)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("DSD Invoice Purge After Days")]
        [Description("The number of days of closed invoice data to retain in the db")]
        public static int DaysToKeepDb_DsdInvoices
        {
            get => _daysToKeepDb_DsdInvoices;
            set => _daysToKeepDb_DsdInvoices = value;
        }

        #endregion

        #region InventoryBatch

        /// <summary>
        /// The flag is singular (InventoryBatch), but its retention partner is plural
        /// (DaysToKeepDb_InventoryBatches). Name-based lookups must match each spelling exactly.
        /// </summary>
        private static bool _doPurgeDb_InventoryBatch = true;

        [DefaultValue(true)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Inventory Batch Purge")]
        public static bool DoPurgeDb_InventoryBatch
        {
            get => _doPurgeDb_InventoryBatch;
            set => _doPurgeDb_InventoryBatch = value;
        }

        /// <summary>
        /// Retention for polled inventory batch rows. It is independent of the flag above, so
        /// setting the flag to false leaves this number stored but unused by the flag's check.
        /// </summary>
        private static int _daysToKeepDb_InventoryBatches = 180;

        [DefaultValue(180)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Inventory Batch Purge After Days")]
        [Description("The number of days of polled inventory batch data to retain in the db")]
        public static int DaysToKeepDb_InventoryBatches
        {
            get => _daysToKeepDb_InventoryBatches;
            set => _daysToKeepDb_InventoryBatches = value;
        }

        #endregion

        #region Orders

        /// <summary>
        /// Purge switch for sent order rows. It shares the "CydeRex Db Cleanup" category with the
        /// entries above, so an editor lists them together.
        /// </summary>
        private static bool _doPurgeDb_Orders = true;

        [DefaultValue(true)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Order Purge")]
        public static bool DoPurgeDb_Orders
        {
            get => _doPurgeDb_Orders;
            set => _doPurgeDb_Orders = value;
        }

        /// <summary>
        /// Each retention field here is a plain int initialized inline. Changing one default
        /// requires editing both this initializer and the matching DefaultValue attribute.
        /// </summary>
        private static int _daysToKeepDb_Orders = 180;

        [DefaultValue(180)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Order Purge After Days")]
        [Description("The number of days of sent order data to retain in the db")]
        public static int DaysToKeepDb_Orders
        {
            get => _daysToKeepDb_Orders;
            set => _daysToKeepDb_Orders = value;
        }

        #endregion

        #region POS History

        /// <summary>
        /// Flag for POS history rows. The region label uses a space ("POS History"), but the member
        /// names use PosHistory.
        /// </summary>
        private static bool _doPurgeDb_PosHistory = true;

        [DefaultValue(true)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("POS History Purge")]
        public static bool DoPurgeDb_PosHistory
        {
            get => _doPurgeDb_PosHistory;
            set => _doPurgeDb_PosHistory = value;
        }

        /// <summary>
        /// Default of 180 days for sent POS data, the same default as orders and invoices.
        /// </summary>
        private static int _daysToKeepDb_PosHistory = 180;

        [DefaultValue(180)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("POS History Purge After Days")]
        [Description("The number of days of sent POS data to retain in the db")]
        public static int DaysToKeepDb_PosHistory
        {
            get => _daysToKeepDb_PosHistory;
            set => _daysToKeepDb_PosHistory = value;
        }

        #endregion

        #region ProductAudit

        /// <summary>
        /// Second of the two entries measured in years. It pairs with YearsToKeepDb_ProductAudit
        /// rather than a DaysToKeepDb property.
        /// </summary>
        private static bool _doPurgeDb_ProductAudit = true;

        [DefaultValue(true)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("ProductAudit")]
        public static bool DoPurgeDb_ProductAudit
        {
            get => _doPurgeDb_ProductAudit;
            set => _doPurgeDb_ProductAudit = value;
        }

        /// <summary>
        /// Starts at 99 years, matching the Audit entry. Because of the year unit, the value 180
        /// used elsewhere would mean something very different here.
        /// </summary>
        private static int _yearsToKeepDb_ProductAudit = 99;

        [DefaultValue(99)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("ProductAudit Years To Keep")]
        [Description("The number of YEARS of ProductAudit data to retain in the db")]
        public static int YearsToKeepDb_ProductAudit
        {
            get => _yearsToKeepDb_ProductAudit;
            set => _yearsToKeepDb_ProductAudit = value;
        }

        #endregion

        #region LabelSignBatch

        /// <summary>
        /// The editor label contains a slash ("Label/Sign Batch Purge"), while the member names
        /// join the words as LabelSignBatch.
        /// </summary>
        private static bool _doPurgeDb_LabelSignBatch = true;

        [DefaultValue(true)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Label/Sign Batch Purge")]
        public static bool DoPurgeDb_LabelSignBatch
        {
            get => _doPurgeDb_LabelSignBatch;
            set => _doPurgeDb_LabelSignBatch = value;
        }

        /// <summary>
        /// The retention name is plural (LabelSignBatches) while the flag is singular, the same
        /// pattern as the inventory, cost change and allowance entries.
        /// </summary>
        private static int _daysToKeepDb_LabelSignBatches = 180;

        [DefaultValue(180)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Label/Sign Batch Purge After Days")]
        [Description("The number of days of label/sign batch data to retain in the db")]
        public static int DaysToKeepDb_LabelSignBatches
        {
            get => _daysToKeepDb_LabelSignBatches;
            set => _daysToKeepDb_LabelSignBatches = value;
        }

        #endregion

        #region CostChange

        /// <summary>
        /// Purge switch for cost change batches. It is a separate setting from
        /// DoPurgeDb_ProductCostAdjustment further down, despite the similar editor labels.
        /// </summary>
        private static bool _doPurgeDb_CostChange = true;

        [DefaultValue(true)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Cost Change Purge")]
        public static bool DoPurgeDb_CostChange
        {
            get => _doPurgeDb_CostChange;
            set => _doPurgeDb_CostChange = value;
        }

        /// <summary>
        /// The description refers to cost change batch data. The default of 180 days gives the same
        /// window as most other entries.
        /// </summary>
        private static int _daysToKeepDb_CostChanges = 180;

        [DefaultValue(180)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Cost Change Purge After Days")]
        [Description("The number of days of cost change batch data to retain in the db")]
        public static int DaysToKeepDb_CostChanges
        {
            get => _daysToKeepDb_CostChanges;
            set => _daysToKeepDb_CostChanges = value;
        }

        #endregion

        #region Allowance

        /// <summary>
        /// Flag for allowance batch rows. The description of its partner limits the data it refers
        /// to to expired allowances.
        /// </summary>
        private static bool _doPurgeDb_Allowance = true;

        [DefaultValue(true)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Allowance Purge")]
        public static bool DoPurgeDb_Allowance
        {
            get => _doPurgeDb_Allowance;
            set => _doPurgeDb_Allowance = value;
        }

        /// <summary>
        /// Retention for expired allowance batches, 180 days by default, stored in a static int
        /// like every other value here.
        /// </summary>
        private static int _daysToKeepDb_Allowances = 180;

        [DefaultValue(180)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Allowance Purge After Days")]
        [Description("The number of days of expired allowance batch data to retain in the db")]
        public static int DaysToKeepDb_Allowances
        {
            get => _daysToKeepDb_Allowances;
            set => _daysToKeepDb_Allowances = value;
        }

        #endregion

        #region C3Ad

        /// <summary>
        /// Flag for C3 ad batches. The member names use C3Ad, and the editor label reads "C3 Ad
        /// Purge".
        /// </summary>
        private static bool _doPurgeDb_C3Ad = true;

        [DefaultValue(true)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("C3 Ad Purge")]
        public static bool DoPurgeDb_C3Ad
        {
            get => _doPurgeDb_C3Ad;
            set => _doPurgeDb_C3Ad = value;
        }

        /// <summary>
        /// Retention for ended C3 ad batches, 180 days by default.
        /// </summary>
        private static int _daysToKeepDb_C3AdBatches = 180;

        [DefaultValue(180)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("C3 Ad Purge After Days")]
        [Description("The number of days of ended C3 ad batch data to retain in the db")]
        public static int DaysToKeepDb_C3AdBatches
        {
            get => _daysToKeepDb_C3AdBatches;
            set => _daysToKeepDb_C3AdBatches = value;
        }

        #endregion

        #region PriceBatch

        /// <summary>
        /// Main switch for price batch purging. This region adds two more settings that govern
        /// recoverable deletes.
        /// </summary>
        private static bool _doPurgeDb_PriceBatch = true;

        [DefaultValue(true)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Price Batch Purge")]
        public static bool DoPurgeDb_PriceBatch
        {
            get => _doPurgeDb_PriceBatch;
            set => _doPurgeDb_PriceBatch = value;
        }

        /// <summary>
        /// With defaults, price batches are kept 180 days before they become eligible for purge.
        /// </summary>
        private static int _daysToKeepDb_PriceBatches = 180;

        [DefaultValue(180)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Price Batch Purge After Days")]
        [Description("The number of days of price batch data to retain in the db")]
        public static int DaysToKeepDb_PriceBatches
        {
            get => _daysToKeepDb_PriceBatches;
            set => _daysToKeepDb_PriceBatches = value;
        }

        /// <summary>
        /// Controls whether purged price batches are saved as recoverable instead of being removed
        /// outright. It defaults to true, as its DefaultValue attribute states.
        /// </summary>
        private static bool _doPurgeDb_PriceBatch_SaveForUndelete = true;

        [DefaultValue(true)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Delete Price Batches as Recoverable")]
        [Description("Set to 'true' to save price batch data as recoverable when deleting")]
        public static bool DoPurgeDb_PriceBatch_SaveForUndelete
        {
            get => _doPurgeDb_PriceBatch_SaveForUndelete;
            set => _doPurgeDb_PriceBatch_SaveForUndelete = value;
        }

        /// <summary>
        /// A separate switch for purging price batches that were already deleted and saved as
        /// recoverable. It is independent of DoPurgeDb_PriceBatch, so either one can be turned off
        /// on its own.
        /// </summary>
        private static bool _doPurgeDb_Deleted_PriceBatch = true;

        [DefaultValue(true)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Deleted Price Batch Purge")]
        public static bool DoPurgeDb_Deleted_PriceBatch
        {
            get => _doPurgeDb_Deleted_PriceBatch;
            set => _doPurgeDb_Deleted_PriceBatch = value;
        }

        /// <summary>
        /// Defaults to 210 days, 30 more than the 180 days for live price batches. For example, a
        /// batch removed at day 180 of its life keeps its recoverable copy for another 210 days
        /// under the defaults. The two windows are counted separately.
        /// </summary>
        private static int _daysToKeepDb_Deleted_PriceBatches = 210;

        /// <summary>
        /// DefaultValue(210) must track the initializer above. This is the only Db retention in
        /// this class whose default is neither 180 days nor 99 years.
        /// </summary>
        [DefaultValue(210)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Deleted Price Batch Purge After Days")]
        [Description("The number of days of deleted price batch data to retain in the db so that it may be recovered")]
        public static int DaysToKeepDb_Deleted_PriceBatches
        {
            get => _daysToKeepDb_Deleted_PriceBatches;
            set => _daysToKeepDb_Deleted_PriceBatches = value;
        }

        #endregion

        #region MaintQueue

        /// <summary>
        /// Flag for maintenance queue rows, labelled "Maint Queue Purge" in the editor.
        /// </summary>
        private static bool _doPurgeDb_MaintQueue = true;

        [DefaultValue(true)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Maint Queue Purge")]
        public static bool DoPurgeDb_MaintQueue
        {
            get => _doPurgeDb_MaintQueue;
            set => _doPurgeDb_MaintQueue = value;
        }

        /// <summary>
        /// Retention for the maintenance queue, 180 days by default. Its description text is the
        /// same as the C3 ad entry's; go by the property name when wiring it.
        /// </summary>
        private static int _daysToKeepDb_MaintQueue = 180;

        [DefaultValue(180)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Maint Queue Purge After Days")]
        [Description("The number of days of ended C3 ad batch data to retain in the db")]
        public static int DaysToKeepDb_MaintQueue
        {
            get => _daysToKeepDb_MaintQueue;
            set => _daysToKeepDb_MaintQueue = value;
        }

        #endregion

        #region ZaltevelHostFeed

        /// <summary>
        /// Database purge switch for the ZaltevelHostFeed entry. The file purge switch of the same
        /// name under "Files" is a different static field.
        /// </summary>
        private static bool _doPurgeDb_ZaltevelHostFeed = true;

        [DefaultValue(true)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Zaltevel Host Feed Purge")]
        public static bool DoPurgeDb_ZaltevelHostFeed
        {
            get => _doPurgeDb_ZaltevelHostFeed;
            set => _doPurgeDb_ZaltevelHostFeed = value;
        }

        /// <summary>
        /// The description calls this SIL data. The setting name and display name use Zaltevel Host
        /// Feed; keep both names when wiring it up.
        /// </summary>
        private static int _daysToKeepDb_ZaltevelHostFeed = 180;

        /// <summary>
        /// Read and written independently of DaysToKeepFile_ZaltevelHostFeed; assigning one never
        /// changes the other.
        /// </summary>
        [DefaultValue(180)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Zaltevel Host Feed Purge After Days")]
        [Description("The number of days of SIL data to retain in the db")]
        public static int DaysToKeepDb_ZaltevelHostFeed
        {
            get => _daysToKeepDb_ZaltevelHostFeed;
            set => _daysToKeepDb_ZaltevelHostFeed = value;
        }

        #endregion

        #region MsrpBatch

        /// <summary>
        /// Flag for MSRP batch rows. The member names spell it Msrp, and the editor label uses
        /// "MSRP".
        /// </summary>
        private static bool _doPurgeDb_MsrpBatch = true;

        [DefaultValue(true)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("MSRP Batch Purge")]
        public static bool DoPurgeDb_MsrpBatch
        {
            get => _doPurgeDb_MsrpBatch;
            set => _doPurgeDb_MsrpBatch = value;
        }

        /// <summary>
        /// Retention for MSRP batches, 180 days by default, stored in the plural-named field
        /// _daysToKeepDb_MsrpBatches.
        /// </summary>
        private static int _daysToKeepDb_MsrpBatches = 180;

        [DefaultValue(180)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("MSRP Batch Purge After Days")]
        [Description("The number of days of MSRP batch data to retain in the db")]
        public static int DaysToKeepDb_MsrpBatches
        {
            get => _daysToKeepDb_MsrpBatches;
            set => _daysToKeepDb_MsrpBatches = value;
        }

        #endregion

        #region SupplierSchedule

        /// <summary>
        /// Flag for supplier schedule rows. In this entry both the flag and the retention names are
        /// singular.
        /// </summary>
        private static bool _doPurgeDb_SupplierSchedule = true;

        [DefaultValue(true)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Supplier Schedule Purge")]
        public static bool DoPurgeDb_SupplierSchedule
        {
            get => _doPurgeDb_SupplierSchedule;
            set => _doPurgeDb_SupplierSchedule = value;
        }

        /// <summary>
        /// Default of 180 days for supplier schedule data.
        /// </summary>
        private static int _daysToKeepDb_SupplierSchedule = 180;

        [DefaultValue(180)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Supplier Schedule Purge After Days")]
        [Description("The number of days of supplier schedule data to retain in the db")]
        public static int DaysToKeepDb_SupplierSchedule
        {
            get => _daysToKeepDb_SupplierSchedule;
            set => _daysToKeepDb_SupplierSchedule = value;
        }

        #endregion

        #region AdLossProjection

        /// <summary>
        /// Flag for ad loss projection rows, labelled "Ad Loss Projection Purge".
        /// </summary>
        private static bool _doPurgeDb_AdLossProjection = true;

        [DefaultValue(true)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Ad Loss Projection Purge")]
        public static bool DoPurgeDb_AdLossProjection
        {
            get => _doPurgeDb_AdLossProjection;
            set => _doPurgeDb_AdLossProjection = value;
        }

        /// <summary>
        /// Retention for ad loss projections. The name is plural (AdLossProjections), unlike the
        /// singular flag.
        /// </summary>
        private static int _daysToKeepDb_AdLossProjections = 180;

        [DefaultValue(180)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Ad Loss Projection Purge After Days")]
        [Description("The number of days of ad loss projection data to retain in the db")]
        public static int DaysToKeepDb_AdLossProjections
        {
            get => _daysToKeepDb_AdLossProjections;
            set => _daysToKeepDb_AdLossProjections = value;
        }

        #endregion

        #region ProductCostAdjustment

        /// <summary>
        /// Named ProductCostAdjustment but labelled "Cost Adjustment Purge" in the editor. Do not
        /// confuse it with the CostChange entry, whose label reads "Cost Change Purge".
        /// </summary>
        private static bool _doPurgeDb_ProductCostAdjustment = true;

        [DefaultValue(true)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Cost Adjustment Purge")]
        public static bool DoPurgeDb_ProductCostAdjustment
        {
            get => _doPurgeDb_ProductCostAdjustment;
            set => _doPurgeDb_ProductCostAdjustment = value;
        }

        /// <summary>
        /// Default of 180 days for product cost adjustment data.
        /// </summary>
        private static int _daysToKeepDb_ProductCostAdjustments = 180;

        [DefaultValue(180)]
        [Category("CydeRex Db Cleanup")]
        [DisplayName("Cost Adjustment Purge After Days")]
        [Description("The number of days of product cost adjustment data to retain in the db")]
        public static int DaysToKeepDb_ProductCostAdjustments
        {
            get => _daysToKeepDb_ProductCostAdjustments;
            set => _daysToKeepDb_ProductCostAdjustments = value;
        }

        #endregion

        #endregion

        #region CydeRexDw Db Cleanup

        #region S3 NOF

        /// <summary>
        /// First setting in the "CydeRexDw Db Cleanup" category, which an editor shows as a
        /// separate group from "CydeRex Db Cleanup". The region is titled "S3 NOF", but the members
        /// are named S3MessageLog.
        /// </summary>
        private static bool _doPurgeDb_S3MessageLog = true;

        [DefaultValue(true)]
        [Category("CydeRexDw Db Cleanup")]
        [DisplayName("Message Log Purge")]
        public static bool DoPurgeDb_S3MessageLog
        {
            get => _doPurgeDb_S3MessageLog;
            set => _doPurgeDb_S3MessageLog = value;
        }

        /// <summary>
        /// The description names the s3_message_log data. The retention default is 180 days.
        /// </summary>
        private static int _daysToKeepDb_S3MessageLog = 180;

        [DefaultValue(180)]
        [Category("CydeRexDw Db Cleanup")]
        [DisplayName("Message Log Purge After Days")]
        [Description("The number of days of s3_message_log data to retain in the db")]
        public static int DaysToKeepDb_S3MessageLog
        {
            get => _daysToKeepDb_S3MessageLog;
            set => _daysToKeepDb_S3MessageLog = value;
        }

        #endregion

        #region Audit Dupe Primary

        /// <summary>
        /// Purge switch for the audit_dupe_primary data named in its partner's description, in the
        /// Dw group.
        /// </summary>
        private static bool _doPurgeDb_AuditDupePrimary = true;

        [DefaultValue(true)]
        [Category("CydeRexDw Db Cleanup")]
        [DisplayName("Audit Dupe Primary Purge")]
        public static bool DoPurgeDb_AuditDupePrimary
        {
            get => _doPurgeDb_AuditDupePrimary;
            set => _doPurgeDb_AuditDupePrimary = value;
        }

        /// <summary>
        /// Default of 180 days, stored separately from the main database's Audit retention, which
        /// is counted in years.
        /// </summary>
        private static int _daysToKeepDb_AuditDupePrimary = 180;

        [DefaultValue(180)]
        [Category("CydeRexDw Db Cleanup")]
        [DisplayName("Audit Dupe Primary Purge After Days")]
        [Description("The number of days of audit_dupe_primary data to retain in the db")]
        public static int DaysToKeepDb_AuditDupePrimary
        {
            get => _daysToKeepDb_AuditDupePrimary;
            set => _daysToKeepDb_AuditDupePrimary = value;
        }

        #endregion

        #region Audit NOF

        /// <summary>
        /// Flag for the audit_not_on_file data. The member names shorten this to AuditNOF.
        /// </summary>
        private static bool _doPurgeDb_AuditNOF = true;

        [DefaultValue(true)]
        [Category("CydeRexDw Db Cleanup")]
        [DisplayName("Audit NOF Purge")]
        public static bool DoPurgeDb_AuditNOF
        {
            get => _doPurgeDb_AuditNOF;
            set => _doPurgeDb_AuditNOF = value;
        }

        /// <summary>
        /// Retention for audit_not_on_file data, 180 days by default.
        /// </summary>
        private static int _daysToKeepDb_AuditNOF = 180;

        [DefaultValue(180)]
        [Category("CydeRexDw Db Cleanup")]
        [DisplayName("Audit NOF Purge After Days")]
        [Description("The number of days of audit_not_on_file data to retain in the db")]
        public static int DaysToKeepDb_AuditNOF
        {
            get => _daysToKeepDb_AuditNOF;
            set => _daysToKeepDb_AuditNOF = value;
        }

        #endregion

        #region Item Selling Department History

        /// <summary>
        /// Flag for the item_selling_dept_history data named in its partner's description.
        /// </summary>
        private static bool _doPurgeDb_ItemSellingDepartmentHistory = true;

        [DefaultValue(true)]
        [Category("CydeRexDw Db Cleanup")]
        [DisplayName("Item Selling Department History Purge")]
        public static bool DoPurgeDb_ItemSellingDepartmentHistory
        {
            get => _doPurgeDb_ItemSellingDepartmentHistory;
            set => _doPurgeDb_ItemSellingDepartmentHistory = value;
        }

        /// <summary>
        /// Default of 180 days for item selling department history.
        /// </summary>
        private static int _daysToKeepDb_ItemSellingDepartmentHistory = 180;

        [DefaultValue(180)]
        [Category("CydeRexDw Db Cleanup")]
        [DisplayName("Item Selling Department History Purge After Days")]
        [Description("The number of days of item_selling_dept_history data to retain in the db")]
        public static int DaysToKeepDb_ItemSellingDepartmentHistory
        {
            get => _daysToKeepDb_ItemSellingDepartmentHistory;
            set => _daysToKeepDb_ItemSellingDepartmentHistory = value;
        }

        #endregion

        #region Item Not In Db

        /// <summary>
        /// Flag for the item_not_in_db_history data. The member names shorten this to ItemNotInDb.
        /// </summary>
        private static bool _doPurgeDb_ItemNotInDb = true;

        [DefaultValue(true)]
        [Category("CydeRexDw Db Cleanup")]
        [DisplayName("Item Not In Db Purge")]
        public static bool DoPurgeDb_ItemNotInDb
        {
            get => _doPurgeDb_ItemNotInDb;
            set => _doPurgeDb_ItemNotInDb = value;
        }

        /// <summary>
        /// Retention for item_not_in_db_history, 180 days by default.
        /// </summary>
        private static int _daysToKeepDb_ItemNotInDb = 180;

        [DefaultValue(180)]
        [Category("CydeRexDw Db Cleanup")]
        [DisplayName("Item Not In Db Purge After Days")]
        [Description("The number of days of item_not_in_db_history data to retain in the db")]
        public static int DaysToKeepDb_ItemNotInDb
        {
            get => _daysToKeepDb_ItemNotInDb;
            set => _daysToKeepDb_ItemNotInDb = value;
        }

        #endregion

        #region Hourly Department Sales Fact

        /// <summary>
        /// Flag for the hourly_department_sales_fact data. Its editor label drops the word "Fact".
        /// </summary>
        private static bool _doPurgeDb_HourlyDepartmentSalesFact = true;

        [DefaultValue(true)]
        [Category("CydeRexDw Db Cleanup")]
        [DisplayName("Hourly Department Sales Purge")]
        public static bool DoPurgeDb_HourlyDepartmentSalesFact
        {
            get => _doPurgeDb_HourlyDepartmentSalesFact;
            set => _doPurgeDb_HourlyDepartmentSalesFact = value;
        }

        /// <summary>
        /// Defaults to 1095 days, which is 3 × 365, so roughly three years of hourly department
        /// sales are kept. That is six times the 180-day default used by most entries.
        /// </summary>
        private static int _daysToKeepDb_HourlyDepartmentSalesFact = 1095;

        /// <summary>
        /// Keep DefaultValue(1095) equal to the initializer above; it is the largest day-count
        /// default in this class.
        /// </summary>
        [DefaultValue(1095)]
        [Category("CydeRexDw Db Cleanup")]
        [DisplayName("Hourly Department Sales Purge After Days")]
        [Description("The number of days of hourly_department_sales_fact data to retain in the db")]
        public static int DaysToKeepDb_HourlyDepartmentSalesFact
        {
            get => _daysToKeepDb_HourlyDepartmentSalesFact;
            set => _daysToKeepDb_HourlyDepartmentSalesFact = value;
        }

        #endregion

        #region Integrated Labor Management

        #region Labor Punches

        /// <summary>
        /// Database purge switch for labor punch rows, described as LaborClockItem data.
        /// DoPurgeFile_LaborPunches under "Files" is a separate switch for punch files.
        /// </summary>
        private static bool _doPurgeDb_LaborPunches = true;

        [DefaultValue(true)]
        [Category("CydeRexDw Db Cleanup")]
        [DisplayName("Labor Punch Purge")]
        public static bool DoPurgeDb_LaborPunches
        {
            get => _doPurgeDb_LaborPunches;
            set => _doPurgeDb_LaborPunches = value;
        }

        /// <summary>
        /// Retention for labor punch rows, 180 days by default. It is independent of
        /// DaysToKeepFile_LaborPunches, although both start at 180.
        /// </summary>
        private static int _daysToKeepDb_LaborPunches = 180;

        [DefaultValue(180)]
        [Category("CydeRexDw Db Cleanup")]
        [DisplayName("Labor Punch Purge After Days")]
        [Description("The number of days of LaborClockItem data to retain in the db")]
        public static int DaysToKeepDb_LaborPunches
        {
            get => _daysToKeepDb_LaborPunches;
            set => _daysToKeepDb_LaborPunches = value;
        }

        #endregion

        #region Labor Schedule

        /// <summary>
        /// Flag for LaborScheduleItem rows in the Dw group. The names are plural here, and also in
        /// the matching Files entry.
        /// </summary>
        private static bool _doPurgeDb_LaborSchedules = true;

        [DefaultValue(true)]
        [Category("CydeRexDw Db Cleanup")]
        [DisplayName("Labor Schedule Purge")]
        public static bool DoPurgeDb_LaborSchedules
        {
            get => _doPurgeDb_LaborSchedules;
            set => _doPurgeDb_LaborSchedules = value;
        }

        /// <summary>
        /// Default of 180 days for labor schedule rows.
        /// </summary>
        private static int _daysToKeepDb_LaborSchedules = 180;

        [DefaultValue(180)]
        [Category("CydeRexDw Db Cleanup")]
        [DisplayName("Labor Schedule Purge After Days")]
        [Description("The number of days of LaborScheduleItem data to retain in the db")]
        public static int DaysToKeepDb_LaborSchedules
        {
            get => _daysToKeepDb_LaborSchedules;
            set => _daysToKeepDb_LaborSchedules = value;
        }

        #endregion

        #region Labor Budget

        /// <summary>
        /// Flag for labor budget rows. Its partner's description says this covers both hourly and
        /// salary budgets.
        /// </summary>
        private static bool _doPurgeDb_LaborBudgets = true;

        [DefaultValue(true)]
        [Category("CydeRexDw Db Cleanup")]
        [DisplayName("Labor Budget Purge")]
        public static bool DoPurgeDb_LaborBudgets
        {
            get => _doPurgeDb_LaborBudgets;
            set => _doPurgeDb_LaborBudgets = value;
        }

        /// <summary>
        /// One retention value applies to both the hourly and salary labor budget data, 180 days by
        /// default.
        /// </summary>
        private static int _daysToKeepDb_LaborBudgets = 180;

        [DefaultValue(180)]
        [Category("CydeRexDw Db Cleanup")]
        [DisplayName("Labor Budget Purge After Days")]
        [Description("The number of days of labor budget (hourly and salary) data to retain in the db")]
        public static int DaysToKeepDb_LaborBudgets
        {
            get => _daysToKeepDb_LaborBudgets;
            set => _daysToKeepDb_LaborBudgets = value;
        }

        #endregion

        #endregion

        #endregion

        #region Files

        #region ApplicationLog

        /// <summary>
        /// First setting in the "Files" category. From here on the names use DoPurgeFile and
        /// DaysToKeepFile, so they can be told apart from the database settings above.
        /// </summary>
        private static bool _doPurgeFile_ApplicationLog = true;

        [DefaultValue(true)]
        [Category("Files")]
        [DisplayName("Application Log Purge")]
        public static bool DoPurgeFile_ApplicationLog
        {
            get => _doPurgeFile_ApplicationLog;
            set => _doPurgeFile_ApplicationLog = value;
        }

        /// <summary>
        /// Retention for application log files, 180 days by default.
        /// </summary>
        private static int _daysToKeepFile_ApplicationLogs = 180;

        [DefaultValue(180)]
        [Category("Files")]
        [DisplayName("Application Log Purge After Days")]
        [Description("The number of days of application logs to retain")]
        public static int DaysToKeepFile_ApplicationLogs
        {
            get => _daysToKeepFile_ApplicationLogs;
            set => _daysToKeepFile_ApplicationLogs = value;
        }

        #endregion

        #region ErrorLog

        /// <summary>
        /// Flag for error log files. It is independent of the exception log database flag, so files
        /// and rows can be purged on different terms.
        /// </summary>
        private static bool _doPurgeFile_ErrorLog = true;

        [DefaultValue(true)]
        [Category("Files")]
        [DisplayName("Error Log Purge")]
        public static bool DoPurgeFile_ErrorLog
        {
            get => _doPurgeFile_ErrorLog;
            set => _doPurgeFile_ErrorLog = value;
        }

        /// <summary>
        /// Default of 180 days for error log files.
        /// </summary>
        private static int _daysToKeepFile_ErrorLogs = 180;

        [DefaultValue(180)]
        [Category("Files")]
        [DisplayName("Error Log Purge After Days")]
        [Description("The number of days of error logs to retain")]
        public static int DaysToKeepFile_ErrorLogs
        {
            get => _daysToKeepFile_ErrorLogs;
            set => _daysToKeepFile_ErrorLogs = value;
        }

        #endregion

        #region TLog

        /// <summary>
        /// Flag for transaction log files, named TLog here and in the editor label.
        /// </summary>
        private static bool _doPurgeFile_TLog = true;

        [DefaultValue(true)]
        [Category("Files")]
        [DisplayName("TLog Purge")]
        public static bool DoPurgeFile_TLog
        {
            get => _doPurgeFile_TLog;
            set => _doPurgeFile_TLog = value;
        }

        /// <summary>
        /// Retention for tlog files, 180 days by default.
        /// </summary>
        private static int _daysToKeepFile_TLogs = 180;

        [DefaultValue(180)]
        [Category("Files")]
        [DisplayName("TLog Purge After Days")]
        [Description("The number of days of tlogs to retain")]
        public static int DaysToKeepFile_TLogs
        {
            get => _daysToKeepFile_TLogs;
            set => _daysToKeepFile_TLogs = value;
        }

        #endregion

        #region AP Export

        /// <summary>
        /// Flag for AP export files. The member names spell it APExport, with capital AP.
        /// </summary>
        private static bool _doPurgeFile_APExport = true;

        [DefaultValue(true)]
        [Category("Files")]
        [DisplayName("AP Export Purge")]
        public static bool DoPurgeFile_APExport
        {
            get => _doPurgeFile_APExport;
            set => _doPurgeFile_APExport = value;
        }

        /// <summary>
        /// Default of 180 days for AP export files.
        /// </summary>
        private static int _daysToKeepFile_APExport = 180;

        [DefaultValue(180)]
        [Category("Files")]
        [DisplayName("AP Export Purge After Days")]
        [Description("The number of days of AP export files to retain")]
        public static int DaysToKeepFile_APExport
        {
            get => _daysToKeepFile_APExport;
            set => _daysToKeepFile_APExport = value;
        }

        #endregion

        #region Wic APL

        /// <summary>
        /// Flag for wic apl files. The member names spell it WicApl, and the label uses "Wic APL".
        /// </summary>
        private static bool _doPurgeFile_WicApl = true;

        [DefaultValue(true)]
        [Category("Files")]
        [DisplayName("Wic APL Purge")]
        public static bool DoPurgeFile_WicApl
        {
            get => _doPurgeFile_WicApl;
            set => _doPurgeFile_WicApl = value;
        }

        /// <summary>
        /// Retention for wic apl files, 180 days by default.
        /// </summary>
        private static int _daysToKeepFile_WicApl = 180;

        [DefaultValue(180)]
        [Category("Files")]
        [DisplayName("Wic APL Purge After Days")]
        [Description("The number of days of wic apl files to retain")]
        public static int DaysToKeepFile_WicApl
        {
            get => _daysToKeepFile_WicApl;
            set => _daysToKeepFile_WicApl = value;
        }

        #endregion

        #region Zaltevel Invoice

        /// <summary>
        /// Flag for ZaltevelInvoice files in the Files group. There is no database counterpart
        /// under this name.
        /// </summary>
        private static bool _doPurgeFile_ZaltevelInvoice = true;

        [DefaultValue(true)]
        [Category("Files")]
        [DisplayName("Zaltevel Invoice Purge")]
        public static bool DoPurgeFile_ZaltevelInvoice
        {
            get => _doPurgeFile_ZaltevelInvoice;
            set => _doPurgeFile_ZaltevelInvoice = value;
        }

        /// <summary>
        /// Default of 180 days for ZaltevelInvoice files.
        /// </summary>
        private static int _daysToKeepFile_ZaltevelInvoice = 180;

        [DefaultValue(180)]
        [Category("Files")]
        [DisplayName("Zaltevel Invoice Purge After Days")]
        [Description("The number of days of Zaltevel invoice files to retain")]
        public static int DaysToKeepFile_ZaltevelInvoice
        {
            get => _daysToKeepFile_ZaltevelInvoice;
            set => _daysToKeepFile_ZaltevelInvoice = value;
        }

        #endregion

        #region Zaltevel Host Feed

        /// <summary>
        /// The editor shows this as HostProc, but the field and property names use
        /// ZaltevelHostFeed. Lookups by name must use the property name.
        /// </summary>
        private static bool _doPurgeFile_ZaltevelHostFeed = true;

        [DefaultValue(true)]
        [Category("Files")]
        [DisplayName("HostProc Purge")]
        public static bool DoPurgeFile_ZaltevelHostFeed
        {
            get => _doPurgeFile_ZaltevelHostFeed;
            set => _doPurgeFile_ZaltevelHostFeed = value;
        }

        /// <summary>
        /// This is independent of DaysToKeepDb_ZaltevelHostFeed. Files and database rows for the
        /// host feed can be kept for different lengths of time.
        /// </summary>
        private static int _daysToKeepFile_ZaltevelHostFeed = 180;

        /// <summary>
        /// The default of 180 days happens to equal the database host feed default; change each
        /// pair on its own.
        /// </summary>
        [DefaultValue(180)]
        [Category("Files")]
        [DisplayName("HostProc Purge After Days")]
        [Description("The number of days of Zaltevel host feed files to retain")]
        public static int DaysToKeepFile_ZaltevelHostFeed
        {
            get => _daysToKeepFile_ZaltevelHostFeed;
            set => _daysToKeepFile_ZaltevelHostFeed = value;
        }

        #endregion

        #region Cross Reference

        /// <summary>
        /// Flag for cross reference files, labelled "Cross Reference Purge".
        /// </summary>
        private static bool _doPurgeFile_CrossReference = true;

        [DefaultValue(true)]
        [Category("Files")]
        [DisplayName("Cross Reference Purge")]
        public static bool DoPurgeFile_CrossReference
        {
            get => _doPurgeFile_CrossReference;
            set => _doPurgeFile_CrossReference = value;
        }

        /// <summary>
        /// Default of 180 days for cross reference files.
        /// </summary>
        private static int _daysToKeepFile_CrossReference = 180;

        [DefaultValue(180)]
        [Category("Files")]
        [DisplayName("Cross Reference Purge After Days")]
        [Description("The number of days of cross reference files to retain")]
        public static int DaysToKeepFile_CrossReference
        {
            get => _daysToKeepFile_CrossReference;
            set => _daysToKeepFile_CrossReference = value;
        }

        #endregion

        #region Zaltevel Scanback

        /// <summary>
        /// The editor shows this as Scanback, without the Zaltevel prefix used in the property
        /// name.
        /// </summary>
        private static bool _doPurgeFile_ZaltevelScanback = true;

        [DefaultValue(true)]
        [Category("Files")]
        [DisplayName("Scanback Purge")]
        public static bool DoPurgeFile_ZaltevelScanback
        {
            get => _doPurgeFile_ZaltevelScanback;
            set => _doPurgeFile_ZaltevelScanback = value;
        }

        /// <summary>
        /// Retention for scanback files. The editor label again drops the prefix and reads
        /// "Scanback Purge After Days".
        /// </summary>
        private static int _daysToKeepFile_ZaltevelScanback = 180;

        [DefaultValue(180)]
        [Category("Files")]
        [DisplayName("Scanback Purge After Days")]
        [Description("The number of days of scanback files to retain")]
        public static int DaysToKeepFile_ZaltevelScanback
        {
            get => _daysToKeepFile_ZaltevelScanback;
            set => _daysToKeepFile_ZaltevelScanback = value;
        }

        #endregion

        #region HQ Export

        /// <summary>
        /// Flag for HQ export files, which the description calls maintenance files transmitted by
        /// HQ. HQ import files have their own flag below.
        /// </summary>
        private static bool _doPurgeFile_HqExport = true;

        [DefaultValue(true)]
        [Category("Files")]
        [DisplayName("HQ Export Purge")]
        public static bool DoPurgeFile_HqExport
        {
            get => _doPurgeFile_HqExport;
            set => _doPurgeFile_HqExport = value;
        }

        /// <summary>
        /// Default of 180 days for HQ transmitted maintenance files.
        /// </summary>
        private static int _daysToKeepFile_HqExport = 180;

        [DefaultValue(180)]
        [Category("Files")]
        [DisplayName("HQ Export Purge After Days")]
        [Description("The number of days of HQ transmitted maintenance files to retain")]
        public static int DaysToKeepFile_HqExport
        {
            get => _daysToKeepFile_HqExport;
            set => _daysToKeepFile_HqExport = value;
        }

        #endregion

        #region HQ Import

        /// <summary>
        /// Flag for maintenance files received by HQ. It is kept separate from the HQ export flag
        /// so the two directions can be purged independently.
        /// </summary>
        private static bool _doPurgeFile_HqImport = true;

        [DefaultValue(true)]
        [Category("Files")]
        [DisplayName("HQ Import Purge")]
        public static bool DoPurgeFile_HqImport
        {
            get => _doPurgeFile_HqImport;
            set => _doPurgeFile_HqImport = value;
        }

        /// <summary>
        /// Retention for HQ received maintenance files, 180 days by default.
        /// </summary>
        private static int _daysToKeepFile_HqImport = 180;

        [DefaultValue(180)]
        [Category("Files")]
        [DisplayName("HQ Import Purge After Days")]
        [Description("The number of days of HQ received maintenance files to retain")]
        public static int DaysToKeepFile_HqImport
        {
            get => _daysToKeepFile_HqImport;
            set => _daysToKeepFile_HqImport = value;
        }

        #endregion

        #region Store Export

        /// <summary>
        /// Flag for store export files. The description calls these CS transmitted maintenance
        /// files.
        /// </summary>
        private static bool _doPurgeFile_StoreExport = true;

        [DefaultValue(true)]
        [Category("Files")]
        [DisplayName("Store Export Purge")]
        public static bool DoPurgeFile_StoreExport
        {
            get => _doPurgeFile_StoreExport;
            set => _doPurgeFile_StoreExport = value;
        }

        /// <summary>
        /// Default of 180 days for CS transmitted maintenance files.
        /// </summary>
        private static int _daysToKeepFile_StoreExport = 180;

        [DefaultValue(180)]
        [Category("Files")]
        [DisplayName("Store Export Purge After Days")]
        [Description("The number of days of CS transmitted maintenance files to retain")]
        public static int DaysToKeepFile_StoreExport
        {
            get => _daysToKeepFile_StoreExport;
            set => _daysToKeepFile_StoreExport = value;
        }

        #endregion

        #region Store Import

        /// <summary>
        /// Flag for store import files, the CS received maintenance files.
        /// </summary>
        private static bool _doPurgeFile_StoreImport = true;

        [DefaultValue(true)]
        [Category("Files")]
        [DisplayName("Store Import Purge")]
        public static bool DoPurgeFile_StoreImport
        {
            get => _doPurgeFile_StoreImport;
            set => _doPurgeFile_StoreImport = value;
        }

        /// <summary>
        /// Retention for CS received maintenance files, 180 days by default.
        /// </summary>
        private static int _daysToKeepFile_StoreImport = 180;

        [DefaultValue(180)]
        [Category("Files")]
        [DisplayName("Store Import Purge After Days")]
        [Description("The number of days of CS received maintenance files to retain")]
        public static int DaysToKeepFile_StoreImport
        {
            get => _daysToKeepFile_StoreImport;
            set => _daysToKeepFile_StoreImport = value;
        }

        #endregion

        #region Labor Punches

        /// <summary>
        /// File purge switch for labor punches. Its editor label adds "File" to tell it apart from
        /// the "Labor Punch Purge" database setting.
        /// </summary>
        private static bool _doPurgeFile_LaborPunches = true;

        [DefaultValue(true)]
        [Category("Files")]
        [DisplayName("Labor Punch File Purge")]
        public static bool DoPurgeFile_LaborPunches
        {
            get => _doPurgeFile_LaborPunches;
            set => _doPurgeFile_LaborPunches = value;
        }

        /// <summary>
        /// Retention for labor punch files, separate from the DaysToKeepDb_LaborPunches value even
        /// though both default to 180.
        /// </summary>
        private static int _daysToKeepFile_LaborPunches = 180;

        [DefaultValue(180)]
        [Category("Files")]
        [DisplayName("Labor Punch File Purge After Days")]
        [Description("The number of days of labor punch files to retain")]
        public static int DaysToKeepFile_LaborPunches
        {
            get => _daysToKeepFile_LaborPunches;
            set => _daysToKeepFile_LaborPunches = value;
        }

        #endregion

        #region Labor Schedule

        /// <summary>
        /// File purge switch for labor schedules, labelled "Labor Schedule File Purge" to
        /// distinguish it from the database entry of the same name.
        /// </summary>
        private static bool _doPurgeFile_LaborSchedules = true;

        [DefaultValue(true)]
        [Category("Files")]
        [DisplayName("Labor Schedule File Purge")]
        public static bool DoPurgeFile_LaborSchedules
        {
            get => _doPurgeFile_LaborSchedules;
            set => _doPurgeFile_LaborSchedules = value;
        }

        /// <summary>
        /// Default of 180 days for labor schedule files.
        /// </summary>
        private static int _daysToKeepFile_LaborSchedules = 180;

        [DefaultValue(180)]
        [Category("Files")]
        [DisplayName("Labor Schedule File Purge After Days")]
        [Description("The number of days of labor schedule files to retain")]
        public static int DaysToKeepFile_LaborSchedules
        {
            get => _daysToKeepFile_LaborSchedules;
            set => _daysToKeepFile_LaborSchedules = value;
        }

        #endregion

        #region MEXR Extract

        /// <summary>
        /// Flag for MEXR Extract files. The member names spell it MexrExtract.
        /// </summary>
        private static bool _doPurgeFile_MexrExtract = true;

        [DefaultValue(true)]
        [Category("Files")]
        [DisplayName("MEXR Extract Purge")]
        public static bool DoPurgeFile_MexrExtract
        {
            get => _doPurgeFile_MexrExtract;
            set => _doPurgeFile_MexrExtract = value;
        }

        /// <summary>
        /// Retention for MEXR Extract files, 180 days by default.
        /// </summary>
        private static int _daysToKeepFile_MexrExtract = 180;

        [DefaultValue(180)]
        [Category("Files")]
        [DisplayName("MEXR Extract Purge After Days")]
        [Description("The number of days of MEXR Extract files to retain")]
        public static int DaysToKeepFile_MexrExtract
        {
            get => _daysToKeepFile_MexrExtract;
            set => _daysToKeepFile_MexrExtract = value;
        }

        #endregion

        #region Price Batch RCP Export

        /// <summary>
        /// Flag for price batch RCP export files. This file setting is independent of the database
        /// price batch switches.
        /// </summary>
        private static bool _doPurgeFile_PriceBatchRCP = true;

        [DefaultValue(true)]
        [Category("Files")]
        [DisplayName("Price Batch RCP Export Purge")]
        public static bool DoPurgeFile_PriceBatchRCP
        {
            get => _doPurgeFile_PriceBatchRCP;
            set => _doPurgeFile_PriceBatchRCP = value;
        }

        /// <summary>
        /// Default of 180 days for Price Batch RCP Export files. The value stays the same even if
        /// database price batch retention changes.
        /// </summary>
        private static int _daysToKeepFile_PriceBatchRCP = 180;

        [DefaultValue(180)]
        [Category("Files")]
        [DisplayName("Price Batch RCP Export Purge After Days")]
        [Description("The number of days of Price Batch RCP Export files to retain")]
        public static int DaysToKeepFile_PriceBatchRCP
        {
            get => _daysToKeepFile_PriceBatchRCP;
            set => _daysToKeepFile_PriceBatchRCP = value;
        }

        #endregion

        #region Dw Load

        /// <summary>
        /// Flag for DwLoad zip archives, labelled "DwLoad Purge" without a space.
        /// </summary>
        private static bool _doPurgeFile_DwLoad = true;

        [DefaultValue(true)]
        [Category("Files")]
        [DisplayName("DwLoad Purge")]
        public static bool DoPurgeFile_DwLoad
        {
            get => _doPurgeFile_DwLoad;
            set => _doPurgeFile_DwLoad = value;
        }

        /// <summary>
        /// Defaults to 30 days, the shortest retention in this class and one sixth of the usual
        /// 180. With defaults, DwLoad zip archives are therefore cleared far sooner than any other
        /// file kind.
        /// </summary>
        private static int _daysToKeepFile_DwLoad = 30;

        /// <summary>
        /// DefaultValue(30) must stay equal to the initializer above so that a reset in an editor
        /// restores the same value a new process starts with.
        /// </summary>
        [DefaultValue(30)]
        [Category("Files")]
        [DisplayName("DwLoad Purge After Days")]
        [Description("The number of days of DwLoad zip archives to retain")]
        public static int DaysToKeepFile_DwLoad
        {
            get => _daysToKeepFile_DwLoad;
            set => _daysToKeepFile_DwLoad = value;
        }

        #endregion

        #endregion
    }
}
