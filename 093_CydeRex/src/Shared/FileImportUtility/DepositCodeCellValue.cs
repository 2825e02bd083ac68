/*
 * Validates a deposit code cell in three stages. First the inherited short parse checks that the
 * value lies between min and max. Then the Input text is parsed as a UPC and looked up as a
 * product, and that product must have ProductType "1". A failing stage sets IsValid false with its
 * own InvalidReason, and the later stages are skipped.
 */
using System;
using WELVANIX.Common;
using DevExpress.Spreadsheet;
using CydeRex.Data.AppDb;
using CydeRex.UiCore;

namespace CydeRex.Shared.FileImportUtility
{
    internal class DepositCodeCellValue : ShortCellValue
    {
        /// <summary>
        /// Deposit UPC
        /// </summary>
        public string DepositUpc { get; set; }

        /// <summary>
        /// Indicate whether value passes validation
        /// </summary>
        public bool IsValid { get; set; }


        /// <summary>
        /// Reason for invalidation(If invalid)
        /// </summary>
        public string InvalidReason { get; set; }

        public DepositCodeCellValue(AppDb db, Worksheet sheet, int rowNum, string colName, short min = 0, short max = Int16.MaxValue)
            : base(sheet, rowNum, colName, min, max)
        {       
            // These properties hide the base members, so the base verdict is copied first;
            // otherwise the check below would see the default false and return on every input.
            IsValid = base.IsValid;
            InvalidReason = base.InvalidReason;

            //Base class will take care of initial validation
            if (!this.IsValid) return;

            // The UPC is built from the Input text rather than from the parsed short value.
            var upcObj = new ParseUpcResult(this.Input);
            var prod = db.Product.Get(upcObj.Upc, null);

            if (prod == null)
            {
                IsValid = false;
                InvalidReason = "Deposit Code does not exist";
            }
            else
            {
                // Only ProductType "1" is accepted as a deposit product.
                if (prod.ProductType != "1")
                {
                    IsValid = false;
                    InvalidReason = "ProductType is not 'Deposit'";
                }
                else
                {
                    IsValid = true;
                }
            }
        }
    }
}
