/*
 * Validates a department number cell: the inherited short parse must succeed within 0 to
 * Int16.MaxValue, and the number must then match a row in the department table.
 */
using System;
using DevExpress.Spreadsheet;
using CydeRex.Data.AppDb;
using CydeRex.UiCore;

namespace CydeRex.Shared.FileImportUtility
{
    /// <summary>
    /// IsValid and InvalidReason here hide the base members of the same names, so only a reference
    /// typed as DepartmentCellValue sees the result of the database check.
    /// </summary>
    internal class DepartmentCellValue : ShortCellValue
    {
        /// <summary>
        /// Indicate whether value passes validation
        /// </summary>
        public bool IsValid { get; private set; }

        /// <summary>
        /// Reason for invalidation(If invalid)
        /// </summary>
        public string InvalidReason { get; private set; }

        public DepartmentCellValue(AppDb db, Worksheet sheet, int rowNum, string colName)
            : base(sheet, rowNum, colName, 0, Int16.MaxValue)
        {
            // The base verdict and reason are copied up, because otherwise the hiding properties
            // would stay false and null.
            if (!base.IsValid)
            { 
                IsValid = base.IsValid;
                InvalidReason = base.InvalidReason;
                
                return;
            }
            // Result is cast to int for the lookup; a missing department gives a reason such as
            // "Department 42 is not defined".
            var department = db.Department.Get((int)base.Result, null);
            if (department == null)
            {
                this.IsValid = false;
                this.InvalidReason = $"Department {base.Result} is not defined";
            }
            else
                IsValid = true;
        }
    }
}
