/*
 * Appends an error record to a text file, creating the file if needed. The record holds the
 * message followed by a literal <br/> marker, then the stack trace, the local time and a dashed
 * separator line, so repeated calls build up a log.
 */
using System;
using System.IO;
using QuabeRa.ModuleBase.BusinessObjects;

namespace QuabeRa.ModuleBase.Helper
{
    public class ErrorHelper
    {
        public static void SaveError(Exception error, string filePath)
        {
            using (StreamWriter sw = new StreamWriter(filePath, true))
            {
                sw.WriteLine("Message :" + error.Message + "<br/>" + Environment.NewLine + "StackTrace :" + error.StackTrace + Environment.NewLine + "Date :" + DateTime.Now.ToString());
                sw.WriteLine(Environment.NewLine + "-----------------------------------------------------------------------------" + Environment.NewLine);
            }
        }
    }
}
