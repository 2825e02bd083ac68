/*
 * Holds the settings for an allowance import and checks them against the database before the
 * import uses them. The constructor gives every text field an empty value, both dates the same
 * fixed default day, a fresh PriceBatchOptions and the AddChange action, so IsValid can read every
 * field without null checks. IsValid looks up the supplier and, when TPR retail is calculated, the
 * nested batch type through the caller's adapter. Each problem it finds is collected as an
 * ImportWarningEventArgs, and only ValidationError entries count against validity.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using System.Collections.Generic;

namespace CydeRex.ImportLib
{
    public class AllowanceOptions : IBlockOption
    {
        public bool UpcHasCheckDigit { get; set; }

        public string SupplierId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string DescriptionPrefix { get; set; }
        public string HostKey { get; set; }
        public bool FullReloadMode { get; set; }

        public int ProcessMode { get; set; }

        public bool LogNofWarnings { get; set; }
        public bool LogRemovedAllowanceWarnings { get; set; }

        public bool CalculateTPRRetail { get; set; }

        public PriceBatchOptions PriceChangeOptions { get; set; }

        //add or update all prices or only update existing allowances (changes allowance group)
        public ActionCode Action { get; set; }

        public AllowanceOptions()
        {
            this.SupplierId = string.Empty;
            // Both dates start on the same default day, so an untouched range passes the StartDate
            // > EndDate check in IsValid.
            this.StartDate = new DateTime(1900, 1, 1);
            this.EndDate = new DateTime(1900, 1, 1);
            this.DescriptionPrefix = string.Empty;
            this.HostKey = string.Empty;
            this.PriceChangeOptions = new PriceBatchOptions();
            this.Action = ActionCode.AddChange;
        }

        #region IBlockOption Members

        /// <summary>
        /// Returns every problem found rather than stopping at the first. IsValid on the response
        /// is true only when no error was counted, so a valid response can still carry the prefix
        /// warning. Uses the given adapter for up to two FetchEntity lookups.
        /// </summary>
        public ValidateResponse IsValid(DataAccessAdapter adapter)
        {
            int errorCount = 0;

            ValidateResponse response = new ValidateResponse();
            response.Warnings = new List<ImportWarningEventArgs>();

            if (!String.IsNullOrEmpty(this.SupplierId))
            {
                //check exists
                SupplierEntity e = new SupplierEntity(this.SupplierId);
                // FetchEntity returns false when no supplier row matches the id, and that is
                // recorded as an error.
                if (!adapter.FetchEntity(e))
                {
                    response.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.Validate, Type = ImportWarningEventType.ValidationError, Message = string.Format("Invalid AllowanceOptions.SupplierId {0}", this.SupplierId) });
                    errorCount++;
                }
            }
            else
            {
                response.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.Validate, Type = ImportWarningEventType.ValidationError, Message = "No AllowanceOptions.SupplierId specified in import format." });
                errorCount++;
            }

            // Equal dates are allowed. Only a start after the end is an error.
            if (this.StartDate > this.EndDate)
            {
                response.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.Validate, Type = ImportWarningEventType.ValidationError, Message = "Invalid Date Range.  AllowanceOptions.StartDate cannot exceed AllowanceOptions.EndDate specified in import format." });
                errorCount++;
            }

            // A prefix longer than 40 characters only adds a warning and does not increment
            // errorCount. Reading Length requires DescriptionPrefix to be non-null, and the
            // constructor starts it empty.
            if (this.DescriptionPrefix.Length > 40)
            {
                response.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.Validate, Type = ImportWarningEventType.ValidationWarning, Message = string.Format("Provided AllowanceOptions.DescriptionPrefix will be trimmed to accommodate 50 character length including the supplier id and start/end dates.") });
            }

            // Only the nested batch type is checked here. The nested options' own dates are not
            // examined by this method.
            if (this.CalculateTPRRetail)
            {
                ProductBatchTypeEntity e = new ProductBatchTypeEntity(this.PriceChangeOptions.ProductBatchTypeId);
                if (!adapter.FetchEntity(e))
                {
                    response.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.Validate, Type = ImportWarningEventType.ValidationError, Message = string.Format("Invalid PriceChangeOptions.ProductBatchTypeId {0}", this.PriceChangeOptions.ProductBatchTypeId) });
                    errorCount++;
                }
            }

            response.IsValid = errorCount == 0;

            return response;
        }

        #endregion
    }
}
