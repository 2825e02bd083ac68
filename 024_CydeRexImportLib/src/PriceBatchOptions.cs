/*
 * Holds the settings for a price batch import and validates them. The constructor leaves the batch
 * type at 0, both dates at a fixed default day, the text fields empty and the action as Add.
 * IsValid requires the batch type to exist and the start date to be today or later. When an end
 * date is given, the start must not be after it. Each failure adds an error warning and makes the
 * response invalid.
 */
using System;
using System.Collections.Generic;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.ImportLib
{
    public class PriceBatchOptions : IBlockOption
    {
        public bool UpcHasCheckDigit { get; set; }

        public ActionCode Action { get; set; }
        public short StoreId { get; set; }
        public int ProductBatchTypeId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string DescriptionPrefix { get; set; }
        public bool IsReadOnly { get; set; }
        public string AssignedStores { get; set; }
        public bool BatchOnlyActiveStatusItems { get; set; }
        public short StoreForPricing { get; set; }

        public PriceBatchOptions()
        {
            StoreId = 0; // for backwards compatibility to old code : not supported (ignored) - default is 0
            ProductBatchTypeId = 0;
            // The default start date lies before today, so IsValid rejects these options until
            // StartDate is set.
            StartDate = new DateTime(1900, 1, 1);
            EndDate = new DateTime(1900, 1, 1);
            DescriptionPrefix = string.Empty;
            IsReadOnly = false;
            AssignedStores = string.Empty;
            BatchOnlyActiveStatusItems = false;
            StoreForPricing = 0;
            Action = ActionCode.Add;
        }

        #region IBlockOption Members

        /// <summary>
        /// Collects every finding before returning, using a single adapter lookup for the batch
        /// type.
        /// </summary>
        public ValidateResponse IsValid(DataAccessAdapter adapter)
        {
            int errorCount = 0;

            ValidateResponse response = new ValidateResponse();
            response.Warnings = new List<ImportWarningEventArgs>();
                        

            // The batch type is checked unconditionally here. The option classes that nest
            // PriceBatchOptions check it only when a price calculation is requested.
            ProductBatchTypeEntity e = new ProductBatchTypeEntity(this.ProductBatchTypeId);
            if (!adapter.FetchEntity(e))
            {
                response.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.Validate, Type = ImportWarningEventType.ValidationError, Message = string.Format("Invalid PriceChangeOptions.ProductBatchTypeId {0}", this.ProductBatchTypeId) });
                errorCount++;
            }

            // The comparison is against DateTime.Today, so a start at any time today passes.
            if (StartDate < DateTime.Today)
            {
                response.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.Validate, Type = ImportWarningEventType.ValidationError, Message = string.Format("Invalid PriceBatchOptions.StartDate {0:MM/dd/yyyy}:  Must start on or after today", this.StartDate) });
                errorCount++;
            }

            bool checkEndDate = true;

            // Either MinValue or the constructor's default day means no end date, so open-ended
            // batches skip the range check.
            if(EndDate == DateTime.MinValue || EndDate == new DateTime(1900,1,1))
            {
                checkEndDate = false;
            }

            // End date can be blank
            if (checkEndDate && StartDate > EndDate)
            {
                response.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.Validate, Type = ImportWarningEventType.ValidationError, Message = string.Format("Invalid Date Range.  PriceBatchOptions.StartDate cannot exceed or equal PriceBatchOptions.EndDate specified in import format.") });
                errorCount++;
            }

            response.IsValid = errorCount == 0;

            return response;
        }

        #endregion
    }
}
