using System;
using System.IO;
using ValmeDor.ViewModels;

namespace ValmeDor.MiddleTier
{
    /// <summary>
    /// Reads a project for the COM surface (009's OptimizerProject) without the main window:
    /// an .eo project file (JSON, plain or GZip), or the project embedded in an Xchanger Suite
    /// file. Errors are thrown to the caller, whose TryCode reports them.
    /// </summary>
    internal static class OptimizerFileReader
    {
        /// <summary>
        /// Reads an .eo project file. The file's unit system and currency are kept as saved.
        /// </summary>
        internal static ProjectViewModel OpenFile(string fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException("Unable to find file " + fileName, fileName);
            }

            LoggingController.Logger.Info("Reading data from Project File {0}", fileName);
            var projectViewModel = ProjectViewModel.ReadJson(fileName);
            if (projectViewModel == null)
            {
                throw new FormatException("Program encountered a data format error with file.\n\n" + fileName + ".");
            }

            return projectViewModel;
        }

        /// <summary>
        /// Reads the project embedded in an Xchanger Suite file through the suite's automation
        /// server. Without the suite the interop has already shown its own message
        /// (XsDllValid false) and this throws.
        /// </summary>
        internal static ProjectViewModel OpenXchangerSuiteFile(string fileName)
        {
            using (var interop = new XchangerSuiteInterop())
            {
                if (!interop.XsDllValid)
                {
                    throw new InvalidOperationException("Xchanger Suite is not installed, or HTRICalc.dll is not properly registered");
                }

                interop.LoadNetworkAndExchType(fileName);
                var projectViewModel = interop.GetEmbeddedProjectViewModelFromXsFile();
                if (projectViewModel == null)
                {
                    throw new InvalidDataException("The Xchanger Suite file holds no embedded Optimizer project: " + fileName);
                }

                return projectViewModel;
            }
        }
    }
}
