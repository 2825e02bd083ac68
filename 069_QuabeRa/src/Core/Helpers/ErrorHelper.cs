/*
 * Appends an exception's message, stack trace and local timestamp to a text file, then writes a
 * dashed separator line after the entry.
 */
using System;
using System.IO;

namespace QuabeRa.Core.Helpers
{
    public class ErrorHelper
    {
        public static void SaveError(Exception error, string filePath)
        {
            // Opening with append set to true creates the file when it is missing and keeps
            // earlier entries. The writer is disposed at the end of the block, which flushes the
            // text.
            using (StreamWriter streamWriter = new StreamWriter(filePath, true))
            {
                streamWriter.WriteLine("Message :" + error.Message + "<br/>" + Environment.NewLine + "StackTrace :" + error.StackTrace + "" +
                    Environment.NewLine + "Date :" + DateTime.Now.ToString());
                streamWriter.WriteLine(Environment.NewLine + "-----------------------------------------------------------------------------" + Environment.NewLine);
            }
        }
    }
}
