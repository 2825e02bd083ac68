/*
 * Keeps the application's shop list, with per-region currency and equipment cost rates, as a
 * JSON-backed BindingList held in the inherited Entity. Built-in defaults are generated from two
 * parallel tables. Resets, upserts and project loading all copy rates between shop view models
 * through MapShops. When a project is opened, InitializeProject rewrites legacy shop ids to the
 * current format, fills a missing input shop from the backup, and offers to add any shop the
 * repository does not know. SaveChanges and LoadShopFromProject write to disk, while the reset and
 * upsert methods change only the in-memory list.
 */
using ValmeDor.Calc;
using ValmeDor.MiddleTier;
using ValmeDor.Units;
using ValmeDor.ViewModels;
using ValmeDor.WebApiCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ValmeDor.Repository
{
    public class ShopRepository : JsonRepository<BindingList<ShopViewModel>>
    {
        /// <summary>
        /// Built-in shop table with one row per shop: display location, id and currency code. Row i
        /// here pairs with row i of ShopDoubleData, so both tables must keep the same order and row
        /// count (20).
        /// </summary>
        private static readonly string[,] ShopStringData =
        {
            // location, id, currency
            { "United States", "united_states", "USD" },
            { "Europe", "europe", "EUR" },
            { "Japan", "japan", "JPY" },
            { "India", "india", "INR" },
            { "Canada", "canada", "CAD" },
            { "China, Domestic", "china_domestic", "CNY" },
            { "China, Export", "china_export", "CNY" },
            { "South Korea", "south_korea", "KRW" },
            { "Mexico", "mexico", "MXN" },
            { "Australia", "australia", "AUD" },
            { "Spain", "spain", "EUR" },
            { "Saudi Arabia", "saudi_arabia", "SAR" },
            { "Italy", "italy", "EUR" },
            { "Germany", "germany", "EUR" },
            { "United Kingdom", "united_kingdom", "EUR" },
            { "Indonesia", "indonesia", "IDR" },
            { "Malaysia", "malaysia", "MYR" },
            { "Middle East", "middle_east", "AED" },
            { "South America", "south_america", "BRL" },
            { "South Africa", "south_africa", "ZAR"}
        };

        /// <summary>
        /// Rate rows indexed like ShopStringData. GetDefault reads columns 0–4 as the air cooler
        /// structural, carbon, low-alloy and high-alloy factors and markup, with column 5 as its
        /// labor base. Columns 6–9 fill the carbon, low-alloy, high-alloy and markup fields shared
        /// by the shell-tube and both vessel rate sets, and column 10 is their labor base.
        /// </summary>
        private static readonly double[,] ShopDoubleData =
        {
            { 1.00, 1.00, 1.00, 1.00, 12.00, 94.00, 1.00, 1.00, 1.00, 12.00, 99.00 },
            { 0.80, 0.94, 1.00, 1.00, 12.00, 70.00, 0.94, 1.00, 1.00, 12.00, 74.00 },
            { 0.84, 0.95, 1.00, 1.00, 12.00, 10615.00, 0.95, 1.00, 1.00, 12.00, 11146.00 },
            { 0.69, 0.89, 1.00, 1.00, 12.00, 3811.00, 0.89, 1.00, 1.00, 12.00, 4002.00 },
            { 0.78, 0.93, 1.00, 1.00, 12.00, 151.00, 0.93, 1.00, 1.00, 12.00, 158.00 },
            { 0.69, 0.70, 0.70, 0.70, 12.00, 238.00, 0.70, 0.70, 0.70, 12.00, 250.00 },
            { 0.69, 0.89, 1.00, 1.00, 12.00, 238.00, 0.89, 1.00, 1.00, 12.00, 250.00 },
            { 0.80, 0.94, 1.00, 1.00, 12.00, 55340.00, 0.94, 1.00, 1.00, 12.00, 58108.00 },
            { 0.79, 0.93, 1.00, 1.00, 12.00, 1179.00, 0.93, 1.00, 1.00, 12.00, 1238.00 },
            { 0.78, 0.93, 1.00, 1.00, 12.00, 136.00, 0.93, 1.00, 1.00, 12.00, 143.00 },
            { 0.85, 0.95, 1.00, 1.00, 12.00, 58.00, 0.95, 1.00, 1.00, 12.00, 61.00 },
            { 0.79, 0.93, 1.00, 1.00, 12.00, 297.00, 0.93, 1.00, 1.00, 12.00, 312.00 },
            { 0.79, 0.93, 1.00, 1.00, 12.00, 70.00, 0.93, 1.00, 1.00, 12.00, 74.00 },
            { 0.84, 0.95, 1.00, 1.00, 12.00, 68.00, 0.95, 1.00, 1.00, 12.00, 71.00 },
            { 0.77, 0.92, 1.00, 1.00, 12.00, 77.00, 0.92, 1.00, 1.00, 12.00, 81.00 },
            { 0.67, 0.89, 1.00, 1.00, 12.00, 990856.00, 0.89, 1.00, 1.00, 12.00, 1040399.00 },
            { 0.69, 0.89, 1.00, 1.00, 12.00, 236.00, 0.89, 1.00, 1.00, 12.00, 248.00 },
            { 0.81, 0.94, 1.00, 1.00, 12.00, 294.00, 0.94, 1.00, 1.00, 12.00, 309.00 },
            { 0.81, 0.94, 1.00, 1.00, 12.00, 442.00, 0.94, 1.00, 1.00, 12.00, 464.00 },
            { 0.81, 1.00, 1.00, 1.00, 12.00, 580.00, 1.00, 1.00, 1.00, 12.00, 580.00 }
        };

        public override string FileName => OptimizerPaths.ConfigurationDirectory + @"\ShopsV7.0.json";

        /// <summary>
        /// Merges the edited list into Entity by Id. A match is replaced at the same index by the
        /// passed instance itself, so order is kept, and unknown ids are appended. Shops in Entity
        /// that are absent from the argument stay. If the argument holds two shops with one Id, the
        /// later one wins. The merged list is then persisted.
        /// </summary>
        public void SaveChanges(BindingList<ShopViewModel> shops)
        {
            foreach (var shop in shops)
            {
                var matchingShop = Entity.FirstOrDefault(x => x.Id == shop.Id);

                if (matchingShop != null)
                {
                    var indexOfShopInEntity = Entity.IndexOf(matchingShop);
                    Entity[indexOfShopInEntity] = shop;
                }
                else
                {
                    Entity.Add(shop);
                }
            }

            SaveToDisk();
        }

        /// <summary>
        /// Get the application default shop
        /// </summary>
        public ShopViewModel GetDefaultShopViewModelClone()
        {
            // Falls back to "united_states" when the configured id is missing; First throws if
            // that shop is also absent.
            var defaultShop = Entity.FirstOrDefault(x => x.Id == IocContainer.SharedAppSettings.DefaultShopId);

            if (defaultShop == null)
            {
                defaultShop = Entity.First(x => x.Id == "united_states");
            }

            // Returns a Clone rather than the stored instance, so the caller's edits reach the
            // repository only through SaveChanges or UpsertShop.
            return (ShopViewModel)defaultShop.Clone();
        }

        public void ResetShopRatesToDefaultRates(ShopViewModel shopViewModel)
        {
            try
            {
                // Defaults are rebuilt on each call, so user edits held in Entity do not affect
                // this reset. If no default has this Id (a custom shop), MapShops receives null
                // and leaves the view model unchanged. Any exception is discarded without
                // signalling the caller.
                var defaultShops = GetDefault();
                var defaultShop = defaultShops.FirstOrDefault(x => x.Id == shopViewModel.Id);

                // Update shop form properties
                MapShops(defaultShop, shopViewModel);
            }
            catch { }
        }

        /// <summary>
        /// Reset all the values to the application defaults.
        /// Removes custom shops from the collection.
        /// Reset values to the default if shared shop id is contained in defaults.
        /// </summary>
        public void ResetAllShopsToApplicationDefault()
        {
            // Custom shops disappear because the defaults hold only the 20 built-ins. The new list
            // is not written to disk here.
            Entity.ReplaceList(GetDefault());
        }

        public void ResetShopRatesToUserDefault(ShopViewModel shopViewModel)
        {
            try
            {
                // The source is the in-memory Entity, so the values restored are the ones
                // currently held there, including any UpsertShop changes not yet saved.
                var defaults = Entity;
                var defaultShop = defaults.FirstOrDefault(x => x.Id == shopViewModel?.Id);

                // Update shop form properties
                MapShops(defaultShop, shopViewModel);
            }
            catch { }
        }

        internal void MapShops(ShopViewModel sourceShop, ShopViewModel destinationShop)
        {
            // Copies only the six rate fields. The destination keeps its own rate objects.
            void Map(EquipmentRatesViewModel dest, EquipmentRatesViewModel source)
            {
                dest.LaborRate = source.LaborRate;
                dest.CarbonSteelMaterialFactor = source.CarbonSteelMaterialFactor;
                dest.LowAlloyMaterialFactor = source.LowAlloyMaterialFactor;
                dest.HighAlloyMaterialFactor = source.HighAlloyMaterialFactor;
                dest.StructuralSteelMaterialFactor = source.StructuralSteelMaterialFactor;
                dest.MaterialCostMarkupPercentage = source.MaterialCostMarkupPercentage;
            }

            // A null source means no matching shop was found, so the destination is left
            // untouched, including its AllowValueConversions flag.
            if (sourceShop == null)
            {
                return;
            }

            // Conversions are switched off for the whole copy and set to true at the end, whatever
            // their earlier value.
            destinationShop.AllowValueConversions = false;

            // The destination takes the source's Id, but Location and IsCustom are not copied.
            destinationShop.Id = sourceShop.Id;

            Map(destinationShop.ShellTubeRates, sourceShop.ShellTubeRates);
            Map(destinationShop.AirCoolerRates, sourceShop.AirCoolerRates.Clone());
            Map(destinationShop.VesselDrumRates, sourceShop.VesselDrumRates.Clone());
            Map(destinationShop.VesselColumnRates, sourceShop.VesselColumnRates.Clone());

            // Assigns a Clone of the source currency rather than the source's own Currency
            // instance.
            destinationShop.Currency = (Currency)sourceShop.Currency.Clone();
            destinationShop.UomSystem = sourceShop.UomSystem;
            destinationShop.ShellTubeShopConfigurationID = sourceShop.ShellTubeShopConfigurationID;
            destinationShop.AirCoolerShopConfigurationID = sourceShop.AirCoolerShopConfigurationID;

            destinationShop.AllowValueConversions = true;
        }

        public void UpsertShop(ShopViewModel shopViewModel)
        {
            try
            {
                // First throws when no stored shop has this Id, and the catch turns that into an
                // append of the passed instance. A match instead receives the values through
                // MapShops, so code holding the stored instance sees the update. Nothing is saved
                // here.
                var shopFromRepo = Entity.First(x => x.Id == shopViewModel.Id);
                MapShops(shopViewModel, shopFromRepo);
            }
            catch
            {
                Entity.Add(shopViewModel);
            }
        }

        internal void InitializeProject(ProjectViewModel projectViewModel)
        {
            // Revised-input events are off for the whole project load and re-enabled at the end.
            PropertyChangedSettings.AllowRevisedInputEvents = false;

            // Legacy ids are rewritten first so the lookups below compare current-format ids.
            UpdateLegacyShopId(projectViewModel.ShopViewModelInput);
            UpdateLegacyShopId(projectViewModel.BackupShopViewModelOutput);

            // Taken before the fallback below, so when the project has no input shop this stays
            // null even if the backup is cloned in.
            projectViewModel.ShopViewModelId = projectViewModel.ShopViewModelInput?.Id;

            if (projectViewModel.ShopViewModelInput == null
                && projectViewModel.BackupShopViewModelOutput != null)
            {
                projectViewModel.ShopViewModelInput = projectViewModel.BackupShopViewModelOutput.Clone();
            }

            LoadShopFromProject(projectViewModel.ShopViewModelInput);

            if (projectViewModel.BackupShopViewModelOutput != null)
            {
                // The backup is offered only when its Id differs from the input's. An input cloned
                // from the backup shares its Id, so the user is not prompted twice for one shop.
                if (projectViewModel.ShopViewModelInput?.Id != projectViewModel.BackupShopViewModelOutput.Id)
                {
                    LoadShopFromProject(projectViewModel.BackupShopViewModelOutput);
                }
            }

            PropertyChangedSettings.AllowRevisedInputEvents = true;
        }

        /// <summary>
        /// Reference all shops loaded from the project file against the shops repository
        /// Prompt to add new shop to repo if new shop is present
        /// </summary>
        private void LoadShopFromProject(ShopViewModel shopViewModel)
        {
            if (shopViewModel == null)
            {
                return;
            }

            // True also when Entity is empty, which makes every project shop count as new.
            if (Entity.All(x => x.Id != shopViewModel.Id))
            {
                // IsCustom is set on the project's instance whether or not the user accepts. Later
                // UpdateLegacyShopId calls then leave its id alone.
                var information = $"Project contains a new Shop: {shopViewModel.Location}" +
                                  $"\n\nWould you like to add this shop to ValmeDor?";

                // to separate it from the original shops
                shopViewModel.IsCustom = true;

                var result = MessageBoxService.Show(information, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (result == DialogResult.Yes)
                {
                    // The clone, not the project's own instance, is added before the list is
                    // saved.
                    Entity.Add(shopViewModel.Clone());
                    SaveToDisk();
                }
            }
        }

        public override BindingList<ShopViewModel> GetDefault()
        {
            var shops = new List<ShopViewModel>();

            // Example, row 0: "United States", "united_states", USD. Air cooler labor is
            // Rnd(ShellTubeLaborRate × 94, 0), and shell-tube and vessel labor is
            // Rnd(AirCoolerLaborRate × 99, 0). The structural factor is fixed at 1.0 for the three
            // non-air-cooler rate sets.
            for (int i = 0; i < ShopStringData.GetLength(0); i++)
            {
                shops.Add(new ShopViewModel
                {
                    Location = ShopStringData[i, 0],
                    Id = ShopStringData[i, 1],
                    Currency = CurrencyRepository.GetCurrencyByName(ShopStringData[i, 2]),
                    AirCoolerRates =
                    {
                        StructuralSteelMaterialFactor = ShopDoubleData[i, 0],
                        CarbonSteelMaterialFactor = ShopDoubleData[i, 1],
                        LowAlloyMaterialFactor = ShopDoubleData[i, 2],
                        HighAlloyMaterialFactor = ShopDoubleData[i, 3],
                        MaterialCostMarkupPercentage = ShopDoubleData[i, 4],
                        LaborRate = OptimizerMath.Rnd(EscalationFactors.ShellTubeLaborRate * ShopDoubleData[i, 5], 0)
                    },
                    ShellTubeRates =
                    {
                        StructuralSteelMaterialFactor = 1.0,
                        CarbonSteelMaterialFactor = ShopDoubleData[i, 6],
                        LowAlloyMaterialFactor = ShopDoubleData[i, 7],
                        HighAlloyMaterialFactor = ShopDoubleData[i, 8],
                        MaterialCostMarkupPercentage = ShopDoubleData[i, 9],
                        LaborRate = OptimizerMath.Rnd(EscalationFactors.AirCoolerLaborRate * ShopDoubleData[i, 10], 0)
                    },
                    VesselDrumRates =
                    {
                        StructuralSteelMaterialFactor = 1.0,
                        CarbonSteelMaterialFactor = ShopDoubleData[i, 6],
                        LowAlloyMaterialFactor = ShopDoubleData[i, 7],
                        HighAlloyMaterialFactor = ShopDoubleData[i, 8],
                        MaterialCostMarkupPercentage = ShopDoubleData[i, 9],
                        LaborRate = OptimizerMath.Rnd(EscalationFactors.AirCoolerLaborRate * ShopDoubleData[i, 10], 0)
                    },
                    VesselColumnRates =
                    {
                        StructuralSteelMaterialFactor = 1.0,
                        CarbonSteelMaterialFactor = ShopDoubleData[i, 6],
                        LowAlloyMaterialFactor = ShopDoubleData[i, 7],
                        HighAlloyMaterialFactor = ShopDoubleData[i, 8],
                        MaterialCostMarkupPercentage = ShopDoubleData[i, 9],
                        LaborRate = OptimizerMath.Rnd(EscalationFactors.AirCoolerLaborRate * ShopDoubleData[i, 10], 0)
                    }
                }); ;
            }

            // Sorted by Location, so the list order differs from the tables: "Australia" comes
            // first and "United States" last.
            var shopViewModels = new BindingList<ShopViewModel>(
                shops.OrderBy(x => x.Location).ToList()
            );

            return shopViewModels;
        }

        /// <summary>
        /// On load of legacy project update all ShopViewModels IDs
        /// </summary>
        private void UpdateLegacyShopId(ShopViewModel shopViewModel)
        {
            // Returns early for null or for an id already found in IocContainer.Shops, so
            // current-format ids are left untouched.
            if (shopViewModel == null
                || IocContainer.Shops
                               .ToList()
                               .Exists(x => x.Id == shopViewModel.Id))
            {
                return;
            }

            if (shopViewModel.IsCustom)
            {
                // do not update the legacy id to the default shops value
                // if it is a custom shop
                return;
            }

            // The older "China" location is mapped to the export entry before its id is derived.
            if (shopViewModel.Location == "China")
            {
                shopViewModel.Location = "China, Export";
            }

            // Example: "China, Export" becomes "china, export", then "china export", then
            // "china_export"; "South Korea" becomes "south_korea". Both match built-in ids. A
            // derived id that matches no shop is later offered as new by LoadShopFromProject.
            var legacyId = shopViewModel.Location.ToLower().Replace(",", "").Replace(' ', '_');
            shopViewModel.Id = legacyId;
        }
    }
}
