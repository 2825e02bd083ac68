/*
 * Maintains one observable list of plant sites that combines built-in sites, generated in code
 * from two parallel tables, with custom sites read from JSON files in a configuration folder. The
 * constructor fills the list in a fixed order: it ensures the folder exists, adds the built-in
 * sites, then adds each file site whose Id is not already present, so built-in Ids always take
 * precedence. Creating, deleting and importing custom sites change the list and the matching "Name
 * - Id.eoplant" file together. When a project is opened, sites embedded in it can be offered for
 * import, and the project's selected site is then replaced by the instance from this list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.MiddleTier;
using ValmeDor.Serialization;
using ValmeDor.Units;
using ValmeDor.ViewModels;
using ValmeDor.WebClient;

namespace ValmeDor.Repository
{
    public class PlantRepository
    {
        /// <summary>
        /// The shared collection that callers bind to and that every lookup here searches by Id.
        /// The built-in sites come first, then files, then sites created or imported at runtime.
        /// CreateNewPlantSite always assigns a fresh Id, and the other add paths skip Ids that are
        /// already present.
        /// </summary>
        public BindingList<PlantSiteViewModel> PlantSites { get; } = new BindingList<PlantSiteViewModel>();
        
        /// <summary>
        /// Folder that holds one file per custom site. The save and delete methods both rebuild the
        /// file name from the site's current Name and Id.
        /// </summary>
        private readonly string FileDirectory = $"{OptimizerPaths.ConfigurationDirectory}\\Plant Sites";

        public PlantRepository()
        {
            // Builds the list as soon as the repository exists, so PlantSites is already filled
            // when the constructor returns.
            SetupPlantSiteCollection();
        }

        #region Hardcoded Sites

        public PlantSiteViewModel GetDefaultPlantSiteViewModel()
        {
            // Prefers the site named in the shared app settings. If that Id is missing, for
            // example because its file was removed, it falls back to the built-in site whose Id
            // matches the first row of PlantStringData. First throws InvalidOperationException if
            // even that site is absent.
            var selected = PlantSites.FirstOrDefault(x=>x.Id == IocContainer.SharedAppSettings.DefaultPlantSiteId) ?? PlantSites.First(x => x.Id == "75977bb1-4ed5-4c9a-8fe4-02741274e6b5");
            return selected;
        }

        #endregion

        #region Collection Setup

        public void SetupPlantSiteCollection()
        {
            // Creates the folder before reading it. If creation fails, GetFiles throws inside
            // GetPlantSitesFromDirectory, and that failure yields an empty list rather than an
            // exception.
            CreateDirectory();

            // Built-in sites are added before file sites, so a file carrying a built-in Id is
            // ignored by the Id check below.
            PlantSites.AddRange(GetHardCodedPlantSites());

            var fromFile = GetPlantSitesFromDirectory();

            if (fromFile != null)
            {
                foreach (var site in fromFile)
                {
                    // The check runs against the list as it grows, so when two files share an Id
                    // only the first one enumerated is kept.
                    if (!PlantSites.ToList().Exists(x => x.Id == site.Id))
                    {
                        PlantSites.Add(site);
                    }
                }
            }
        }
        #endregion

        #region Plant Site Creation

        /// <summary>
        /// Copies every setting of an existing site into a new custom site with a fresh ShortGuid
        /// Id. First throws if referencePlantSiteId is not in the list. The clone is added to
        /// PlantSites but is not written to disk here, so a save call must follow for it to survive
        /// a restart.
        /// </summary>
        internal PlantSiteViewModel CreateNewPlantSite(string name, string referencePlantSiteId)
        {
            var reference = PlantSites.First(x => x.Id == referencePlantSiteId);
            var clone = reference.Clone();

            clone.Id = (string)ShortGuid.NewGuid();
            clone.IsCustom = true;
            clone.IsHardCoded = false;
            clone.Name = name;

            PlantSites.Add(clone);

            return clone;
        }

        /// <summary>
        /// Embedded in project
        /// </summary>
        public void LoadPlantSiteFromProject(PlantSiteViewModel plantSite)
        {
            // Only Ids unknown to the list trigger a prompt, so opening the same project twice
            // asks once, provided the user accepted the first time.
            if (plantSite == null) return;

            if (PlantSites.All(x => x.Id != plantSite.Id))
            {
                string message = "Project contains a new Plant Site:" +
                                 "\n\n" +
                                 "Name: " + plantSite.Name +
                                 "\n\n" + "Would you like to add this plant site to ValmeDor?";

                // The flags are set on the project's own instance before the user answers, so the
                // object is marked custom even when the user declines it.
                plantSite.IsHardCoded = false;
                plantSite.IsCustom = true;

                // On Yes, the same instance is both listed and written to disk, so later edits to
                // it through the project also change the listed site.
                var dialogResult = MessageBoxService.Show(message, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, null);

                if (dialogResult == DialogResult.Yes)
                {
                    PlantSites.Add(plantSite);
                    SavePlantSiteToDisk(plantSite);
                }
            }
            
        }

        /// <summary>
        /// An unknown Id does nothing. Built-in sites are created with IsCustom false and therefore
        /// only produce the warning. Custom sites are removed from the list first and then their
        /// file is deleted.
        /// </summary>
        internal void DeletePlantSite(string plantSiteId)
        {
            if (PlantSites.ToList().Exists(x => x.Id == plantSiteId))
            {
                var plantSite = PlantSites.ToList().First(x => x.Id == plantSiteId);

                if (plantSite.IsCustom)
                {
                    PlantSites.Remove(plantSite);
                    DeletePlantSiteFromDisk(plantSite);
                }
                else
                {
                    XtraMessageBox.Show($"Default plant sites cannot be deleted.", "Cannot Delete",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion

        #region Load from file

        /// <summary>
        /// Tries every file in the folder, whatever its extension, and skips any that fail to
        /// parse. An exception while listing the folder returns whatever was collected up to that
        /// point, which is an empty list when GetFiles itself throws.
        /// </summary>
        internal List<PlantSiteViewModel> GetPlantSitesFromDirectory()
        {
            var toReturn = new List<PlantSiteViewModel>();

            try
            {
                string[] files = Directory.GetFiles(FileDirectory);

                foreach (var file in files)
                {
                    var plantSite = GetPlantSiteFromFile(file);

                    if (plantSite != null)
                    {
                        toReturn.Add(plantSite);
                    }
                }

                return toReturn;
            }
            catch
            {
                return toReturn;
            }
        }

        /// <summary>
        /// Returns null on any read or JSON failure, which lets the directory scan skip a corrupt
        /// file instead of aborting. It may also return whatever the deserializer yields for
        /// content that parses but is empty.
        /// </summary>
        internal PlantSiteViewModel GetPlantSiteFromFile(string file)
        {
            try
            {
                using (var streamReader = new StreamReader(file))
                {
                    var fileText = streamReader.ReadToEnd();

                    var plantSite = JsonTransformer.DeserializeObject<PlantSiteViewModel>(fileText);

                    return plantSite;
                }
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region Save to Disk

        /// <summary>
        /// Called before every read or write. Any exception is swallowed, so later file operations
        /// surface their own errors instead.
        /// </summary>
        private void CreateDirectory()
        {
            if (!Directory.Exists(FileDirectory))
            {
                try
                {
                    Directory.CreateDirectory(FileDirectory);
                }
                catch
                {
                    // not a big deal if this fails.
                }
            }
        }

        /// <summary>
        /// Being async void, callers cannot await this method or observe its failures. Control
        /// returns to the caller at the first await, and the write finishes later. For Name "Plant
        /// A" and Id "x1" the file is "Plant A - x1.eoplant". File.CreateText replaces an existing
        /// file of that name. A Name containing characters that are invalid in a path throws and
        /// lands in the catch block.
        /// </summary>
        public async void SavePlantSiteToDisk(PlantSiteViewModel plantSite)
        {
            CreateDirectory();

            try
            {
                if (plantSite != null)
                {
                    var myPath = Path.Combine(FileDirectory, plantSite.Name + " - " + plantSite.Id + ".eoplant");

                    using (TextWriter file = File.CreateText(myPath))
                    {
                        await file.WriteAsync(plantSite.JsonString);
                        file.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Reports the exception remotely and then shows it to the user. Neither action
                // rethrows, so the save fails silently as far as the caller can tell.
                WebApi.PostError(ex, "Program encountered an error attempting to save the plant site.", null, false);

                XtraMessageBox.Show("Program encountered an error attempting to save the plant site.\n\n" + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Built-in sites are skipped because they are regenerated from the tables on every start.
        /// Each save is fired without awaiting, so this method returns before the writes complete.
        /// </summary>
        internal void SaveAllPlantSitesToDisk()
        {
            foreach (var plantSite in PlantSites)
            {
                if(!plantSite.IsHardCoded)
                    SavePlantSiteToDisk(plantSite);
            }
        }

        /// <summary>
        /// File.Delete does not throw when the file is missing, so a site whose Name changed since
        /// it was saved leaves its old file in place without any error.
        /// </summary>
        public void DeletePlantSiteFromDisk(PlantSiteViewModel plantSite)
        {
            try
            {
                if (plantSite != null)
                {
                    var myPath = Path.Combine(FileDirectory, plantSite.Name + " - " + plantSite.Id + ".eoplant");

                    File.Delete(myPath);
                }
            }
            catch (Exception ex)
            {
                WebApi.PostError(ex, "Program encountered an error attempting to delete the plant site file.", null, false);

                XtraMessageBox.Show("Program encountered an error attempting to delete the plant site file.\n\n" + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Add Plants from Projects

        /// <summary>
        /// Throws on a null project. The input site is offered first, and the backup output is
        /// offered only when its Id differs, so one embedded site is never prompted for twice. When
        /// the input is null, the ?. comparison yields null, which differs from the backup's Id, so
        /// the backup is still offered.
        /// </summary>
        internal void LoadEmbeddedPlantsFromProject(ProjectViewModel projectViewModel)
        {
            if (projectViewModel.PlantSiteViewModelInput != null)
            {
                LoadPlantSiteFromProject(projectViewModel.PlantSiteViewModelInput);
            }

            if (projectViewModel.BackupPlantSiteViewModelOutput != null)
            {
                if (projectViewModel.PlantSiteViewModelInput?.Id != projectViewModel.BackupPlantSiteViewModelOutput.Id)
                {
                    LoadPlantSiteFromProject(projectViewModel.BackupPlantSiteViewModelOutput);
                }
            }
            
        }

        /// <summary>
        /// Must run after the import step so that a site the user just accepted can be found in the
        /// list by Id.
        /// </summary>
        internal void InitializeProject(ProjectViewModel projectViewModel)
        {
            LoadEmbeddedPlantsFromProject(projectViewModel);

            //make sure we pull the selected plant site from the main collection
            projectViewModel.PlantSiteViewModelInput = PlantSites.FirstOrDefault(x => x.Id == projectViewModel.PlantSiteViewModelInput?.Id) ??
                                                    GetDefaultPlantSiteViewModel();
        }
        #endregion

        /// <summary>
        /// Derives a revamp variant from a clone. ProductivityFactor is scaled by 0.7 and the four
        /// material factors by 1.3, each rounded to 2 decimals. For example, a productivity factor
        /// of 0.857 becomes 0.5999 and then 0.6, and a bulk factor of 1 becomes 1.3. The Id is the
        /// base Id plus "-revamp", so it stays the same across runs.
        /// </summary>
        private PlantSiteViewModel GetRevampSite(PlantSiteViewModel plantSiteViewModel)
        {
            var toReturn = plantSiteViewModel.Clone();

            toReturn.ProductivityFactor = Math.Round(plantSiteViewModel.ProductivityFactor * 0.7, 2);
            toReturn.BulkMaterialFactor = Math.Round(plantSiteViewModel.BulkMaterialFactor * 1.3, 2);
            toReturn.CarbonSteelPipeMaterialFactor = Math.Round(plantSiteViewModel.CarbonSteelPipeMaterialFactor * 1.3, 2);
            toReturn.LowAlloyPipeMaterialFactor = Math.Round(plantSiteViewModel.LowAlloyPipeMaterialFactor * 1.3, 2);
            toReturn.HighAlloyPipeMaterialFactor = Math.Round(plantSiteViewModel.HighAlloyPipeMaterialFactor * 1.3, 2);

            toReturn.Name = toReturn.Name + ", Revamp";
            // Both the Name suffix and the Id suffix are built from the base site, so the pairing
            // can be traced from either field.
            toReturn.Id = plantSiteViewModel.Id + "-revamp";

            return toReturn;
        }

        /// <summary>
        /// One row per built-in site, with four columns: display name, Id, unit system code and
        /// currency name. The code "US" selects US units and any other value selects SI. The
        /// currency name is looked up through CurrencyRepository.GetCurrencyByName. Row i must
        /// describe the same site as row i of PlantDoubleData.
        /// </summary>
        static readonly string[,] PlantStringData = new string[,]
        {
            { "United States", "75977bb1-4ed5-4c9a-8fe4-02741274e6b5", "US", "USD", },
            { "Europe", "9360813e-7514-4cc4-ac25-e528d15174c3", "SI", "EUR" },
            { "Japan", "4fd452ab-12d9-4e21-8e2d-6ca41c424998", "SI", "JPY" },
            { "India", "c7d08b63-8caf-471a-aa7d-3f30488d6e0f", "SI", "INR" },
            { "Canada", "d3619e1a-5997-4483-995f-a1c0c3fcfe1c", "SI", "CAD" },
            { "China", "35977bb1-4ed5-4c9a-8fe4-02741274e6d1", "SI", "CNY" },
            { "South Korea", "6b076a6b-67e1-4180-8cfe-18bc4a9aa32f", "SI", "KRW" },
            { "Mexico", "53d55f53-5cb2-45b9-a838-43dbb2955d24", "SI", "MXN" },
            { "Australia", "9187a3a7-4cc8-4a28-ae1c-77da849ae036", "SI", "AUD" },
            { "Spain", "de7821f2-f554-494c-885f-8f7d96b052cf", "SI", "EUR" },
            { "Saudi Arabia", "23ade641-cc4f-4e50-927b-dc89a66377d3", "SI", "SAR" },
            { "Italy", "a82bd5d0-8e24-4756-83b3-0b4a22c38006", "SI", "EUR" },
            { "Germany", "bfb166f4-4f85-4762-940e-d1ef7d763e31", "SI", "EUR" },
            { "United Kingdom", "288dc168-24ee-4ea2-8fed-5a1909e4dcec", "SI", "EUR" },
            { "Indonesia", "87b7370b-f904-46be-9255-ccc8a676d186", "SI", "IDR" },
            { "Malaysia", "022b5d5d-4d74-4e1e-b92c-a5d609fec042", "SI", "MYR" },
            { "Middle East", "e9d16242-35ac-4e60-86d5-894d3787e919", "SI", "AED" },
            { "South America", "south_america", "SI", "BRL" },
            { "South Africa", "south_africa", "SI", "ZAR" }
        };

        /// <summary>
        /// Each of the 19 rows has 29 columns. GetHardCodedPlantSites maps them by index: 0 to 7
        /// are multiplied by escalation factors into material costs and labor rates, 8 to 12 are
        /// used as is as factors, 13 and 14 feed recovered heat value and electricity rate, 15 to
        /// 23 feed both the utility streams and the flat utility rates, and 24 to 28 are site
        /// conditions. The loop is bounded by PlantStringData, so fewer rows here would throw
        /// IndexOutOfRangeException.
        /// </summary>
        static readonly double[,] PlantDoubleData = new double[,]
        {
            { 0.574, 1.159, 153, 0.8, 57, 99, 98, 90, 1, 1, 1, 1, 1, 2, 0.07, 1.7, 6.5, 19.4, 20.8, 25.1, 18.2, 6.7, 11.8, 18.7, 2000, 61, 36, 0.3, 20 },
            { 0.568, 0.929242424242424, 153, 0.866666666666667, 33.6666666666667, 52.3333333333333, 52.3333333333333, 52.3333333333333, 1, 0.84, 1, 1, 0.857, 2.5, 0.09, 1.9, 6.5, 19.4, 20.8, 25.1, 18.2, 6.7, 11.8, 18.7, 2000, 61, 36, 0.3, 20 },
            { 0.488, 0.979090909090909, 144, 0.8, 47, 63, 63, 63, 1, 0.87, 1, 1, 0.833, 2.5, 0.09, 1.9, 6.5, 19.4, 20.8, 25.1, 18.2, 6.7, 11.8, 18.7, 2000, 61, 36, 0.5, 20 },
            { 0.359, 0.795454545454545, 82, 0.5, 6, 10, 10, 10, 1, 0.74, 1, 1, 0.417, 2.5, 0.09, 1.9, 6.5, 19.4, 20.8, 25.1, 18.2, 6.7, 11.8, 18.7, 2000, 61, 36, 0.3, 20 },
            { 0.675, 0.901818181818182, 163, 0.9, 86, 115, 115, 115, 1, 0.82, 1, 1, 0.87, 2.5, 0.09, 1.9, 6.5, 19.4, 20.8, 25.1, 18.2, 6.7, 11.8, 18.7, 2000, 61, 60, 0.3, 20 },
            { 0.486, 0.799545454545455, 99, 0.5, 10, 16, 16, 16, 1, 0.74, 1, 1, 0.455, 2.5, 0.09, 1.9, 6.5, 19.4, 20.8, 25.1, 18.2, 6.7, 11.8, 18.7, 2000, 61, 36, 0.3, 20 },
            { 0.512, 0.927727272727273, 138, 0.8, 28, 43, 43, 43, 1, 0.84, 1, 1, 0.833, 2.5, 0.09, 1.9, 6.5, 19.4, 20.8, 25.1, 18.2, 6.7, 11.8, 18.7, 2000, 61, 36, 0.3, 20 },
            { 0.405, 0.918181818181818, 132, 0.6, 12, 18, 18, 18, 1, 0.83, 1, 1, 0.588, 2.5, 0.09, 1.9, 6.5, 19.4, 20.8, 25.1, 18.2, 6.7, 11.8, 18.7, 2000, 61, 36, 0.5, 20 },
            { 0.54, 0.909545454545455, 164, 0.9, 43, 53, 53, 53, 1, 0.82, 1, 1, 0.833, 2.5, 0.09, 1.9, 6.5, 19.4, 20.8, 25.1, 18.2, 6.7, 11.8, 18.7, 2000, 61, 36, 0.3, 20 },
            { 0.614, 0.988181818181818, 133, 0.8, 29, 38, 38, 38, 1, 0.88, 1, 1, 0.769, 2.5, 0.09, 1.9, 6.5, 19.4, 20.8, 25.1, 18.2, 6.7, 11.8, 18.7, 2000, 61, 36, 0.3, 20 },
            { 0.42, 0.915909090909091, 94, 0.7, 18, 25, 25, 30, 1, 0.83, 1, 1, 0.455, 2, 0.07, 1.9, 6.5, 19.4, 20.8, 25.1, 18.2, 6.7, 11.8, 18.7, 2000, 61, 36, 0.3, 20 },
            { 0.464, 0.915, 146, 0.8, 26, 39, 39, 39, 1, 0.83, 1, 1, 0.87, 2.5, 0.09, 1.9, 6.5, 19.4, 20.8, 25.1, 18.2, 6.7, 11.8, 18.7, 2000, 61, 36, 0.3, 20 },
            { 0.705, 0.977727272727273, 153, 0.9, 35, 50, 50, 50, 1, 0.87, 1, 1, 0.87, 2.5, 0.09, 1.9, 6.5, 19.4, 20.8, 25.1, 18.2, 6.7, 11.8, 18.7, 2000, 61, 36, 0.3, 20 },
            { 0.535, 0.895, 160, 0.9, 40, 68, 68, 68, 1, 0.81, 1, 1, 0.833, 2.5, 0.1, 1.9, 6.5, 19.4, 20.8, 25.1, 18.2, 6.7, 11.8, 18.7, 2000, 61, 36, 0.3, 20 },
            { 0.376, 0.772727272727273, 83, 0.7, 7, 14, 15, 15, 1, 0.72, 1, 1, 0.357, 2.5, 0.09, 1.9, 6.5, 19.4, 20.8, 25.1, 18.2, 6.7, 11.8, 18.7, 2000, 61, 36, 0.3, 20 },
            { 0.409, 0.8, 90, 0.7, 12, 19, 20, 19, 1, 0.74, 1, 1, 0.667, 2.5, 0.09, 1.9, 6.5, 19.4, 20.8, 25.1, 18.2, 6.7, 11.8, 18.7, 2000, 61, 36, 0.3, 20 },
            { 0.432, 0.94, 95, 0.7, 20, 29, 29, 28, 1, 0.83, 1, 1, 0.417, 2, 0.07, 1.9, 6.5, 19.4, 20.8, 25.1, 18.2, 6.7, 11.8, 18.7, 2000, 61, 36, 0.3, 20 },
            { 0.49, 0.94, 95, 0.7, 12, 18, 18, 18, 1, 1, 1, 1, 0.588, 2, 0.09, 1.9, 6.5, 19.4, 20.8, 25.1, 18.2, 6.7, 11.8, 18.7, 2000, 61, 36, 0.3, 20 },
            { 0.49, 0.94, 95, 0.7, 12, 18, 18, 18, 1, 1, 1, 1, 0.588, 2, 0.09, 1.9, 6.5, 19.4, 20.8, 25.1, 18.2, 6.7, 11.8, 18.7, 2000, 61, 36, 0.3, 20 }
        };
        
        /// <summary>
        /// Turns each table row into two sites, the base site and its revamp, so the 19 rows yield
        /// 38 entries. Every site is built in US units and US dollars and then converted to its own
        /// unit system and currency. After that, all values are passed through OptimizerMath.Rnd
        /// and the result is sorted by name. A new list is built on every call, so the returned
        /// objects are separate from any earlier call's.
        /// </summary>
        public BindingList<PlantSiteViewModel> GetHardCodedPlantSites()
        {
            List<PlantSiteViewModel> toReturn = new List<PlantSiteViewModel>();

            for (int i = 0; i < PlantStringData.GetLength(0); i++)
            {
                // UomSystem and Currency start as US and US dollars, so every number below is
                // assumed to be in US units and dollars until SetUomSystem converts it.
                var plant = new PlantSiteViewModel
                {
                    IsHardCoded = true,
                    IsCustom = false,
                    Name = PlantStringData[i, 0],
                    Id = PlantStringData[i, 1],
                    UomSystem = UomRepository.US,
                    Currency = CurrencyRepository.UnitedStatesCurrency,
                    RebarCost = EscalationFactors.Rebar * PlantDoubleData[i, 0], //$/lb
                    StructuralSteelMaterialCost = EscalationFactors.StructuralSteel * PlantDoubleData[i, 1], // $/lb
                    ConcreteCost = EscalationFactors.Concrete * PlantDoubleData[i, 2], // $/cu-yd
                    FormworkCost = EscalationFactors.Formwork * PlantDoubleData[i, 3], // $/sq-ft
                    LaborerRate = EscalationFactors.LaborerRate * PlantDoubleData[i, 4], // $/hr
                    WelderRate = EscalationFactors.WelderRate * PlantDoubleData[i, 5], // $/hr
                    ElectricianRate = EscalationFactors.ElectricianRate * PlantDoubleData[i, 6], // $/hr
                    SteelWorkerRate = EscalationFactors.SteelworkerRate * PlantDoubleData[i, 7], // $/hr
                    BulkMaterialFactor = PlantDoubleData[i, 8],
                    CarbonSteelPipeMaterialFactor = PlantDoubleData[i, 9],
                    LowAlloyPipeMaterialFactor = PlantDoubleData[i, 10],
                    HighAlloyPipeMaterialFactor = PlantDoubleData[i, 11],
                    ProductivityFactor = PlantDoubleData[i, 12],
                    RecoveredHeatValuePerEnergy = EscalationFactors.HeatRecovery * PlantDoubleData[i, 13], // $/MMBtu
                    RecoveredHeatEmissionsFactor = 150.57554599999997, //kg-CO2e/MMBtu
                    ElectricityRate = EscalationFactors.Electricity * PlantDoubleData[i,14] , // $/kWh
                    ElectricityEmissionsFactor = 0.8226, //kg-CO2e/kWh
                    UtilityStreamViewModels =
                    {
                        new UtilityStreamViewModel
                        { 
                            // The nine streams take table columns 15 to 23 in the same order as
                            // the nine flat rate properties set after this block. Each stream's
                            // entry and its matching flat rate therefore come from the same
                            // column.
                            Name = UtilityStream.CoolingWater.Description(),
                            LegacyCostPerDuty = EscalationFactors.Utilities *  PlantDoubleData[i,15],
                            InputDutyFraction = 0.1
                        },

                        new UtilityStreamViewModel
                        {
                            Name = UtilityStream.RefrigeratedWater.Description(),
                            LegacyCostPerDuty = EscalationFactors.Utilities *  PlantDoubleData[i,16],
                            InputDutyFraction = 0.25
                        },

                        new UtilityStreamViewModel
                        {
                            Name = UtilityStream.LowPressureSteam.Description(),
                            LegacyCostPerDuty = EscalationFactors.Utilities *  PlantDoubleData[i,17],
                            InputDutyFraction = 1.25,
                            InitialCostFraction = 0.5
                        },

                        new UtilityStreamViewModel
                        {
                            Name = UtilityStream.MediumPressureSteam.Description(),
                            LegacyCostPerDuty = EscalationFactors.Utilities *  PlantDoubleData[i,18],
                            InputDutyFraction = 1.25,
                            InitialCostFraction = 0.53
                        },

                        new UtilityStreamViewModel
                        {
                            Name = UtilityStream.HighPressureSteam.Description(),
                            LegacyCostPerDuty = EscalationFactors.Utilities *  PlantDoubleData[i,19],
                            InputDutyFraction = 1.25,
                            InitialCostFraction = 0.61
                        },

                        new UtilityStreamViewModel
                        {
                            Name = UtilityStream.OrganicThermalFluid.Description(),
                            LegacyCostPerDuty = EscalationFactors.Utilities *  PlantDoubleData[i,20],
                            InputDutyFraction = 1.25,
                            InitialCostFraction = 0.465
                        },

                        new UtilityStreamViewModel
                        {
                            Name = UtilityStream.RefrigerantModerateTempLiquid.Description(),
                            LegacyCostPerDuty = EscalationFactors.Utilities *  PlantDoubleData[i,21],
                            InputDutyFraction = 0.3
                        },

                        new UtilityStreamViewModel
                        {
                            Name = UtilityStream.RefrigerantLowTempLiquid.Description(),
                            LegacyCostPerDuty = EscalationFactors.Utilities *  PlantDoubleData[i,22],
                            InputDutyFraction = 0.35
                        },

                        new UtilityStreamViewModel
                        {
                            Name = UtilityStream.RefrigerantVeryLowTempLiquid.Description(),
                            LegacyCostPerDuty = EscalationFactors.Utilities *  PlantDoubleData[i,23],
                            InputDutyFraction = 0.4
                        }
                    },
                    CoolingWaterRate = EscalationFactors.Utilities *  PlantDoubleData[i,15],
                    RefrigeratedWaterRate = EscalationFactors.Utilities *  PlantDoubleData[i,16],
                    LowPressureSteamRate = EscalationFactors.Utilities *  PlantDoubleData[i,17],
                    MediumPressureSteamRate = EscalationFactors.Utilities *  PlantDoubleData[i,18],
                    HighPressureSteamRate = EscalationFactors.Utilities *  PlantDoubleData[i,19],
                    OrganicThermalFluidRate = EscalationFactors.Utilities *  PlantDoubleData[i,20],
                    RefrigerantModerateTempRate =  EscalationFactors.Utilities *  PlantDoubleData[i,21],
                    RefrigerantLowTempRate = EscalationFactors.Utilities *  PlantDoubleData[i,22],
                    RefrigerantVeryLowTempRate = EscalationFactors.Utilities *  PlantDoubleData[i,23],
                    SoilBearingCapacity = PlantDoubleData[i, 24], // kPa
                    SoilDensity = PlantDoubleData[i,25], // lb/ft3
                    FootingDepth = PlantDoubleData[i, 26], // ft
                    SeismicHorizAcceleration = PlantDoubleData[i, 27], // free fall unit
                    WindPressure = PlantDoubleData[i, 28], // mph
                    FormworkAreaDensity = 6, // lb/ft2
                    Rebar_CO2e_Factor = 1.9, // kg-CO2/lb, avg(US,EU)
                    Concrete_CO2e_Factor = 0.11, // kg-CO2/lb, avg(US,EU)
                    StructuralSteel_CO2e_Factor = 2.3, // kg-CO2e/lb
                    Formwork_CO2e_Factor = 1.1 // kg-CO2e/sq-ft
                };

                // The remaining stream figures are derived from LegacyCostPerDuty here, while the
                // site is still in US units and dollars, which is before the conversion call
                // below.
                foreach (var vm in plant.UtilityStreamViewModels)
                {
                    vm.CalculatePropertiesUsingLegacyCost();
                }

                // The object is added before conversion. Because the list holds a reference, the
                // conversion below changes the stored entry.
                toReturn.Add(plant);

                // Column 2 selects US or SI, and column 3 names the currency. With convertValues
                // set, the existing US and dollar figures are meant to be re-expressed in the
                // target system rather than relabelled.
                plant.SetUomSystem(new UnitConversionArgs(PlantStringData[i, 2] == "US" ? UomRepository.US : UomRepository.SI,
                                                          CurrencyRepository.GetCurrencyByName(PlantStringData[i, 3]), 
                                                          convertValues: true));

                // The revamp is cloned from the already converted site, so it carries the same
                // units and currency as its base site.
                toReturn.Add(GetRevampSite(plant));
            }

            foreach (PlantSiteViewModel plantSiteViewModel in toReturn)
            {
                // Rnd returns a nullable value here, so a null result is stored as 0. Cost figures
                // are passed 2 digits, and this pass runs over base and revamp sites alike after
                // conversion.
                plantSiteViewModel.RebarCost = 
                    OptimizerMath.Rnd(plantSiteViewModel.RebarCost, 2) ?? 0;
                
                plantSiteViewModel.StructuralSteelMaterialCost = 
                    OptimizerMath.Rnd(plantSiteViewModel.StructuralSteelMaterialCost, 2) ?? 0;
                
                plantSiteViewModel.ConcreteCost = 
                    OptimizerMath.Rnd(plantSiteViewModel.ConcreteCost, 2) ?? 0;
                
                plantSiteViewModel.FormworkCost = 
                    OptimizerMath.Rnd(plantSiteViewModel.FormworkCost, 2) ?? 0;
                
                // The four labor rates are passed 0 digits, unlike the costs and factors around
                // them.
                plantSiteViewModel.LaborerRate = 
                    OptimizerMath.Rnd(plantSiteViewModel.LaborerRate, 0) ?? 0;
                
                plantSiteViewModel.WelderRate = 
                    OptimizerMath.Rnd(plantSiteViewModel.WelderRate, 0) ?? 0;
                
                plantSiteViewModel.ElectricianRate = 
                    OptimizerMath.Rnd(plantSiteViewModel.ElectricianRate, 0) ?? 0;
                
                plantSiteViewModel.SteelWorkerRate = 
                    OptimizerMath.Rnd(plantSiteViewModel.SteelWorkerRate, 0) ?? 0;
                
                plantSiteViewModel.BulkMaterialFactor = 
                    OptimizerMath.Rnd(plantSiteViewModel.BulkMaterialFactor, 2) ?? 0;
                
                plantSiteViewModel.CarbonSteelPipeMaterialFactor = 
                    OptimizerMath.Rnd(plantSiteViewModel.CarbonSteelPipeMaterialFactor, 2) ?? 0;
                
                plantSiteViewModel.LowAlloyPipeMaterialFactor = 
                    OptimizerMath.Rnd(plantSiteViewModel.LowAlloyPipeMaterialFactor, 2) ?? 0;
                
                plantSiteViewModel.HighAlloyPipeMaterialFactor = 
                    OptimizerMath.Rnd(plantSiteViewModel.HighAlloyPipeMaterialFactor, 2) ?? 0;
                
                plantSiteViewModel.ProductivityFactor = 
                    OptimizerMath.Rnd(plantSiteViewModel.ProductivityFactor, 2) ?? 0;
                
                plantSiteViewModel.RecoveredHeatValuePerEnergy = 
                    OptimizerMath.Rnd(plantSiteViewModel.RecoveredHeatValuePerEnergy, 2) ?? 0;
                
                // The two emission factors are assigned without a fallback to 0, and they use 1
                // and 3 digits respectively.
                plantSiteViewModel.RecoveredHeatEmissionsFactor = 
                    OptimizerMath.Rnd(plantSiteViewModel.RecoveredHeatEmissionsFactor, 1);
                
                plantSiteViewModel.ElectricityRate = 
                    OptimizerMath.Rnd(plantSiteViewModel.ElectricityRate, 2) ?? 0;
                
                plantSiteViewModel.ElectricityEmissionsFactor = 
                    OptimizerMath.Rnd(plantSiteViewModel.ElectricityEmissionsFactor, 3);
                
                plantSiteViewModel.CoolingWaterRate = 
                    OptimizerMath.Rnd(plantSiteViewModel.CoolingWaterRate, 2) ?? 0;
                
                plantSiteViewModel.RefrigeratedWaterRate = 
                    OptimizerMath.Rnd(plantSiteViewModel.RefrigeratedWaterRate, 2) ?? 0;
                
                plantSiteViewModel.LowPressureSteamRate = 
                    OptimizerMath.Rnd(plantSiteViewModel.LowPressureSteamRate, 2) ?? 0;
                
                plantSiteViewModel.MediumPressureSteamRate = 
                    OptimizerMath.Rnd(plantSiteViewModel.MediumPressureSteamRate, 2) ?? 0;
                
                plantSiteViewModel.HighPressureSteamRate = 
                    OptimizerMath.Rnd(plantSiteViewModel.HighPressureSteamRate, 2) ?? 0;
                
                plantSiteViewModel.OrganicThermalFluidRate = 
                    OptimizerMath.Rnd(plantSiteViewModel.OrganicThermalFluidRate, 2) ?? 0;
                
                plantSiteViewModel.RefrigerantModerateTempRate = 
                    OptimizerMath.Rnd(plantSiteViewModel.RefrigerantModerateTempRate, 2) ?? 0;
                
                plantSiteViewModel.RefrigerantLowTempRate = 
                    OptimizerMath.Rnd(plantSiteViewModel.RefrigerantLowTempRate, 2) ?? 0;
                
                plantSiteViewModel.RefrigerantVeryLowTempRate = 
                    OptimizerMath.Rnd(plantSiteViewModel.RefrigerantVeryLowTempRate, 2) ?? 0;
                
                plantSiteViewModel.SoilBearingCapacity = 
                    OptimizerMath.Rnd(plantSiteViewModel.SoilBearingCapacity, 2) ?? 0;
                
                plantSiteViewModel.SoilDensity = 
                    OptimizerMath.Rnd(plantSiteViewModel.SoilDensity, 2) ?? 0;
                
                plantSiteViewModel.FootingDepth = 
                    OptimizerMath.Rnd(plantSiteViewModel.FootingDepth, 2) ?? 0;
                
                plantSiteViewModel.SeismicHorizAcceleration = 
                    OptimizerMath.Rnd(plantSiteViewModel.SeismicHorizAcceleration, 2) ?? 0;
                
                plantSiteViewModel.WindPressure = 
                    OptimizerMath.Rnd(plantSiteViewModel.WindPressure, 2) ?? 0;
                
                // Stream values go through the same pass: per-duty initial cost and emissions use
                // 0 digits, recurring cost and legacy cost use 2, and recurring emissions use 1.
                foreach (UtilityStreamViewModel utilityStreamViewModel in plantSiteViewModel.UtilityStreamViewModels)
                {
                    utilityStreamViewModel.LegacyCostPerDuty = OptimizerMath.Rnd(utilityStreamViewModel.LegacyCostPerDuty, 2);
                    utilityStreamViewModel.InitialCostPerDuty = OptimizerMath.Rnd(utilityStreamViewModel.InitialCostPerDuty, 0);
                    utilityStreamViewModel.InitialEmissionsPerDuty = OptimizerMath.Rnd(utilityStreamViewModel.InitialEmissionsPerDuty, 0);
                    utilityStreamViewModel.RecurringCostPerEnergy = OptimizerMath.Rnd(utilityStreamViewModel.RecurringCostPerEnergy, 2);
                    utilityStreamViewModel.RecurringEmissionsPerEnergy = OptimizerMath.Rnd(utilityStreamViewModel.RecurringEmissionsPerEnergy, 1);
                }
            }

            // Sorting by name places each revamp directly after its base site, for example
            // "Canada" before "Canada, Revamp", because the base name is a prefix of the revamp
            // name.
            return new BindingList<PlantSiteViewModel>(toReturn.OrderBy(x => x.Name).ToList());
        }
    }
}
