/*
 * Holds one log entry from a file import: the level name, the message text and the local time of
 * creation, plus an optional worksheet row index and column name that point at the cell concerned.
 */
using System;

namespace CydeRex.Shared.FileImportUtility
{
    internal class FileImportMessage
    {
        public string ColName { get; private set; }

        public string Level { get; private set; }

        public string Message { get; private set; }

        public int RowIdx { get; private set; }

        public DateTime Timestamp { get; private set; }


        public FileImportMessage(LogLevel level, string message)
        {            
            // Stores the LogLevel name (UiUtil.Utils.cs), such as "Info" or "Error", as text.
            Level = string.Format($"{level}");
            Message = message;
            Timestamp = DateTime.Now;
        }

        /// <summary>
        /// With the two-argument constructor, RowIdx stays 0 and ColName stays null.
        /// </summary>
        public FileImportMessage(LogLevel level, string message, int rowIdx, string colNames) : this(level, message)
        {      
            RowIdx = rowIdx;
            ColName = colNames;
        }
    }
}
