using System;
using System.Security.Cryptography;
using ValmeDor.Calc.Entities;
using ValmeDor.MiddleTier;

namespace ValmeDor.DataMapping
{
    internal static class SpreadsheetCalcWorkbookExtensions
    {
        /// <summary>
        /// Makes sure the master workbook carries its stored bytes (saving the live workbook when
        /// it has none) and logs their MD5 hash, so a run's log names the master the
        /// spreadsheets were compared against. Returns the hash as hex.
        /// </summary>
        internal static string CheckMd5Hash(this SpreadsheetCalcWorkbook workbook)
        {
            if (workbook.WorkbookData == null || workbook.WorkbookData.Length == 0)
            {
                workbook.SaveWorkbook();
            }

            using (var md5 = MD5.Create())
            {
                var hash = BitConverter.ToString(md5.ComputeHash(workbook.WorkbookData ?? new byte[0])).Replace("-", "");
                LoggingController.Logger.Debug("Master workbook MD5 {0}", hash);
                return hash;
            }
        }
    }
}
