/*
 * Holds the settings for a cost change import and checks them against the database. The defaults
 * are an empty supplier and prefix, today as the start date, a zero multiplier, a fresh
 * PriceBatchOptions and the Add action. IsValid follows the same pattern as the allowance options:
 * each failed check appends a warning, errors are counted, and the response is valid only when no
 * error was counted.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using System.Collections.Generic;

namespace CydeRex.ImportLib
{
    public class CostChangeOptions : IBlockOption
    {
        public bool UpcHasCheckDigit { get; set; }

        public string SupplierId { get; set; }
        public DateTime StartDate { get; set; }
        public string DescriptionPrefix { get; set; }

        public decimal CostMultiplier { get; set; }

        public bool CalculateRegularRetail { get; set; }
        public bool CreatePriceChangeWhenCostChanges { get; set; }

        public PriceBatchOptions PriceChangeOptions { get; set; }

        public ActionCode Action { get; set; }

        public CostChangeOptions()
        {
            this.SupplierId = string.Empty;
            // Today is the earliest start date IsValid accepts. An untouched start date therefore
            // passes on the day the object is built, but fails if it is validated on a later day.
            this.StartDate = DateTime.Today;
            this.DescriptionPrefix = string.Empty;
            PriceChangeOptions = new PriceBatchOptions();
            CostMultiplier = 0;
            Action = ActionCode.Add;
        }

        #region IBlockOption Members

        /// <summary>
        /// Looks up the supplier and, when a retail or price change is requested, the nested batch
        /// type through the given adapter. Returns all findings together.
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
                if (!adapter.FetchEntity(e))
                {
                    response.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.Validate, Type = ImportWarningEventType.ValidationError, Message = string.Format("Invalid CostChangeOptions.SupplierId {0}", this.SupplierId) });
                    errorCount++;
                }
            }
            else
            {
                response.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.Validate, Type = ImportWarningEventType.ValidationError, Message = "No CostChangeOptions.SupplierId specified in import format." });
                errorCount++;
            }

            // DateTime.Today has no time part, so any time on today's date passes and only earlier
            // days fail.
            if (this.StartDate < DateTime.Today)
            {
                response.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.Validate, Type = ImportWarningEventType.ValidationError, Message = string.Format("Invalid CostChangeOptions.StartDate {0:MM/dd/yyyy}:  Must start on or after today.", this.StartDate) });
                errorCount++;
            }

            // More than 40 characters yields a warning only, and errorCount is unchanged.
            if (this.DescriptionPrefix.Length > 40)
            {
                response.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.Validate, Type = ImportWarningEventType.ValidationWarning, Message = string.Format("Provided CostChangeOptions.DescriptionPrefix will be trimmed to accommodate 50 character length including the supplier id and effective date.") });
            }
           
            // Either flag requires the batch type to exist. With both flags off,
            // PriceChangeOptions is not examined at all.
            if (this.CalculateRegularRetail || this.CreatePriceChangeWhenCostChanges)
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
