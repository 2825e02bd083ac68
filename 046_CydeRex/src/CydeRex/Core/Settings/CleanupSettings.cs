#region Referenced namespaces

using System;
using System.ComponentModel;
using WELVANIX.Framework;

#endregion

namespace CydeRex.Core.Settings
{
    /// <summary>
    ///  Defines HQ End of Day Cleanup options
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(CleanupSettings))]
    [DisplayName( "{End-of-Day Cleanup}" )]
    [PropertySet( PropertySetScope.System, PropertySetStorageType.Database )]
    public class CleanupSettings : ApplicationOptions
    {
        #region database cleanup settings

        ////////////////////////////////
        // Database Cleanup Settings  //
        ////////////////////////////////
        private bool _doPurgeDb_Audit = true;
        /// <summary>
        /// Gets or sets whether to purge audit table
        /// </summary>
        [DefaultValue( true )]
        [DisplayName( "Audit" )]
        [Category( "CydeRex Db Cleanup" )]
        public bool DoPurgeDb_Audit
        {
            // Each purge flag is paired with the retention count that follows it. The count is
            // only meaningful while the flag is true.
            get { return _doPurgeDb_Audit; }
            set { _doPurgeDb_Audit = value; }
        }
        /// <summary>
        /// The unit here is years, not days, unlike most of the retention values in this class. A
        /// value of 99 keeps 99 years of audit rows, so by default this purge removes almost
        /// nothing even though it is switched on.
        /// </summary>
        private int _yearsToKeepDb_Audit = 99;
        /// <summary>
        /// Gets or sets the number of years of audit to persist
        /// </summary>
        [DefaultValue( 99 )]
        [DisplayName( "Audit Years To Keep" )]
        [Category( "CydeRex Db Cleanup" )]
        [Description( "The number of YEARS of Audit data to retain in the db" )]
        public int YearsToKeepDb_Audit
        {
            get { return _yearsToKeepDb_Audit; }
            // The value is stored exactly as entered. Zero or a negative number of years is not
            // rejected here.
            set { _yearsToKeepDb_Audit = value; }
        }

        /// <summary>
        /// Every default in this class is given twice, once in the field initializer and once in
        /// the DefaultValue attribute. Both copies must be edited together.
        /// </summary>
        private bool _doPurgeDb_ExceptionLog = true;
        /// <summary>
        /// Gets or sets whether to purge sgn_error_log table
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Exception Log Purge")]
        [Category("CydeRex Db Cleanup")]
        public bool DoPurgeDb_ExceptionLog
        {
            get { return _doPurgeDb_ExceptionLog; }
            set { _doPurgeDb_ExceptionLog = value; }
        }
        /// <summary>
        /// The DefaultValue attribute below records 180 days, the same as this initializer.
        /// </summary>
        private int _daysToKeepDb_ExceptionLog= 180;
        /// <summary>
        /// Gets or sets the number of days of exception logs to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Exception Log Purge After Days")]
        [Category("CydeRex Db Cleanup")]
        [Description("The number of days of ErrorLog data to retain in the db")]
        public int DaysToKeepDb_ExceptionLog
        {
            get { return _daysToKeepDb_ExceptionLog; }
            set { _daysToKeepDb_ExceptionLog = value; }
        }

        /// <summary>
        /// The purge flag for DSD invoices defaults to true. This matches the DefaultValue
        /// attribute so the grid does not flag it as changed.
        /// </summary>
        private bool _doPurgeDb_DsdInvoices = true;
        /// <summary>
        /// Gets or sets whether to purge DSD Invoice tables
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("DSD Invoice Purge")]
        [Category("CydeRex Db Cleanup")]
        public bool DoPurgeDb_DsdInvoices
        {
            get { return _doPurgeDb_DsdInvoices; }
            set { _doPurgeDb_DsdInvoices = value; }
        }
        /// <summary>
        /// The count is in days. Its summary limits it to closed invoice headers, so open invoices
        /// are outside this retention.
        /// </summary>
        private int _daysToKeepDb_DsdInvoices = 180;
        /// <summary>
        /// Gets or sets the number of days of closed DSD invoice headers to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("DSD Invoice Purge After Days")]
        [Category("CydeRex Db Cleanup")]
        [Description("The number of days of closed invoice data to retain in the db")]
        public int DaysToKeepDb_DsdInvoices
        {
            get { return _daysToKeepDb_DsdInvoices; }
            set { _daysToKeepDb_DsdInvoices = value; }
        }

        /// <summary>
        /// This flag switches the inventory batch purge on or off independently of its day count.
        /// </summary>
        private bool _doPurgeDb_InventoryBatch = true;
        /// <summary>
        /// Gets or sets whether to purge Inventory Batch tables
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Inventory Batch Purge")]
        [Category("CydeRex Db Cleanup")]
        public bool DoPurgeDb_InventoryBatch
        {
            get { return _doPurgeDb_InventoryBatch; }
            set { _doPurgeDb_InventoryBatch = value; }
        }
        /// <summary>
        /// The count is in days of polled inventory batches. The default of 180 is repeated in the
        /// DefaultValue attribute.
        /// </summary>
        private int _daysToKeepDb_InventoryBatches = 180;
        /// <summary>
        /// Gets or sets the number of days of old polled inventory batches to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Inventory Batch Purge After Days")]
        [Category("CydeRex Db Cleanup")]
        [Description("The number of days of polled inventory batch data to retain in the db")]
        public int DaysToKeepDb_InventoryBatches
        {
            get { return _daysToKeepDb_InventoryBatches; }
            set { _daysToKeepDb_InventoryBatches = value; }
        }

        /// <summary>
        /// This flag defaults to true, matching the DefaultValue attribute.
        /// </summary>
        private bool _doPurgeDb_Orders = true;
        /// <summary>
        /// Gets or sets whether to purge Orders tables
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Order Purge")]
        [Category("CydeRex Db Cleanup")]
        public bool DoPurgeDb_Orders
        {
            get { return _doPurgeDb_Orders; }
            set { _doPurgeDb_Orders = value; }
        }
        /// <summary>
        /// The count is in days. Per the summary, it applies to sent order transactions only.
        /// </summary>
        private int _daysToKeepDb_Orders = 180;
        /// <summary>
        /// Gets or sets the number of days of sent Orders transactions to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Order Purge After Days")]
        [Category("CydeRex Db Cleanup")]
        [Description("The number of days of sent order data to retain in the db")]
        public int DaysToKeepDb_Orders
        {
            get { return _daysToKeepDb_Orders; }
            set { _daysToKeepDb_Orders = value; }
        }

        /// <summary>
        /// This flag governs the POS history tables and is independent of the POS day count below.
        /// </summary>
        private bool _doPurgeDb_PosHistory = true;
        /// <summary>
        /// Gets or sets whether to purge the POS history tables
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("POS History Purge")]
        [Category("CydeRex Db Cleanup")]
        public bool DoPurgeDb_PosHistory
        {
            get { return _doPurgeDb_PosHistory; }
            set { _doPurgeDb_PosHistory = value; }
        }
        /// <summary>
        /// The count is in days of sent POS batch header records. The default of 180 is mirrored in
        /// the DefaultValue attribute.
        /// </summary>
        private int _daysToKeepDb_PosHistory = 180;
        /// <summary>
        /// Gets or sets the number of days of sent POS Batch ready header records to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("POS History Purge After Days")]
        [Category("CydeRex Db Cleanup")]
        [Description("The number of days of sent POS data to retain in the db")]
        public int DaysToKeepDb_PosHistory
        {
            get { return _daysToKeepDb_PosHistory; }
            set { _daysToKeepDb_PosHistory = value; }
        }

        /// <summary>
        /// This flag covers the product_audit table and defaults to true.
        /// </summary>
        private bool _doPurgeDb_ProductAudit = true;
        /// <summary>
        /// Gets or sets whether to purge product_audit table
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("ProductAudit")]
        [Category("CydeRex Db Cleanup")]
        public bool DoPurgeDb_ProductAudit
        {
            get { return _doPurgeDb_ProductAudit; }
            set { _doPurgeDb_ProductAudit = value; }
        }
        /// <summary>
        /// Like the audit setting, this is counted in years. The default of 99 matches the
        /// DefaultValue attribute and keeps product audit rows for 99 years unless an administrator
        /// lowers it.
        /// </summary>
        private int _yearsToKeepDb_ProductAudit = 99;
        /// <summary>
        /// Gets or sets the number of years of product audit to persist
        /// </summary>
        [DefaultValue(99)]
        [DisplayName("ProductAudit Years To Keep")]
        [Category("CydeRex Db Cleanup")]
        [Description("The number of YEARS of ProductAudit data to retain in the db")]
        public int YearsToKeepDb_ProductAudit
        {
            get { return _yearsToKeepDb_ProductAudit; }
            set { _yearsToKeepDb_ProductAudit = value; }
        }

        /// <summary>
        /// Per the summary, this purge applies to batch ids starting with Z. The cost change and
        /// allowance flags cover other prefixes of the same batch tables.
        /// </summary>
        private bool _doPurgeDb_LabelSignBatch = true;
        /// <summary>
        /// Gets or sets whether to purge Batch tables for batch ids starting with Z
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Label/Sign Batch Purge")]
        [Category("CydeRex Db Cleanup")]
        public bool DoPurgeDb_LabelSignBatch
        {
            get { return _doPurgeDb_LabelSignBatch; }
            set { _doPurgeDb_LabelSignBatch = value; }
        }
        /// <summary>
        /// The count is in days of label and sign batch headers. Its default of 180 matches the
        /// attribute.
        /// </summary>
        private int _daysToKeepDb_LabelSignBatches = 180;
        /// <summary>
        /// Gets or sets the number of days of product old label/sign batch header records to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Label/Sign Batch Purge After Days")]
        [Category("CydeRex Db Cleanup")]
        [Description("The number of days of label/sign batch data to retain in the db")]
        public int DaysToKeepDb_LabelSignBatches
        {
            get { return _daysToKeepDb_LabelSignBatches; }
            set { _daysToKeepDb_LabelSignBatches = value; }
        }

        /// <summary>
        /// Per the summary, this purge targets batch ids starting with W in the shared batch
        /// tables.
        /// </summary>
        private bool _doPurgeDb_CostChange = true;
        /// <summary>
        /// Gets or sets whether to purge Batch tables for batch ids starting with W
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Cost Change Purge")]
        [Category("CydeRex Db Cleanup")]
        public bool DoPurgeDb_CostChange
        {
            get { return _doPurgeDb_CostChange; }
            set { _doPurgeDb_CostChange = value; }
        }
        /// <summary>
        /// The count is in days of cost change batch headers, 180 by default.
        /// </summary>
        private int _daysToKeepDb_CostChanges = 180;
        /// <summary>
        /// Gets or sets the number of days of cost change batch header records to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Cost Change Purge After Days")]
        [Category("CydeRex Db Cleanup")]
        [Description("The number of days of cost change batch data to retain in the db")]
        public int DaysToKeepDb_CostChanges
        {
            get { return _daysToKeepDb_CostChanges; }
            set { _daysToKeepDb_CostChanges = value; }
        }

        private bool _doPurgeDb_Allowance = true;
        /// <summary>
        /// Gets or sets whether to purge Batch tables for batch ids starting with I
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Allowance Purge")]
        [Category("CydeRex Db Cleanup")]
        public bool DoPurgeDb_Allowance
        {
            get { return _doPurgeDb_Allowance; }
            set { _doPurgeDb_Allowance = value; }
        }
        /// <summary>
        /// The count is in days. Per the summary, it applies to expired allowance batch headers.
        /// </summary>
        private int _daysToKeepDb_Allowances = 180;
        /// <summary>
        /// Gets or sets the number of days of expired allowance batch header records to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Allowance Purge After Days")]
        [Category("CydeRex Db Cleanup")]
        [Description("The number of days of expired allowance batch data to retain in the db")]
        public int DaysToKeepDb_Allowances
        {
            get { return _daysToKeepDb_Allowances; }
            set { _daysToKeepDb_Allowances = value; }
        }

        /// <summary>
        /// This flag covers the C3 ad batch tables and defaults to true.
        /// </summary>
        private bool _doPurgeDb_C3Ad = true;
        /// <summary>
        /// Gets or sets whether to purge C3 ad batch tables
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("C3 Ad Purge")]
        [Category("CydeRex Db Cleanup")]
        public bool DoPurgeDb_C3Ad
        {
            get { return _doPurgeDb_C3Ad; }
            set { _doPurgeDb_C3Ad = value; }
        }
        /// <summary>
        /// The count is in days of ended C3 ad batches, 180 by default.
        /// </summary>
        private int _daysToKeepDb_C3AdBatches = 180;
        /// <summary>
        /// Gets or sets the number of days of C3AdBatch batches to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("C3 Ad Purge After Days")]
        [Category("CydeRex Db Cleanup")]
        [Description("The number of days of ended C3 ad batch data to retain in the db")]
        public int DaysToKeepDb_C3AdBatches
        {
            get { return _daysToKeepDb_C3AdBatches; }
            set { _daysToKeepDb_C3AdBatches = value; }
        }

        /// <summary>
        /// When this is true, the price batch purge runs, and the recoverable-delete flag below
        /// decides how the rows are removed.
        /// </summary>
        private bool _doPurgeDb_PriceBatch = true;
        /// <summary>
        /// Gets or sets whether to purge price batch tables
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Price Batch Purge")]
        [Category("CydeRex Db Cleanup")]
        public bool DoPurgeDb_PriceBatch
        {
            get { return _doPurgeDb_PriceBatch; }
            set { _doPurgeDb_PriceBatch = value; }
        }
        /// <summary>
        /// The count is in days of old price batch headers. It is counted before any recoverable
        /// copy starts its own retention.
        /// </summary>
        private int _daysToKeepDb_PriceBatches = 180;
        /// <summary>
        /// Gets or sets the number of days of old price batch headers to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Price Batch Purge After Days")]
        [Category("CydeRex Db Cleanup")]
        [Description("The number of days of price batch data to retain in the db")]
        public int DaysToKeepDb_PriceBatches
        {
            get { return _daysToKeepDb_PriceBatches; }
            set { _daysToKeepDb_PriceBatches = value; }
        }

        /// <summary>
        /// This flag does not decide whether price batches are purged; the price batch purge flag
        /// does that. It only chooses how they are purged. When it is true, purged price batches
        /// are kept in a recoverable deleted state. Those rows are then removed later under the
        /// deleted price batch purge setting.
        /// </summary>
        private bool _doPurgeDb_PriceBatch_SaveForUndelete = true;
        /// <summary>
        /// Gets or sets whether to mark price batch tables deleted (recoverable) or actually delete
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Delete Price Batches as Recoverable")]
        [Category("CydeRex Db Cleanup")]
        [Description("Set to 'true' to save price batch data as recoverable when deleting")]
        public bool DoPurgeDb_PriceBatch_SaveForUndelete
        {
            get { return _doPurgeDb_PriceBatch_SaveForUndelete; }
            set { _doPurgeDb_PriceBatch_SaveForUndelete = value; }
        }

        /// <summary>
        /// This flag controls the second stage: removing price batches previously saved as
        /// recoverable.
        /// </summary>
        private bool _doPurgeDb_Deleted_PriceBatch = true;
        /// <summary>
        /// Gets or sets whether to purge deleted price batch tables
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Deleted Price Batch Purge")]
        [Category("CydeRex Db Cleanup")]
        public bool DoPurgeDb_Deleted_PriceBatch
        {
            get { return _doPurgeDb_Deleted_PriceBatch; }
            set { _doPurgeDb_Deleted_PriceBatch = value; }
        }
        /// <summary>
        /// The default of 210 days is longer than the 180-day price batch retention. A batch that
        /// is purged as recoverable therefore stays restorable for a further 210 days. The field
        /// initializer and the DefaultValue attribute must both change together.
        /// </summary>
        private int _daysToKeepDb_Deleted_PriceBatches = 210;
        /// <summary>
        /// Gets or sets the number of days of deleted price batch (recoverable) headers to persist
        /// </summary>
        [DefaultValue(210)]
        [DisplayName("Deleted Price Batch Purge After Days")]
        [Category("CydeRex Db Cleanup")]
        [Description("The number of days of deleted price batch data to retain in the db so that it may be recovered")]
        public int DaysToKeepDb_Deleted_PriceBatches
        {
            get { return _daysToKeepDb_Deleted_PriceBatches; }
            set { _daysToKeepDb_Deleted_PriceBatches = value; }
        }

        /// <summary>
        /// Per the summary, this purge applies to maint queue ids starting with Z.
        /// </summary>
        private bool _doPurgeDb_MaintQueue = true;
        /// <summary>
        /// Gets or sets whether to purge Maint Queue tables for queue ids starting with Z
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Maint Queue Purge")]
        [Category("CydeRex Db Cleanup")]
        public bool DoPurgeDb_MaintQueue
        {
            get { return _doPurgeDb_MaintQueue; }
            set { _doPurgeDb_MaintQueue = value; }
        }
        /// <summary>
        /// The count is in days of maint queue records, with a default of 180 matching the
        /// attribute.
        /// </summary>
        private int _daysToKeepDb_MaintQueue = 180;
        /// <summary>
        /// Gets or sets the number of days of MaintQueue records to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Maint Queue Purge After Days")]
        [Category("CydeRex Db Cleanup")]
        [Description("The number of days of ended C3 ad batch data to retain in the db")]
        public int DaysToKeepDb_MaintQueue
        {
            get { return _daysToKeepDb_MaintQueue; }
            set { _daysToKeepDb_MaintQueue = value; }
        }

        /// <summary>
        /// The property name and the display name differ. Persisted data and code use the property
        /// name, so renaming it affects both.
        /// </summary>
        private bool _doPurgeDb_ZaltevelHostFeed = true;
        /// <summary>
        /// Gets or sets whether to purge price feed tables
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Lakeside Host Feed Purge")]
        [Category("CydeRex Db Cleanup")]
        public bool DoPurgeDb_ZaltevelHostFeed
        {
            get { return _doPurgeDb_ZaltevelHostFeed; }
            set { _doPurgeDb_ZaltevelHostFeed = value; }
        }
        /// <summary>
        /// The count is in days of price feed records, 180 by default.
        /// </summary>
        private int _daysToKeepDb_ZaltevelHostFeed = 180;
        /// <summary>
        /// Gets or sets the number of days of old price feed records to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Lakeside Host Feed Purge After Days")]
        [Category("CydeRex Db Cleanup")]
        [Description("The number of days of SIL data to retain in the db")]
        public int DaysToKeepDb_ZaltevelHostFeed
        {
            get { return _daysToKeepDb_ZaltevelHostFeed; }
            set { _daysToKeepDb_ZaltevelHostFeed = value; }
        }

        /// <summary>
        /// This flag covers the MSRP batch tables and defaults to true.
        /// </summary>
        private bool _doPurgeDb_MsrpBatch = true;
        /// <summary>
        /// Gets or sets whether to purge MSRP batch tables
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("MSRP Batch Purge")]
        [Category("CydeRex Db Cleanup")]
        public bool DoPurgeDb_MsrpBatch
        {
            get { return _doPurgeDb_MsrpBatch; }
            set { _doPurgeDb_MsrpBatch = value; }
        }
        /// <summary>
        /// The count is in days of old MSRP batch headers.
        /// </summary>
        private int _daysToKeepDb_MsrpBatches = 180;
        /// <summary>
        /// Gets or sets the number of days of old MSRP batch headers to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("MSRP Batch Purge After Days")]
        [Category("CydeRex Db Cleanup")]
        [Description("The number of days of MSRP batch data to retain in the db")]
        public int DaysToKeepDb_MsrpBatches
        {
            get { return _daysToKeepDb_MsrpBatches; }
            set { _daysToKeepDb_MsrpBatches = value; }
        }

        /// <summary>
        /// This flag covers the supplier schedule table.
        /// </summary>
        private bool _doPurgeDb_SupplierSchedule = true;
        /// <summary>
        /// Gets or sets whether to purge supplier schedule table
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Supplier Schedule Purge")]
        [Category("CydeRex Db Cleanup")]
        public bool DoPurgeDb_SupplierSchedule
        {
            get { return _doPurgeDb_SupplierSchedule; }
            set { _doPurgeDb_SupplierSchedule = value; }
        }
        /// <summary>
        /// The count is in days of supplier schedule records.
        /// </summary>
        private int _daysToKeepDb_SupplierSchedule = 180;
        /// <summary>
        /// Gets or sets the number of days of old supplier schedule records to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Supplier Schedule Purge After Days")]
        [Category("CydeRex Db Cleanup")]
        [Description("The number of days of supplier schedule data to retain in the db")]
        public int DaysToKeepDb_SupplierSchedule
        {
            get { return _daysToKeepDb_SupplierSchedule; }
            set { _daysToKeepDb_SupplierSchedule = value; }
        }

        /// <summary>
        /// This flag covers the ad loss projection table.
        /// </summary>
        private bool _doPurgeDb_AdLossProjection = true;
        /// <summary>
        /// Gets or sets whether to purge ad loss projection table
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Ad Loss Projection Purge")]
        [Category("CydeRex Db Cleanup")]
        public bool DoPurgeDb_AdLossProjection
        {
            get { return _doPurgeDb_AdLossProjection; }
            set { _doPurgeDb_AdLossProjection = value; }
        }
        /// <summary>
        /// The count is in days of ad loss projection records.
        /// </summary>
        private int _daysToKeepDb_AdLossProjections = 180;
        /// <summary>
        /// Gets or sets the number of days of old ad loss projection records to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Ad Loss Projection Purge After Days")]
        [Category("CydeRex Db Cleanup")]
        [Description("The number of days of ad loss projection data to retain in the db")]
        public int DaysToKeepDb_AdLossProjections
        {
            get { return _daysToKeepDb_AdLossProjections; }
            set { _daysToKeepDb_AdLossProjections = value; }
        }

        /// <summary>
        /// This flag covers the product cost adjustment table. It is shown in the grid as the cost
        /// adjustment purge.
        /// </summary>
        private bool _doPurgeDb_ProductCostAdjustment = true;
        /// <summary>
        /// Gets or sets whether to purge product cost adjustment table
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Cost Adjustment Purge")]
        [Category("CydeRex Db Cleanup")]
        public bool DoPurgeDb_ProductCostAdjustment
        {
            get { return _doPurgeDb_ProductCostAdjustment; }
            set { _doPurgeDb_ProductCostAdjustment = value; }
        }
        /// <summary>
        /// The count is in days of product cost adjustment records.
        /// </summary>
        private int _daysToKeepDb_ProductCostAdjustments = 180;
        /// <summary>
        /// Gets or sets the number of days of old product cost adjustment records to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Cost Adjustment Purge After Days")]
        [Category("CydeRex Db Cleanup")]
        [Description("The number of days of product cost adjustment data to retain in the db")]
        public int DaysToKeepDb_ProductCostAdjustments
        {
            get { return _daysToKeepDb_ProductCostAdjustments; }
            set { _daysToKeepDb_ProductCostAdjustments = value; }
        }


        //////////////////////////////////////
        // DW Database Cleanup Settings     //
        //////////////////////////////////////

        private bool _doPurgeDb_S3MessageLog = true;
        /// <summary>
        /// Gets or sets whether to purge s3 message log table
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Message Log Purge")]
        [Category("CydeRexDw Db Cleanup")]
        public bool DoPurgeDb_S3MessageLog
        {
            // From here on, the settings are grouped under the data warehouse category in the
            // grid. They are still stored on this same object.
            get { return _doPurgeDb_S3MessageLog; }
            set { _doPurgeDb_S3MessageLog = value; }
        }
        /// <summary>
        /// The count is in days of s3_message_log rows.
        /// </summary>
        private int _daysToKeepDb_S3MessageLog = 180;
        /// <summary>
        /// Gets or sets the number of days of s3 message log records to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Message Log Purge After Days")]
        [Category("CydeRexDw Db Cleanup")]
        [Description("The number of days of s3_message_log data to retain in the db")]
        public int DaysToKeepDb_S3MessageLog
        {
            get { return _daysToKeepDb_S3MessageLog; }
            set { _daysToKeepDb_S3MessageLog = value; }
        }

        /// <summary>
        /// This flag covers the audit dupe primary table in the warehouse group.
        /// </summary>
        private bool _doPurgeDb_AuditDupePrimary = true;
        /// <summary>
        /// Gets or sets whether to purge audit dupe primary table
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Audit Dupe Primary Purge")]
        [Category("CydeRexDw Db Cleanup")]
        public bool DoPurgeDb_AuditDupePrimary
        {
            get { return _doPurgeDb_AuditDupePrimary; }
            set { _doPurgeDb_AuditDupePrimary = value; }
        }
        /// <summary>
        /// The count is in days of audit_dupe_primary rows.
        /// </summary>
        private int _daysToKeepDb_AuditDupePrimary = 180;
        /// <summary>
        /// Gets or sets the number of days of audit dupe primary records to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Audit Dupe Primary Purge After Days")]
        [Category("CydeRexDw Db Cleanup")]
        [Description("The number of days of audit_dupe_primary data to retain in the db")]
        public int DaysToKeepDb_AuditDupePrimary
        {
            get { return _daysToKeepDb_AuditDupePrimary; }
            set { _daysToKeepDb_AuditDupePrimary = value; }
        }

        /// <summary>
        /// This flag covers the audit not-on-file table.
        /// </summary>
        private bool _doPurgeDb_AuditNOF = true;
        /// <summary>
        /// Gets or sets whether to purge audit NOF table
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Audit NOF Purge")]
        [Category("CydeRexDw Db Cleanup")]
        public bool DoPurgeDb_AuditNOF
        {
            get { return _doPurgeDb_AuditNOF; }
            set { _doPurgeDb_AuditNOF = value; }
        }
        /// <summary>
        /// The count is in days of audit_not_on_file rows.
        /// </summary>
        private int _daysToKeepDb_AuditNOF = 180;
        /// <summary>
        /// Gets or sets the number of days of audit NOF records to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Audit NOF Purge After Days")]
        [Category("CydeRexDw Db Cleanup")]
        [Description("The number of days of audit_not_on_file data to retain in the db")]
        public int DaysToKeepDb_AuditNOF
        {
            get { return _daysToKeepDb_AuditNOF; }
            set { _daysToKeepDb_AuditNOF = value; }
        }

        /// <summary>
        /// This flag covers the item_selling_dept_history table.
        /// </summary>
        private bool _doPurgeDb_ItemSellingDepartmentHistory = true;
        /// <summary>
        /// Gets or sets whether to purge item_selling_dept_history table
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Item Selling Department History Purge")]
        [Category("CydeRexDw Db Cleanup")]
        public bool DoPurgeDb_ItemSellingDepartmentHistory
        {
            get { return _doPurgeDb_ItemSellingDepartmentHistory; }
            set { _doPurgeDb_ItemSellingDepartmentHistory = value; }
        }
        /// <summary>
        /// The count is in days of item_selling_dept_history rows.
        /// </summary>
        private int _daysToKeepDb_ItemSellingDepartmentHistory = 180;
        /// <summary>
        /// Gets or sets the number of days of item_selling_dept_history records to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Item Selling Department History Purge After Days")]
        [Category("CydeRexDw Db Cleanup")]
        [Description("The number of days of item_selling_dept_history data to retain in the db")]
        public int DaysToKeepDb_ItemSellingDepartmentHistory
        {
            get { return _daysToKeepDb_ItemSellingDepartmentHistory; }
            set { _daysToKeepDb_ItemSellingDepartmentHistory = value; }
        }

        /// <summary>
        /// This flag covers the item_not_in_db_history table.
        /// </summary>
        private bool _doPurgeDb_ItemNotInDb = true;
        /// <summary>
        /// Gets or sets whether to purge item_not_in_db_history table
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Item Not In Db Purge")]
        [Category("CydeRexDw Db Cleanup")]
        public bool DoPurgeDb_ItemNotInDb
        {
            get { return _doPurgeDb_ItemNotInDb; }
            set { _doPurgeDb_ItemNotInDb = value; }
        }
        /// <summary>
        /// The count is in days of item_not_in_db_history rows.
        /// </summary>
        private int _daysToKeepDb_ItemNotInDb = 180;
        /// <summary>
        /// Gets or sets the number of days of item_not_in_db_history records to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Item Not In Db Purge After Days")]
        [Category("CydeRexDw Db Cleanup")]
        [Description("The number of days of item_not_in_db_history data to retain in the db")]
        public int DaysToKeepDb_ItemNotInDb
        {
            get { return _daysToKeepDb_ItemNotInDb; }
            set { _daysToKeepDb_ItemNotInDb = value; }
        }

        /// <summary>
        /// This flag covers the hourly department sales fact table. Its retention default is longer
        /// than that of the other warehouse tables.
        /// </summary>
        private bool _doPurgeDb_HourlyDepartmentSalesFact = true;
        /// <summary>
        /// Gets or sets whether to purge the hourly department sales fact table
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Hourly Department Sales Purge")]
        [Category("CydeRexDw Db Cleanup")]
        public bool DoPurgeDb_HourlyDepartmentSalesFact
        {
            get { return _doPurgeDb_HourlyDepartmentSalesFact; }
            set { _doPurgeDb_HourlyDepartmentSalesFact = value; }
        }
        /// <summary>
        /// The initializer is written as 365 * 3, which is 1095, so it must stay equal to the
        /// literal in the DefaultValue attribute below. If the two drift apart, the property grid
        /// shows a freshly built instance as already changed from its default.
        /// </summary>
        private int _daysToKeepDb_HourlyDepartmentSalesFact = 365 * 3;
        /// <summary>
        /// Gets or sets the number of days of hourly department sales facts to persist
        /// </summary>
        [DefaultValue(1095)]
        [DisplayName("Hourly Department Sales Purge After Days")]
        [Category("CydeRexDw Db Cleanup")]
        [Description("The number of days of hourly_department_sales_fact data to retain in the db")]
        public int DaysToKeepDb_HourlyDepartmentSalesFact
        {
            get { return _daysToKeepDb_HourlyDepartmentSalesFact; }
            set { _daysToKeepDb_HourlyDepartmentSalesFact = value; }
        }

        /// <summary>
        /// This flag covers the LaborClockItem table. Labor punch files have their own separate
        /// flag under Files.
        /// </summary>
        private bool _doPurgeDb_LaborPunches = true;
        /// <summary>
        /// Gets or sets whether to purge LaborClockItem table
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Labor Punch Purge")]
        [Category("CydeRexDw Db Cleanup")]
        public bool DoPurgeDb_LaborPunches
        {
            get { return _doPurgeDb_LaborPunches; }
            set { _doPurgeDb_LaborPunches = value; }
        }
        /// <summary>
        /// The count is in days of LaborClockItem rows.
        /// </summary>
        private int _daysToKeepDb_LaborPunches = 180;
        /// <summary>
        /// Gets or sets the number of days of LaborClockItem records to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Labor Punch Purge After Days")]
        [Category("CydeRexDw Db Cleanup")]
        [Description("The number of days of LaborClockItem data to retain in the db")]
        public int DaysToKeepDb_LaborPunches
        {
            get { return _daysToKeepDb_LaborPunches; }
            set { _daysToKeepDb_LaborPunches = value; }
        }

        /// <summary>
        /// This flag covers the LaborScheduleItem table. It is separate from the labor schedule
        /// file purge.
        /// </summary>
        private bool _doPurgeDb_LaborSchedules = true;
        /// <summary>
        /// Gets or sets whether to purge the LaborScheduleItem table
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Labor Schedule Purge")]
        [Category("CydeRexDw Db Cleanup")]
        public bool DoPurgeDb_LaborSchedules
        {
            get { return _doPurgeDb_LaborSchedules; }
            set { _doPurgeDb_LaborSchedules = value; }
        }
        /// <summary>
        /// The count is in days of LaborScheduleItem rows.
        /// </summary>
        private int _daysToKeepDb_LaborSchedules = 180;
        /// <summary>
        /// Gets or sets the number of days of LaborScheduleItem records to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Labor Schedule Purge After Days")]
        [Category("CydeRexDw Db Cleanup")]
        [Description("The number of days of LaborScheduleItem data to retain in the db")]
        public int DaysToKeepDb_LaborSchedules
        {
            get { return _daysToKeepDb_LaborSchedules; }
            set { _daysToKeepDb_LaborSchedules = value; }
        }

        /// <summary>
        /// One flag covers both the hourly and the salary labor budgets.
        /// </summary>
        private bool _doPurgeDb_LaborBudgets = true;
        /// <summary>
        /// Gets or sets whether to purge the hourly and salary labor budgets
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Labor Budget Purge")]
        [Category("CydeRexDw Db Cleanup")]
        public bool DoPurgeDb_LaborBudgets
        {
            get { return _doPurgeDb_LaborBudgets; }
            set { _doPurgeDb_LaborBudgets = value; }
        }
        /// <summary>
        /// One count of days applies to both hourly and salary budget records.
        /// </summary>
        private int _daysToKeepDb_LaborBudgets = 180;
        /// <summary>
        /// Gets or sets the number of days of labor budget hourly and salary records to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Labor Budget Purge After Days")]
        [Category("CydeRexDw Db Cleanup")]
        [Description("The number of days of labor budget (hourly and salary) data to retain in the db")]
        public int DaysToKeepDb_LaborBudgets
        {
            get { return _daysToKeepDb_LaborBudgets; }
            set { _daysToKeepDb_LaborBudgets = value; }
        }

        #endregion database cleanup

        #region file system cleanup settings

        ////////////////////////////////
        // File System Cleanup Settings  //
        ////////////////////////////////

        private bool _doPurgeFile_ApplicationLog = true;
        /// <summary>
        /// Gets or sets whether to purge old application log files
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Application Log Purge")]
        [Category("Files")]
        public bool DoPurgeFile_ApplicationLog
        {
            // File settings are grouped under the Files category and are independent of the
            // database settings above.
            get { return _doPurgeFile_ApplicationLog; }
            set { _doPurgeFile_ApplicationLog = value; }
        }
        /// <summary>
        /// The count is in days of application log files.
        /// </summary>
        private int _daysToKeepFile_ApplicationLogs = 180;
        /// <summary>
        /// Gets or sets the number of days of application logs to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Application Log Purge After Days")]
        [Category("Files")]
        [Description("The number of days of application logs to retain")]
        public int DaysToKeepFile_ApplicationLogs
        {
            get { return _daysToKeepFile_ApplicationLogs; }
            set { _daysToKeepFile_ApplicationLogs = value; }
        }

        /// <summary>
        /// This flag covers files in ErrorLogs. Database error log rows are governed by the
        /// exception log purge instead.
        /// </summary>
        private bool _doPurgeFile_ErrorLog = true;
        /// <summary>
        /// Gets or sets whether to purge old error log files in ErrorLogs
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Error Log Purge")]
        [Category("Files")]
        public bool DoPurgeFile_ErrorLog
        {
            get { return _doPurgeFile_ErrorLog; }
            set { _doPurgeFile_ErrorLog = value; }
        }
        /// <summary>
        /// The count is in days of error log files.
        /// </summary>
        private int _daysToKeepFile_ErrorLogs = 180;
        /// <summary>
        /// Gets or sets the number of days of error logs to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Error Log Purge After Days")]
        [Category("Files")]
        [Description("The number of days of error logs to retain")]
        public int DaysToKeepFile_ErrorLogs
        {
            get { return _daysToKeepFile_ErrorLogs; }
            set { _daysToKeepFile_ErrorLogs = value; }
        }

        /// <summary>
        /// Per the summary, this single flag also covers the rpt_prc_log and rpt_prc_master tables,
        /// not only TLog files.
        /// </summary>
        private bool _doPurgeFile_TLog = true;
        /// <summary>
        /// Gets or sets whether to purge TLog files, rpt_prc_log table, and rpt_prc_master table
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("TLog Purge")]
        [Category("Files")]
        public bool DoPurgeFile_TLog
        {
            get { return _doPurgeFile_TLog; }
            set { _doPurgeFile_TLog = value; }
        }
        /// <summary>
        /// The same day count applies to TLog files and to the tables tied to them.
        /// </summary>
        private int _daysToKeepFile_TLogs = 180;
        /// <summary>
        /// Gets or sets the number of days of tlogs to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("TLog Purge After Days")]
        [Category("Files")]
        [Description("The number of days of tlogs to retain")]
        public int DaysToKeepFile_TLogs
        {
            get { return _daysToKeepFile_TLogs; }
            set { _daysToKeepFile_TLogs = value; }
        }

        /// <summary>
        /// This flag covers AP export files.
        /// </summary>
        private bool _doPurgeFile_APExport = true;
        /// <summary>
        /// Gets or sets whether to purge AP Export Files
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("AP Export Purge")]
        [Category("Files")]
        public bool DoPurgeFile_APExport
        {
            get { return _doPurgeFile_APExport; }
            set { _doPurgeFile_APExport = value; }
        }
        /// <summary>
        /// The count is in days of AP export files.
        /// </summary>
        private int _daysToKeepFile_APExport = 180;
        /// <summary>
        /// Gets or sets the number of days of AP Export files to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("AP Export Purge After Days")]
        [Category("Files")]
        [Description("The number of days of AP export files to retain")]
        public int DaysToKeepFile_APExport
        {
            get { return _daysToKeepFile_APExport; }
            set { _daysToKeepFile_APExport = value; }
        }

        /// <summary>
        /// This flag covers WIC APL files.
        /// </summary>
        private bool _doPurgeFile_WicApl = true;
        /// <summary>
        /// Gets or sets whether to purge WIC APL Files
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Wic APL Purge")]
        [Category("Files")]
        public bool DoPurgeFile_WicApl
        {
            get { return _doPurgeFile_WicApl; }
            set { _doPurgeFile_WicApl = value; }
        }
        /// <summary>
        /// The count is in days of WIC APL files.
        /// </summary>
        private int _daysToKeepFile_WicApl = 180;
        /// <summary>
        /// Gets or sets the number of days of WIC APL files to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Wic APL Purge After Days")]
        [Category("Files")]
        [Description("The number of days of wic apl files to retain")]
        public int DaysToKeepFile_WicApl
        {
            get { return _daysToKeepFile_WicApl; }
            set { _daysToKeepFile_WicApl = value; }
        }

        /// <summary>
        /// This flag covers supplier invoice files.
        /// </summary>
        private bool _doPurgeFile_ZaltevelInvoice = true;
        /// <summary>
        /// Gets or sets whether to purge supplier invoice files
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Lakeside Invoice Purge")]
        [Category("Files")]
        public bool DoPurgeFile_ZaltevelInvoice
        {
            get { return _doPurgeFile_ZaltevelInvoice; }
            set { _doPurgeFile_ZaltevelInvoice = value; }
        }
        /// <summary>
        /// The count is in days of supplier invoice files.
        /// </summary>
        private int _daysToKeepFile_ZaltevelInvoice = 180;
        /// <summary>
        /// Gets or sets the number of days of supplier invoice files to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Lakeside Invoice Purge After Days")]
        [Category("Files")]
        [Description("The number of days of Lakeside invoice files to retain")]
        public int DaysToKeepFile_ZaltevelInvoice
        {
            get { return _daysToKeepFile_ZaltevelInvoice; }
            set { _daysToKeepFile_ZaltevelInvoice = value; }
        }

        /// <summary>
        /// This flag covers host feed files. It is separate from the host feed table purge in the
        /// database group.
        /// </summary>
        private bool _doPurgeFile_ZaltevelHostFeed = true;
        /// <summary>
        /// Gets or sets whether to purge host feed files
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("HostProc Purge")]
        [Category("Files")]
        public bool DoPurgeFile_ZaltevelHostFeed
        {
            get { return _doPurgeFile_ZaltevelHostFeed; }
            set { _doPurgeFile_ZaltevelHostFeed = value; }
        }
        /// <summary>
        /// The count is in days of host feed files.
        /// </summary>
        private int _daysToKeepFile_ZaltevelHostFeed = 180;
        /// <summary>
        /// Gets or sets the number of days of host proc files to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("HostProc Purge After Days")]
        [Category("Files")]
        [Description("The number of days of Lakeside host feed files to retain")]
        public int DaysToKeepFile_ZaltevelHostFeed
        {
            get { return _daysToKeepFile_ZaltevelHostFeed; }
            set { _daysToKeepFile_ZaltevelHostFeed = value; }
        }

        /// <summary>
        /// This flag covers cross reference files.
        /// </summary>
        private bool _doPurgeFile_CrossReference = true;
        /// <summary>
        /// Gets or sets whether to purge Cross Reference files
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Cross Reference Purge")]
        [Category("Files")]
        public bool DoPurgeFile_CrossReference
        {
            get { return _doPurgeFile_CrossReference; }
            set { _doPurgeFile_CrossReference = value; }
        }
        /// <summary>
        /// The count is in days of cross reference files.
        /// </summary>
        private int _daysToKeepFile_CrossReference = 180;
        /// <summary>
        /// Gets or sets the number of days of Cross Reference files to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Cross Reference Purge After Days")]
        [Category("Files")]
        [Description("The number of days of cross reference files to retain")]
        public int DaysToKeepFile_CrossReference
        {
            get { return _daysToKeepFile_CrossReference; }
            set { _daysToKeepFile_CrossReference = value; }
        }

        /// <summary>
        /// This flag covers scanback files.
        /// </summary>
        private bool _doPurgeFile_ZaltevelScanback = true;
        /// <summary>
        /// Gets or sets whether to purge Scanback files
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Scanback Purge")]
        [Category("Files")]
        public bool DoPurgeFile_ZaltevelScanback
        {
            get { return _doPurgeFile_ZaltevelScanback; }
            set { _doPurgeFile_ZaltevelScanback = value; }
        }
        /// <summary>
        /// The count is in days of scanback files.
        /// </summary>
        private int _daysToKeepFile_ZaltevelScanback = 180;
        /// <summary>
        /// Gets or sets the number of days of Scanback files to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Scanback Purge After Days")]
        [Category("Files")]
        [Description("The number of days of scanback files to retain")]
        public int DaysToKeepFile_ZaltevelScanback
        {
            get { return _daysToKeepFile_ZaltevelScanback; }
            set { _daysToKeepFile_ZaltevelScanback = value; }
        }

        /// <summary>
        /// Per the summary, this purge acts on the bsp output archive. The store export purge acts
        /// on the cs output archive.
        /// </summary>
        private bool _doPurgeFile_HqExport = true;
        /// <summary>
        /// Gets or sets whether to purge sent maintenance files in the bsp output Archive
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("HQ Export Purge")]
        [Category("Files")]
        public bool DoPurgeFile_HqExport
        {
            get { return _doPurgeFile_HqExport; }
            set { _doPurgeFile_HqExport = value; }
        }
        /// <summary>
        /// The count is in days of HQ transmitted maintenance files.
        /// </summary>
        private int _daysToKeepFile_HqExport = 180;
        /// <summary>
        /// Gets or sets the number of days of maintenance Export files to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("HQ Export Purge After Days")]
        [Category("Files")]
        [Description("The number of days of HQ transmitted maintenance files to retain")]        
        public int DaysToKeepFile_HqExport
        {
            get { return _daysToKeepFile_HqExport; }
            set { _daysToKeepFile_HqExport = value; }
        }

        /// <summary>
        /// Per the summary, this purge acts on the bsp input archive.
        /// </summary>
        private bool _doPurgeFile_HqImport = true;
        /// <summary>
        /// Gets or sets whether to purge received maintenance files in the bsp input Archive
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("HQ Import Purge")]
        [Category("Files")]
        public bool DoPurgeFile_HqImport
        {
            get { return _doPurgeFile_HqImport; }
            set { _doPurgeFile_HqImport = value; }
        }
        /// <summary>
        /// The count is in days of HQ received maintenance files.
        /// </summary>
        private int _daysToKeepFile_HqImport = 180;
        /// <summary>
        /// Gets or sets the number of days of maintenance Import files to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("HQ Import Purge After Days")]
        [Category("Files")]
        [Description("The number of days of HQ received maintenance files to retain")]        
        public int DaysToKeepFile_HqImport
        {
            get { return _daysToKeepFile_HqImport; }
            set { _daysToKeepFile_HqImport = value; }
        }

        /// <summary>
        /// Per the summary, this purge acts on the cs output archive.
        /// </summary>
        private bool _doPurgeFile_StoreExport = true;
        /// <summary>
        /// Gets or sets whether to purge sent maintenance files in the cs output Archive
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Store Export Purge")]
        [Category("Files")]
        public bool DoPurgeFile_StoreExport
        {
            get { return _doPurgeFile_StoreExport; }
            set { _doPurgeFile_StoreExport = value; }
        }
        /// <summary>
        /// The count is in days of CS transmitted maintenance files.
        /// </summary>
        private int _daysToKeepFile_StoreExport = 180;
        /// <summary>
        /// Gets or sets the number of days of maintenance Export files to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Store Export Purge After Days")]
        [Category("Files")]
        [Description("The number of days of CS transmitted maintenance files to retain")]
        public int DaysToKeepFile_StoreExport
        {
            get { return _daysToKeepFile_StoreExport; }
            set { _daysToKeepFile_StoreExport = value; }
        }

        /// <summary>
        /// Per the summary, this purge acts on the cs input archive.
        /// </summary>
        private bool _doPurgeFile_StoreImport = true;
        /// <summary>
        /// Gets or sets whether to purge received maintenance files in the cs input Archive
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Store Import Purge")]
        [Category("Files")]
        public bool DoPurgeFile_StoreImport
        {
            get { return _doPurgeFile_StoreImport; }
            set { _doPurgeFile_StoreImport = value; }
        }
        /// <summary>
        /// The count is in days of CS received maintenance files.
        /// </summary>
        private int _daysToKeepFile_StoreImport = 180;
        /// <summary>
        /// Gets or sets the number of days of maintenance Import files to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Store Import Purge After Days")]
        [Category("Files")]
        [Description("The number of days of CS received maintenance files to retain")]
        public int DaysToKeepFile_StoreImport
        {
            get { return _daysToKeepFile_StoreImport; }
            set { _daysToKeepFile_StoreImport = value; }
        }

        /// <summary>
        /// This flag covers labor punch files only. Database punch rows have their own flag.
        /// </summary>
        private bool _doPurgeFile_LaborPunches = true;
        /// <summary>
        /// Gets or sets whether to purge labor punch files
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Labor Punch File Purge")]
        [Category("Files")]
        public bool DoPurgeFile_LaborPunches
        {
            get { return _doPurgeFile_LaborPunches; }
            set { _doPurgeFile_LaborPunches = value; }
        }
        /// <summary>
        /// The count is in days of labor punch files.
        /// </summary>
        private int _daysToKeepFile_LaborPunches = 180;
        /// <summary>
        /// Gets or sets the number of days of labor punch files to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Labor Punch File Purge After Days")]
        [Category("Files")]
        [Description("The number of days of labor punch files to retain")]
        public int DaysToKeepFile_LaborPunches
        {
            get { return _daysToKeepFile_LaborPunches; }
            set { _daysToKeepFile_LaborPunches = value; }
        }

        /// <summary>
        /// This flag covers labor schedule files only.
        /// </summary>
        private bool _doPurgeFile_LaborSchedules = true;
        /// <summary>
        /// Gets or sets whether to purge labor schedule Files
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Labor Schedule File Purge")]
        [Category("Files")]
        public bool DoPurgeFile_LaborSchedules
        {
            get { return _doPurgeFile_LaborSchedules; }
            set { _doPurgeFile_LaborSchedules = value; }
        }
        /// <summary>
        /// The count is in days of labor schedule files.
        /// </summary>
        private int _daysToKeepFile_LaborSchedules = 180;
        /// <summary>
        /// Gets or sets the number of days of labor schedule files to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Labor Schedule File Purge After Days")]
        [Category("Files")]
        [Description("The number of days of labor schedule files to retain")]
        public int DaysToKeepFile_LaborSchedules
        {
            get { return _daysToKeepFile_LaborSchedules; }
            set { _daysToKeepFile_LaborSchedules = value; }
        }

        /// <summary>
        /// This flag covers MEXR extract files.
        /// </summary>
        private bool _doPurgeFile_MexrExtract = true;
        /// <summary>
        /// Gets or sets whether to purge MEXR Extract files
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("MEXR Extract Purge")]
        [Category("Files")]
        public bool DoPurgeFile_MexrExtract
        {
            get { return _doPurgeFile_MexrExtract; }
            set { _doPurgeFile_MexrExtract = value; }
        }
        /// <summary>
        /// The count is in days of MEXR extract files.
        /// </summary>
        private int _daysToKeepFile_MexrExtract = 180;
        /// <summary>
        /// Gets or sets the number of days of MEXR Extract files to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("MEXR Extract Purge After Days")]
        [Category("Files")]
        [Description("The number of days of MEXR Extract files to retain")]
        public int DaysToKeepFile_MexrExtract
        {
            get { return _daysToKeepFile_MexrExtract; }
            set { _daysToKeepFile_MexrExtract = value; }
        }

        /// <summary>
        /// This flag covers price batch RCP export files. It is separate from the price batch table
        /// purge.
        /// </summary>
        private bool _doPurgeFile_PriceBatchRCP = true;
        /// <summary>
        /// Gets or sets whether to purge price batch RCP Export Files
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("Price Batch RCP Export Purge")]
        [Category("Files")]
        public bool DoPurgeFile_PriceBatchRCP
        {
            get { return _doPurgeFile_PriceBatchRCP; }
            set { _doPurgeFile_PriceBatchRCP = value; }
        }
        /// <summary>
        /// The count is in days of price batch RCP export files.
        /// </summary>
        private int _daysToKeepFile_PriceBatchRCP = 180;
        /// <summary>
        /// Gets or sets the number of days of Price Batch RCP Export files to persist
        /// </summary>
        [DefaultValue(180)]
        [DisplayName("Price Batch RCP Export Purge After Days")]
        [Category("Files")]
        [Description("The number of days of Price Batch RCP Export files to retain")]
        public int DaysToKeepFile_PriceBatchRCP
        {
            get { return _daysToKeepFile_PriceBatchRCP; }
            set { _daysToKeepFile_PriceBatchRCP = value; }
        }

        /// <summary>
        /// This flag covers DwLoad zip archives, which have the shortest default retention in this
        /// class.
        /// </summary>
        private bool _doPurgeFile_DwLoad = true;
        /// <summary>
        /// Gets or sets whether to purge DwLoad zip archives
        /// </summary>
        [DefaultValue(true)]
        [DisplayName("DwLoad Purge")]
        [Category("Files")]
        public bool DoPurgeFile_DwLoad
        {
            get { return _doPurgeFile_DwLoad; }
            // Setters throughout this class store the value as given. No range check is made, so
            // zero or negative retention counts are accepted and kept.
            set { _doPurgeFile_DwLoad = value; }
        }
        /// <summary>
        /// This is the only file retention here whose default is 30 days rather than 180. The
        /// initializer must match the DefaultValue attribute for the grid's default and reset
        /// handling to work.
        /// </summary>
        private int _daysToKeepFile_DwLoad = 30;
        /// <summary>
        /// Gets or sets the number of days of data warehouse history to persist
        /// </summary>
        [DefaultValue(30)]
        [DisplayName("DwLoad Purge After Days")]
        [Category("Files")]
        [Description("The number of days of DwLoad zip archives to retain")]
        public int DaysToKeepFile_DwLoad
        {
            get { return _daysToKeepFile_DwLoad; }
            set { _daysToKeepFile_DwLoad = value; }
        }
        #endregion file system cleanup settings
    }


}
