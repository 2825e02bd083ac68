/*
 * Provides a helper that reports whether a folder exists and returns false instead of passing on
 * any exception from the check. StandardModule lets Visual Basic callers use its members without
 * the class name.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;

namespace DataBridge
{
    [StandardModule()]
    internal sealed class Common
    {
        // Method validates string from user has valid path
        internal static bool IsPathValid(string folderPath)
        {
            try
            {
                // Check Folder Exists
                if (System.IO.Directory.Exists(folderPath))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                var projectError = ex;
                return false;
            }
        }
    }
}
