/*
 * Keeps one process-wide installation options object and persists it to a versioned JSON file in
 * the configuration directory. Load replaces the object from the file when the file exists, Save
 * writes it back, and Reset restores application defaults in place before saving.
 */
using System;
using System.IO;
using ValmeDor.MiddleTier;
using ValmeDor.Serialization;
using ValmeDor.ViewModels;
using ValmeDor.WebClient;
using Newtonsoft.Json;

namespace ValmeDor.Repository
{
    public static class InstallationOptionsRepository
    {
        static readonly string FileName = OptimizerPaths.ConfigurationDirectory + @"\InstallationOptionsV1.json";

        private static InstallationOptionsViewModel _installationOptionsViewModel;
        public static InstallationOptionsViewModel InstallationOptionsViewModel
        {
            // The object is created lazily, so a null from the setter or from Load yields a fresh
            // default object on the next read.
            get => _installationOptionsViewModel ?? (_installationOptionsViewModel = new InstallationOptionsViewModel());
            set => _installationOptionsViewModel = value;
        }

        public static void Reset()
        {
            // The existing instance is reset, so any holder of a reference sees the defaults too.
            InstallationOptionsViewModel.ResetToApplicationDefault();
            Save();
        }

        public static void Load()
        {
            // Without a file the current object is kept, and read or parse errors are swallowed in
            // the same way.
            if (!File.Exists(FileName))
                return;
            try
            {
                using (StreamReader file = new StreamReader(FileName))
                using (JsonTextReader json = new JsonTextReader(file))
                {
                    _installationOptionsViewModel = JsonTransformer.Deserialize<InstallationOptionsViewModel>(json);
                }
            }
            catch { }
        }

        public static void Save()
        {
            if (!Directory.Exists(OptimizerPaths.ConfigurationDirectory))
            {
                try
                {
                    Directory.CreateDirectory(OptimizerPaths.ConfigurationDirectory);
                }
                catch { }
            }
            try
            {
                using (StreamWriter file = File.CreateText(FileName))
                {
                    JsonTransformer.Serialize(file, InstallationOptionsViewModel);
                    file.Close();
                }
            }
            catch (Exception exception)
            {
                // The error post is not awaited, and the warning is shown straight after it.
                WebApi.PostError(exception, "Program encountered an error attempting to save installation options.").ConfigureAwait(false);
                MessageBoxService.ShowWarning($"Program encountered an error attempting to save installation options.\n\n" + exception.Message);
            }
        }
    }
}
