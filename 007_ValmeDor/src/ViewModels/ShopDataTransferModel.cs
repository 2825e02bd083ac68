/*
 * Moves a shop's settings between the application and a JSON file. Export gathers the shop view
 * model, its air-cooler and shell-and-tube configurations, and the custom material sets into this
 * object, then serializes it. Load deserializes a separate instance and imports each part into the
 * IocContainer repositories, and SaveToDisk persists those repositories. Errors during export or
 * load are shown as warnings instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ValmeDor.MiddleTier;
using ValmeDor.Serialization;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public class ShopDataTransferModel
    {
        public ShopViewModel ShopViewModel { get; set; }

        public ShopConfigurationViewModel AirCoolerShopConfiguration { get; set; }
        public ShopConfigurationViewModel ShellTubeShopConfiguration { get; set; }

        /// <summary>
        /// Export appends to this list instead of replacing it, so exporting twice from one
        /// instance writes the material sets twice.
        /// </summary>
        public List<MaterialSetViewModel> MaterialSetViewModels { get; } = new List<MaterialSetViewModel>();

        public void Export(ShopViewModel shopViewModel, string fileName)
        {
            ShopViewModel = shopViewModel;
            AirCoolerShopConfiguration = shopViewModel.AirCoolerShopConfigurationViewModel;
            ShellTubeShopConfiguration = shopViewModel.ShellTubeShopConfigurationViewModel;
            MaterialSetViewModels.AddRange(IocContainer.MaterialSetRepository.CustomMaterialSets);
            try
            {
                // File.CreateText creates the file or overwrites an existing one.
                using (StreamWriter sw = File.CreateText(fileName))
                using (JsonTextWriter writer = new JsonTextWriter(sw))
                {
                    JsonTransformer.Serialize(writer, this);
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBoxService.ShowWarning(ex.Message);
            }
        }

        public void Load(string fileName)
        {
            // A missing file returns without any warning.
            if (!File.Exists(fileName)) return;
            try
            {
                using (StreamReader sr = new StreamReader(fileName))
                using (JsonTextReader reader = new JsonTextReader(sr))
                {
                    // Deserializes into a new instance, and Load never changes this object's own
                    // properties.
                    var shopDataTransferModel = JsonTransformer.Deserialize<ShopDataTransferModel>(reader);
                    if (shopDataTransferModel == null)
                    {
                        MessageBoxService.ShowWarning("The file is not a valid optimizer shop file");
                        return;
                    }

                    // The imports run in this order, so an exception in a later import is reported
                    // after the earlier imports have already run.
                    IocContainer.ShopRepository.UpsertShop(shopDataTransferModel.ShopViewModel);

                    IocContainer.ShopConfigurationRepository.ImportConfiguration(shopDataTransferModel.ShellTubeShopConfiguration);
                    IocContainer.ShopConfigurationRepository.ImportConfiguration(shopDataTransferModel.AirCoolerShopConfiguration);
                    IocContainer.MaterialSetRepository.AddMatSets(shopDataTransferModel.MaterialSetViewModels);
                }
            }
            catch (Exception ex)
            {
                MessageBoxService.ShowWarning(ex.Message);
            }
        }

        /// <summary>
        /// Load does not call this, so imported data reaches disk only when a caller invokes it.
        /// </summary>
        public void SaveToDisk()
        {
            IocContainer.ShopRepository.SaveToDisk();
            IocContainer.ShopConfigurationRepository.SaveToDisk();
            IocContainer.MaterialSetRepository.SaveAllCustomMaterialsToDisk();
        }
    }
}
