/*
 * Describes a saved import format by id, name, type, last import path and settings JSON.
 */
namespace CydeRex.Data.AppDb
{
    public class ImportFormat
    {
        public int FormatId { get; set; }

        /// <summary>
        /// For id 3 and the default empty name this returns 3-.
        /// </summary>
        public override string ToString()
        {
            return $"{FormatId}-{FormatName}";
        }

        public string FormatName { get; set; } = "";
        public string FormatType { get; set; } = "";
        public string LastImportPath { get; set; } = "";
        public string SettingsJson { get; set; } = "";
    }
}
