using System;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Utils.Helper
{
    /// <summary>
    /// The file dialog filter of one file format: its description and its extension, the member's name.
    /// </summary>
    public static class FileTypesHelper
    {
        /// <summary>
        /// For example DocFormatEnum.Docx gives "Word Document (*.docx)|*.docx".
        /// </summary>
        public static string GetFileTypes(Enum format)
        {
            string extension = "*." + format.ToString().ToLowerInvariant();
            return string.Format("{0} ({1})|{1}", format.GetDescription(), extension);
        }
    }
}
