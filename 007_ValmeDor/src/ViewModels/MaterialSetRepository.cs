using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.Calc;
using ValmeDor.Data;
using ValmeDor.MiddleTier;
using ValmeDor.Repository;
using ValmeDor.Serialization;
using ValmeDor.Units;
using ValmeDor.WebClient;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// Holds every loaded material set, with the built-in and custom sets also kept in two separate
    /// lists. Each add or remove must update MaterialSets and the list that matches IsCustom, or
    /// the views drift apart.
    /// </summary>
    public class MaterialSetRepository : MeasurableViewModel
    {
        public BindingList<MaterialSetViewModel> DefaultMaterialSets { get; private set; }

        public BindingList<MaterialSetViewModel> CustomMaterialSets { get; private set; }

        /// <summary>
        /// View setting for what uom system to use when viewing MaterialSets
        /// </summary>
        public virtual UomSystem UomSystem
        {
            get => _uomSystem;
            set
            {
                _uomSystem = value;
                // The args are built from the property getters, so the newly assigned value is
                // what gets passed on.
                SetUomSystem(new UnitConversionArgs(UomSystem, Currency, AllowValueConversions));
                OnPropertyChanged("UomSystem");
            }
        }

        /// <summary>
        /// View setting for what currency to convert the cost values to when viewing MaterialSets
        /// </summary>
        public virtual Currency Currency
        {
            get => _currency;
            set
            {
                _currency = value;
                SetUomSystem(new UnitConversionArgs(UomSystem, Currency, AllowValueConversions));
                OnPropertyChanged("Currency");
            }
        }

        [JsonIgnore]
        public virtual bool AllowValueConversions { get; set; }

        public MaterialSetViewModel ActiveMaterialSet
        {
            get
            {
                MaterialSetViewModel result = _activeMaterialSet;
                if (result == null)
                {
                    // With nothing chosen yet, the set with the latest Date is used. An empty
                    // MaterialSets gives null here, and callers that read .Id or .Materials will
                    // then throw.
                    result = MaterialSets.OrderByDescending(x => x.Date).FirstOrDefault();
                }

                return result;
            }
            set
            {
                // A set whose Id is not in MaterialSets is ignored without any error. A null value
                // throws, because value.Id is read inside the predicate.
                if (MaterialSets.ToList().Exists(x => x.Id == value.Id))
                {
                    _activeMaterialSet = value;
                    UpdateMaterialLists();
                    // Raises the change for ActiveMaterialSetId, not for ActiveMaterialSet,
                    // because bindings follow the Id.
                    RaisePropertyChanged("ActiveMaterialSetId");
                }
            }
        }

        public BindingList<MaterialSetViewModel> MaterialSets { get; } = new BindingList<MaterialSetViewModel>();
        private MaterialSetViewModel _activeMaterialSet;
        /// <summary>
        /// The folder holds one .eom JSON file for each saved set. Every file found there at
        /// startup is read back as a set.
        /// </summary>
        private readonly string _materialsDirectory = OptimizerPaths.ConfigurationDirectory  + @"\Materials";
        public BindingList<MaterialViewModel> WeldedTubes { get; set; } = new BindingList<MaterialViewModel>();
        public BindingList<MaterialViewModel> SeamlessTubes { get; set; } = new BindingList<MaterialViewModel>();
        public BindingList<MaterialViewModel> BaseMaterials { get; set; } = new BindingList<MaterialViewModel>();
        public BindingList<MaterialViewModel> CladMaterials { get; set; } = new BindingList<MaterialViewModel>();
        public BindingList<MaterialViewModel> PipingMaterials { get; set; } = new BindingList<MaterialViewModel>();
        public BindingList<MaterialViewModel> BaffleMaterials { get; set; } = new BindingList<MaterialViewModel>();
        public BindingList<MaterialViewModel> InsertMaterials { get; set; } = new BindingList<MaterialViewModel>();

        private UomSystem _uomSystem = new UomSystem("US");
        
        private Currency _currency = CurrencyRepository.UnitedStatesCurrency;

        public static string DateTimeFormat { get; } = "dd/MMM/yy HH:mm";

        /// <summary>
        /// Local internal setup for the material/vendor database.
        /// Loads default data and also any previously saved custom data.
        /// </summary>
        public MaterialSetRepository()
        {
            SetupMaterialSetRepository();
        }
        public void SetupMaterialSetRepository()
        {
            // Built-in sets go in first, so a saved file with the same Id as a built-in set is
            // skipped. The built-in copy wins.
            MaterialSets.ReplaceList(DefaultMaterials.GetMaterialSets());

            List<MaterialSetViewModel> matLists = GetMaterialSetsFromDirectory();
            if (matLists != null)
            {
                foreach (MaterialSetViewModel localMatSet in matLists)
                {
                    if (!MaterialSets.ToList().Exists(x => x.Id == localMatSet.Id))
                    {
                        MaterialSets.Add(localMatSet);
                    }
                }
            }

            // The split lists are new BindingList objects. Anything bound to the old ones before a
            // second setup call will no longer see changes.
            DefaultMaterialSets = new BindingList<MaterialSetViewModel>(MaterialSets.Where(x => !x.IsCustom).ToList());
            CustomMaterialSets = new BindingList<MaterialSetViewModel>(MaterialSets.Where(x => x.IsCustom).ToList());
        }

        public void UpdateMaterialLists()
        {
            // Each pick-list holds only the materials that have a price for that use, ordered by
            // DisplayRank. The same material can appear in several lists.
            WeldedTubes.ReplaceList(ActiveMaterialSet.Materials.Where(x => x.WeldedTubeCost.HasValue).OrderBy(x => x.DisplayRank));
            SeamlessTubes.ReplaceList(ActiveMaterialSet.Materials.Where(x => x.SeamlessTubeCost.HasValue).OrderBy(x => x.DisplayRank));
            BaseMaterials.ReplaceList(ActiveMaterialSet.Materials.Where(x => x.PlatePriceSheet.BasePricePerLb.HasValue && x.PlateId.HasValue ).OrderBy(x => x.DisplayRank));
            // Baffles need only a plate price. Base materials also need a PlateId, so
            // BaseMaterials is a subset of this list.
            BaffleMaterials.ReplaceList(ActiveMaterialSet.Materials.Where(x => x.PlatePriceSheet.BasePricePerLb.HasValue).OrderBy(x => x.DisplayRank));
            InsertMaterials.Clear();
            // The leading null entry stands for having no insert.
            InsertMaterials.Add(null);
            InsertMaterials.AddRange(BaffleMaterials);
            List<MaterialViewModel> matL = ActiveMaterialSet.Materials.Where(x => x.PlatePriceSheet.BasePricePerLb.HasValue && x.CladMaterial).OrderBy(x => x.DisplayRank).ToList();
            // The "None" placeholder is a new, unpriced MaterialViewModel. It is the first entry
            // of every clad list.
            matL.Insert(0, new MaterialViewModel() { Name = "None" });
            CladMaterials.ReplaceList(matL);

            List<MaterialViewModel> pipingMatL = ActiveMaterialSet.Materials.Where(x => x.PipingId.HasValue && x.SmallPipeCost.HasValue).OrderBy(x => x.DisplayRank).ToList();
            // The "Program" placeholder leads the piping list in the same way as "None" does for
            // clad.
            pipingMatL.Insert(0, new MaterialViewModel() { Name = "Program" });
            PipingMaterials.ReplaceList(pipingMatL);
        }

        /// <summary>
        /// Set the 'Active Material Set' by the materials set Id String
        /// </summary>
        /// <param name="matSetId"></param>
        public void SetActiveMatSet(string matSetId)
        {
            if (MaterialSets.ToList().Exists(x => x.Id == matSetId))
            {
                ActiveMaterialSet = MaterialSets.First(x => x.Id == matSetId);
                // The ActiveMaterialSet setter has already rebuilt the lists, so this second
                // rebuild repeats the same work.
                UpdateMaterialLists();
            }
        }

        public string ActiveMaterialSetId => ActiveMaterialSet.Id;

        /// <summary>
        /// This method should be called after loading a project, Prompts the user if they would like to add any new
        /// material databases that aren't loaded.
        /// </summary>
        /// <param name="matSet">MaterialSetViewModel to check for. Should come from project object</param>
        internal void LoadMaterialSetFromProject(MaterialSetViewModel matSet)
        {
            if (matSet == null) { return; }

            // A set already held under the same Id is reused, even if the project's copy has a
            // different Date.
            if (MaterialSets.All(x => x.Id != matSet.Id))   // Prompt user to add new materials to the available material databases
            {
                string message = $"Project contains a new Material Database:\n\nName: {matSet.Name}\nDate Modified: {matSet.Date.ToString(DateTimeFormat)}.\n\nWould you like to add this material database to ValmeDor?";
                var diaRes = MessageBoxService.Show(message, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, null);
                if (diaRes == DialogResult.Yes)
                {
                    MaterialSets.Add(matSet);
                    // The set is saved to the folder so that it loads again at the next startup.
                    SaveMaterialSetToDisk(matSet);
                    ActiveMaterialSet = matSet;

                    if (matSet.IsCustom)
                    {
                        CustomMaterialSets.Add(matSet);
                    }
                    else
                    {
                        DefaultMaterialSets.Add(matSet);
                    }
                }
                else
                {
                    // Declining falls back to the first set in the list. A built-in set sits there
                    // whenever one was loaded.
                    ActiveMaterialSet = MaterialSets[0];
                }
            }
            else
            {
                ActiveMaterialSet = MaterialSets.FirstOrDefault(x => x.Id == matSet.Id);
            }

            UpdateMaterialLists();
        }

        /// <summary>
        /// Create a new custom MaterialSetViewModel from a Reference Material Database already in the database, add it
        /// to the material sets and save it to the local disk.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="referenceMatSetId"></param>
        /// <returns></returns>
        internal MaterialSetViewModel CreateNewCustomMaterialSet(string name, string referenceMatSetId)
        {
            // Throws when no set has referenceMatSetId.
            MaterialSetViewModel referenceMatSet = MaterialSets.First(x => x.Id == referenceMatSetId);
            
            MaterialSetViewModel newMatSetVm = referenceMatSet.Clone();
            // Gets a new Id, so the copy never collides with its reference set under the Id-based
            // checks.
            newMatSetVm.Id = (string)ShortGuid.NewGuid();
            newMatSetVm.Date = DateTime.Now;
            newMatSetVm.IsCustom = true;
            // Marks the copy as no longer tied to the built-in data, so it can be saved and edited
            // as a custom set.
            newMatSetVm.IsHardCoded = false;
            newMatSetVm.Name = name;

            AddMatSet(newMatSetVm);
            SaveMaterialSetToDisk(newMatSetVm);
            return newMatSetVm;
        }

        /// <summary>
        /// Save all the custom vendor/materials to the local disk.
        /// </summary>
        internal void SaveAllCustomMaterialsToDisk()
        {
            foreach (MaterialSetViewModel matSet in CustomMaterialSets)
            {
                SaveMaterialSetToDisk(matSet);
            }
        }

        internal void DeleteMaterialSet(string matSetId)
        {
            if (MaterialSets.ToList().Exists(x => x.Id == matSetId))
            {
                // ToList takes a copy first, so the removals below do not change the sequence that
                // is being searched.
                MaterialSetViewModel matSet = MaterialSets.ToList().First(x => x.Id == matSetId);
                MaterialSets.Remove(matSet);
                if (matSet.IsCustom)
                {
                    CustomMaterialSets.Remove(matSet);
                }
                else
                {
                    DefaultMaterialSets.Remove(matSet);
                }

                // Built-in sets reach this call too. Their FileName can be unset, and any
                // exception here is caught and shown to the user.
                DeleteMaterialSetFromDisk(matSet);

                if (ActiveMaterialSet == matSet)
                {
                    // Throws if the last set was just deleted.
                    ActiveMaterialSet = MaterialSets[0];
                }
            }
        }

        /// <summary>
        /// Add a new Material Set View Model to the binding list of MaterialSets
        /// </summary>
        /// <param name="matSet"></param>
        internal void AddMatSet(MaterialSetViewModel matSet)
        {
            MaterialSets.Add(matSet);
            if (matSet.IsCustom)
            {
                CustomMaterialSets.Add(matSet);
            }
            else
            {
                DefaultMaterialSets.Add(matSet);
            }
        }

        /// <summary>
        /// Add multiple MaterialSetViewModels to the main list of materials
        /// </summary>
        /// <param name="materialSetViewModels"></param>
        internal void AddMatSets(List<MaterialSetViewModel> materialSetViewModels)
        {
            foreach (var matSet in materialSetViewModels)
            {
                // Skips a set only when both Id and Date match. A newer copy with the same Id is
                // still added alongside the older one.
                if (!MaterialSets.Any(x => x.Id == matSet.Id && x.Date == matSet.Date))
                {
                    MaterialSets.Add(matSet);

                    if (matSet.IsCustom)
                    {
                        CustomMaterialSets.Add(matSet);
                    }
                    else
                    {
                        DefaultMaterialSets.Add(matSet);
                    }
                }
            }
        }

        /// <summary>
        /// Open the directory, Iterate through all the files, Read the contents of each file as a Material Set and return the list of Material Sets
        /// </summary>
        internal List<MaterialSetViewModel> GetMaterialSetsFromDirectory()
        {
            var matSets = new List<MaterialSetViewModel>();

            try
            {
                if (!Directory.Exists(_materialsDirectory))
                {
                    // The folder is created on first run, so an empty, fresh install loads no sets
                    // rather than failing.
                    Directory.CreateDirectory(_materialsDirectory);
                }

                string[] files = Directory.GetFiles(_materialsDirectory);
                foreach (var file in files)
                {
                    MaterialSetViewModel matSet = GetMaterialSetFromFile(file);
                    if (matSet != null)
                    {
                        // FileName is recorded so that a later delete can find this exact file.
                        matSet.FileName = file;
                        matSets.Add(matSet);
                    }
                }

                return matSets;
            }
            catch
            {
                return matSets;
            }
        }

        /// <summary>
        /// Get a material set view model as read from a file
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        internal MaterialSetViewModel GetMaterialSetFromFile(string file)
        {
            try
            {
                using (var sr = new StreamReader(file))
                using (var reader = new JsonTextReader(sr))
                {
                    MaterialSetViewModel matSet = JsonTransformer.Deserialize<MaterialSetViewModel>(reader);
                    return matSet;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Save a materials Set ViewModel with a new filename. If the file name already exists add the seconds of the timestamp as well to the filename
        /// </summary>
        /// <param name="matSet"></param>
        public void SaveMaterialSetToDisk(MaterialSetViewModel matSet)
        {
            if (!Directory.Exists(_materialsDirectory))
            {
                try
                {
                    Directory.CreateDirectory(_materialsDirectory);
                }
                catch { /* Ignore */ }
            }

            try
            {
                if (matSet != null)
                {
                    // The name is built from Name and Date to the minute, for example "Steel
                    // 05-Mar-24 14-30.eom". Name is used as it is, so characters that are invalid
                    // in a file name make the save fail.
                    string filename = Path.Combine(_materialsDirectory, $"{matSet.Name} {matSet.Date.ToString("dd-MMM-yy HH-mm")}.eom");
                    string oldFile = string.IsNullOrEmpty(matSet.FileName) ? null : Path.Combine(_materialsDirectory, matSet.FileName);
                    if (File.Exists(filename) && !string.Equals(filename, oldFile, StringComparison.OrdinalIgnoreCase))
                    {
                        // On a clash the seconds are added. If that name also exists,
                        // File.CreateText overwrites it.
                        filename = Path.Combine(_materialsDirectory, $"{matSet.Name} {matSet.Date.ToString("dd-MMM-yy HH-mm-ss")}.eom");
                    }

                    using (TextWriter writer = File.CreateText(filename))
                    {
                        JsonTransformer.Serialize(writer, matSet);
                    }

                    // The set's previous file is removed so that only one file holds it.
                    if (oldFile != null && !string.Equals(filename, oldFile, StringComparison.OrdinalIgnoreCase) && File.Exists(oldFile))
                    {
                        File.Delete(oldFile);
                    }

                    // Stores the full path. Path.Combine in the delete keeps an absolute path
                    // unchanged.
                    matSet.FileName = filename;
                }
            }
            catch (Exception e)
            {
                // Errors are reported and shown, not thrown, so callers carry on as if the save
                // had worked.
                WebApi.PostError(e, "Program encountered an error attempting to save the material database.");
                XtraMessageBox.Show("Program encountered an error attempting to save the material database.\n\n" + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Delete the material Set from the disk
        /// </summary>
        /// <param name="matSet"></param>
        public void DeleteMaterialSetFromDisk(MaterialSetViewModel matSet)
        {
            try
            {
                if (matSet != null)
                {
                    // A null FileName makes Path.Combine throw. The catch below then reports it as
                    // a failed delete.
                    string file = Path.Combine(_materialsDirectory, matSet.FileName);
                    File.Delete(file);
                }
            }
            catch(Exception e)
            {
                WebApi.PostError(e, "Program encountered an error attempting to delete the material database file.");
                XtraMessageBox.Show("Program encountered an error attempting to delete the material database file.\n\n" + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }

    public class AttachmentViewModel
    {
        public string Title { get; set; }

        public string RtfText { get; set; }
    }

    public class PurchaseQuotationTemplateViewModel
    {
        public string Title { get; set; }

        public string PartFilterString { get; set; }

        public string PartFilterText  { get; set; }

        /// <summary>
        /// Joins the vendor company names with a comma and space, for example "A, B". It is empty
        /// when there are no vendors.
        /// </summary>
        public string VendorCompanyNames { get {return String.Join(", ", Vendors.Select(x => x.CompanyName).ToArray()); } }

        public BindingList<ContactPersonViewModel> Vendors { get; } = new BindingList<ContactPersonViewModel>();

        public static void CreateQuotationsFromTemplates(IEnumerable<PurchaseQuotationTemplateViewModel> templates)
        {
            var quotes = new List<PurchaseQuotationViewModel>();

            // Line items are read once from the current project. The same item set is then
            // filtered again for each template.
            IEnumerable<PurchaseLineItem> purchaseLines = PurchaseLineItem.GetPurchaseLineItems(IocContainer.Project.ExchCollectionViewModel);
            var partSelect = new View.PurchaseQuotePartSelectionControl();
            partSelect.SetDatasource(purchaseLines);

            foreach (PurchaseQuotationTemplateViewModel template in templates)
            {
                partSelect.PartFilterString = template.PartFilterString;
                var purchaseLineItems = new List<PurchaseLineItem>(partSelect.GetFilteredItems());
                // A template whose filter matches nothing makes no quotation.
                if (purchaseLineItems.Count > 0)
                {
                    var pqVm = new PurchaseQuotationViewModel() { Title = template.Title };
                    pqVm.PurchaseLineItems.ReplaceList(purchaseLineItems);
                    // The vendors are cloned, so editing the quote's vendors leaves the template
                    // as it was.
                    pqVm.Vendors.ReplaceList(template.Vendors.Clone());
                    pqVm.PartFilterString = template.PartFilterString;
                    pqVm.PartFilterText = template.PartFilterText;
                    pqVm.RequestDate = DateTime.Now;
                    // The due date is the request time plus the fixed default span, not a value
                    // taken from the template.
                    pqVm.DueDate = DateTime.Now + PurchaseQuotationViewModel.DefaultDueDateSpan;
                    pqVm.ID = (string)ShortGuid.NewGuid();
                    pqVm.GeneratedQuoteNumber(IocContainer.Project);
                    quotes.Add(pqVm);
                    // Quotes are added straight to the project. The local quotes list is never
                    // returned.
                    IocContainer.Project.PurchaseQuotationViewModels.Add(pqVm);
                }
            }
        }


    }
}
