/*
 * Maps a file path's extension to the spreadsheet DocumentFormat used to load or save it, by
 * matching the extension case-insensitively against a fixed list.
 */
using DevExpress.Spreadsheet;
using System.IO;

namespace QuabeRa.Spreadsheet.Helper
{
    /// <summary>
    /// Class FileHelper.
    /// </summary>
    public class FileHelper
    {
        /// <summary>
        /// Метод извлекает формат документа.
        /// </summary>
        /// <param name="filePath">Путь к файлу</param>
        /// <returns>Формат документа</returns>
        public static DocumentFormat GetFormat(string filePath)
        {
            // FileInfo only parses the path here and the file need not exist, but a null or empty
            // path makes the constructor throw.
            FileInfo fileInfo = new FileInfo(filePath);
            // TrimStart drops the leading dot and ToUpper makes the match case-insensitive, so
            // "Report.XlsX" is compared as "XLSX". A path with no extension falls to the default
            // and returns Undefined.
            switch (fileInfo.Extension.TrimStart('.').ToUpper())
            {
                case "XLSX":
                    return DocumentFormat.Xlsx;
                case "XLSM":
                    return DocumentFormat.Xlsm;
                case "XLS":
                    return DocumentFormat.Xls;
                // Template extensions have no format of their own here: XLTX and XLTM map to
                // OpenXml, and XLT is read as Xls.
                case "XLTX":
                    return DocumentFormat.OpenXml;
                case "XLTM":
                    return DocumentFormat.OpenXml;
                case "XLT":
                    return DocumentFormat.Xls;
                case "CSV":
                    return DocumentFormat.Csv;
                case "TXT":
                    return DocumentFormat.Text;
                default:
                    return DocumentFormat.Undefined;
            }
        }
    }
}
