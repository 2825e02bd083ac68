/*
 * Maps spreadsheet file paths to DevExpress document formats and builds the filter strings for
 * file open and save dialogs. GetDocumentFormat is used when writing a workbook to a path, so the
 * file's extension picks the format it is written in.
 */
using DevExpress.Spreadsheet;
using System.IO;

namespace QuabeRa.Activities.Spreadsheet.Helper {

    public class SpreadsheetHelper {

        /// <summary>
        /// Gets the document format based on the file path.
        /// </summary>
        public static DocumentFormat GetDocumentFormat(string filePath) {
            // Only the last extension is kept, without its dot and in upper case. For example,
            // "C:\data\Book.Xlsx" becomes "XLSX", and a path with no extension becomes an empty
            // string.
            var exentsion = Path.GetExtension(filePath).Replace(".", "").ToUpper();

            switch (exentsion) {
                case "XLSX":
                    return DocumentFormat.Xlsx;

                case "XLSM":
                    return DocumentFormat.Xlsm;

                case "XLS":
                    return DocumentFormat.Xls;

                case "XLTX":
                    return DocumentFormat.Xltx;

                case "XLTM":
                    return DocumentFormat.Xltm;

                case "XLT":
                    return DocumentFormat.Xlt;

                case "CSV":
                    return DocumentFormat.Csv;

                case "TXT":
                    return DocumentFormat.Text;

                // Any extension not listed above falls through to OpenXml, as do an empty
                // extension and, for example, ".ods".
                default:
                    return DocumentFormat.OpenXml;
            }
        }

        /// <summary>
        /// Creates a common dialog filter for openning spreadsheet files.
        /// </summary>
        public static string GetOpenDialogFilter() {
            // Entries come in pairs, a description and then its pattern, all separated by pipes.
            // The first entry combines every listed pattern into one choice.
            return
                "All Files (*.*)|*.xlsx;*.xls;*.xltx;*.xltm;*.xlt;*.txt;*.csv" +
                "|Excel Workbook  (*.xlsx)|*.xlsx" +
                "|Excel 97-2003 Workbook (*.xls)|*.xls" +
                "|Excel Template (*xltx)|*.xltx" +
                "|Excel Macro Enabled Tempalte (*.xltm)|*.xltm" +
                "|Excel 97-2003 Template (*.xlt)|*.xlt" +
                "|Text (Tabbed Delimited) (*.txt)|*.txt" +
                "|CSV (Comma Delimted) (*.csv)|*.csv";
        }

        /// <summary>
        /// Creates a common dialog filter for saving spreadsheet as file.
        /// </summary>
        public static string GetSaveDialogFilter() {
            // This is the open-dialog list without its combined first entry, so the first choice
            // offered here is .xlsx.
            return
                "Excel Workbook  (*.xlsx)|*.xlsx" +
                "|Excel 97-2003 Workbook (*.xls)|*.xls" +
                "|Excel Template (*xltx)|*.xltx" +
                "|Excel Macro Enabled Tempalte (*.xltm)|*.xltm" +
                "|Excel 97-2003 Template (*.xlt)|*.xlt" +
                "|Text (Tabbed Delimited) (*.txt)|*.txt" +
                "|CSV (Comma Delimted) (*.csv)|*.csv";
        }
    }
}
