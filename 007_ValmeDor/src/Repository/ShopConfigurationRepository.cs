/*
 * Keeps shop configurations in a versioned JSON file and merges in configurations from other
 * sources. SaveChanges replaces an edited entry by ID and writes the list.
 * ImportShopConfigurationFile reads a whole list from a chosen file, adds entries with new IDs,
 * reports the rest in message boxes and saves. ImportConfiguration adds one entry in memory only.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ValmeDor.Serialization;
using ValmeDor.ViewModels;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

namespace ValmeDor.Repository
{
    public class ShopConfigurationRepository : JsonRepository<BindingList<ShopConfigurationViewModel>>
    {
        /// <summary>
        /// The path is fixed by this getter, so a value assigned to FileName through the inherited
        /// setter is ignored.
        /// </summary>
        public override string FileName => OptimizerPaths.ConfigurationDirectory + @"\ShopConfigurationsV2.json";

        public void SaveChanges(ShopConfigurationViewModel shopConfiguration)
        {
            ShopConfigurationViewModel existing = Entity.FirstOrDefault(x => x.ID == shopConfiguration.ID);

            //shopConfiguration exists previously in the list, replace it
            if (existing != null)
            {
                int index = Entity.IndexOf(existing);
                Entity[index] = shopConfiguration;
            }
            shopConfiguration.DateModified = DateTime.Now;
            SaveToDisk();
        }

        /// <summary>
        /// The parameter shadows the FileName property, so the file read here is the import file,
        /// not the repository's own.
        /// </summary>
        public void ImportShopConfigurationFile(string FileName)
        {
            try
            {
                using (StreamReader file = new StreamReader(FileName))
                using (JsonTextReader json = new JsonTextReader(file))
                {
                    BindingList<ShopConfigurationViewModel> importedShopConfigurations = JsonTransformer.Deserialize<BindingList<ShopConfigurationViewModel>>(json);
                    if (importedShopConfigurations == null)
                    {
                        XtraMessageBox.Show("The file is not a valid shop configuration file", "Import error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // An ID repeated inside the imported file is added once. The later copy meets
                    // the entry that was just added and is reported as a duplicate.
                    foreach (ShopConfigurationViewModel newConfig in importedShopConfigurations)
                        if (Entity.Count(x => x.ID == newConfig.ID) == 0)
                            Entity.Add(newConfig);
                        else
                            XtraMessageBox.Show($"Shop configuration {newConfig.Name} with date {newConfig.DateModified} was not imported " +
                                "because a shop configuration with identical ID already exists", "Import error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    // The list is saved even when nothing was added. SaveToDisk handles its own
                    // errors, so the catch below mainly sees read and parse failures.
                    SaveToDisk();
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "File error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }

        public void ImportConfiguration(ShopConfigurationViewModel shopConfigurationViewModel)
        {
            if (shopConfigurationViewModel == null)
                return;
            // The entry is not written to disk here and lasts only until a later save.
            if (Entity.Count(x => x.ID == shopConfigurationViewModel.ID) == 0)
                Entity.Add(shopConfigurationViewModel);
        }
    }
}
