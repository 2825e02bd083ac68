/*
 * Holds one estimating project: its exchangers, unit system and currency, cost switches, shop and
 * plant-site choices, and quotation settings, all exposed as bindable properties. Most setters
 * push their change down to every exchanger in ExchCollectionViewModel, either by converting its
 * units, marking its input revised, or re-raising a property change. Saving stamps the date,
 * material set and units and then writes JSON, GZip-compressed to a stream or plain as a string.
 * Loading accepts either form, turns events off while deserializing, and lets OnDeserialized
 * upgrade older data, fill missing per-exchanger outputs from project backups, and re-attach event
 * handlers. The static PropertyChangedSettings flags are shared with the exchangers and are
 * switched off and back on around bulk changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Entities;
using ValmeDor.Repository;
using ValmeDor.Serialization;
using ValmeDor.Units;
using ValmeDor.View;
using Newtonsoft.Json;

// ReSharper disable RedundantTypeArgumentsOfMethod
// ReSharper disable MergeConditionalExpression
// ReSharper disable MemberHidesStaticFromOuterClass
namespace ValmeDor.ViewModels
{
    public class ProjectViewModel : MeasurableViewModel
    {
        /// <summary>
        /// Each cost category starts out included. Its setter re-raises the change on every
        /// exchanger, so turning one off affects every exchanger in the project.
        /// </summary>
        private bool _includeOperatingCost = true;

        private bool _includeInstallationCost = true;

        private bool _includePurchasePrice = true;

        /// <summary>
        /// These defaults hold only until Initialize, which the constructor runs. Initialize
        /// replaces both with the app-settings values through the UomSystem and Currency setters.
        /// </summary>
        private UomSystem _uomSystem = new UomSystem("US");

        private Currency _currency = CurrencyRepository.UnitedStatesCurrency;

        public List<SpreadsheetCalc> SpreadsheetTemplates { get; } = new List<SpreadsheetCalc>();

        /// <summary>
        /// These are the display names shown while no file is attached. The FileName setter
        /// rewrites both whenever the path changes.
        /// </summary>
        private string _fileNameNoPath = "New Project.eo";

        private string _fileNameNoPathNoExtension = "New project";

        private string _fileName;

        private PlantSiteViewModel _plantSiteViewModelInput;

        /// <summary>
        /// The evaluation period is seeded from app settings when the object is built. A saved
        /// value replaces it on load.
        /// </summary>
        private double _costEvaluationPeriodInput = IocContainer.AppSettings.EvaluationPeriod;

        private ShopViewModel _shopViewModelInput;
        /// <summary>
        /// This keeps only the Id of the shop last assigned, because ShopViewModelInput stores a
        /// clone rather than the object passed in.
        /// </summary>
        private string _shopViewModelId;

        public string Id { get; set; }

        /// <summary>
        /// Json.NET writes members with a lower Order first. ProgramVersion (-4), then units and
        /// currency (-3), then the exchangers (-2) therefore come before the other members in a
        /// saved file.
        /// </summary>
        [JsonProperty(Order = -3)]
        public UomSystem UomSystem
        {
            get { return _uomSystem; }
            // Assigning a system, even the one already set, notifies bindings and then converts
            // every exchanger with the current currency and AllowValueConversions. Output refresh
            // is raised only when conversions and events are both allowed. SetupProjectForSaving
            // relies on re-assigning the same value to force a conversion.
            set
            {
                _uomSystem = value;
                OnPropertyChanged("UomSystem");
                SetUomSystem(new UnitConversionArgs(_uomSystem, _currency, AllowValueConversions));
                RaiseOnOutputUpdatedEvent();
            }
        }

        [JsonProperty(Order = -3)]
        public Currency Currency
        {
            get { return _currency; }
            // This works the same way as UomSystem. A currency change converts every exchanger
            // through SetUomSystem, passing the current unit system.
            set
            {
                _currency = value;
                OnPropertyChanged("Currency");
                SetUomSystem(new UnitConversionArgs(_uomSystem, _currency, AllowValueConversions));
                RaiseOnOutputUpdatedEvent();
            }
        }

        /// <summary>
        /// This flag is passed into each UnitConversionArgs built by the UomSystem and Currency
        /// setters. It also gates RaiseOnOutputUpdatedEvent. Initialize and SetupProjectForSaving
        /// set it to true.
        /// </summary>
        public bool AllowValueConversions { get; set; }

        /// <summary>
        /// Stores the project level settings describing heat exchanger and shell and tube fabrication facility properties used to generate the projects sales price quotation.
        /// </summary>
        [JsonProperty(PropertyName = "SalesQuotationViewModel")]
        public SalesQuotationViewModel ShellTubeSalesQuotationViewModel { get; set; } = new SalesQuotationViewModel();
        public SalesQuotationViewModel AirCoolerSalesQuotationViewModel { get; set; } = new SalesQuotationViewModel();
        public SalesQuotationViewModel VesselSalesQuotationViewModel { get; set; } = new SalesQuotationViewModel();
        public ActivityViewOptions ActivityViewOptions { get; set; } = new ActivityViewOptions();
        public InstallationViewOptions InstallationViewOptions { get; set; } = new InstallationViewOptions();
        public BindingList<PurchaseQuotationViewModel> PurchaseQuotationViewModels { get; set; } = new BindingList<PurchaseQuotationViewModel>();
        public DrawingOptions DrawingOptions { get; set; } = new DrawingOptions();

        /// <summary>
        /// The six process lists below are not saved. ResetFabricationProcessViewModels rebuilds
        /// them from the selected shop, or resets them to defaults when the shop has none.
        /// </summary>
        [JsonIgnore]
        public WeldingProcessBindingList WeldingProcessViewModels { get; } = new WeldingProcessBindingList();

        [JsonIgnore]
        public TubeWeldingProcessBindingList TubeEndWeldingProcessViewModels { get; } = new TubeWeldingProcessBindingList();

        [JsonIgnore]
        public PaintingProcessBindingList PaintingProcessViewModels { get; } = new PaintingProcessBindingList();

        [JsonIgnore]
        public HeaderBoxPaintingProcessBindingList HeaderBoxPaintingProcessViewModels { get; } = new HeaderBoxPaintingProcessBindingList();

        [JsonIgnore]
        public HeaderWeldingProcessBindingList HeaderWeldingProcessViewModels { get; } = new HeaderWeldingProcessBindingList();

        [JsonIgnore]
        public MotorEnclosuresBindingList MotorEnclosureViewModels { get; } = new MotorEnclosuresBindingList();

        [JsonProperty(Order = -4)]
        public ProgramVersion ProgramVersion { get; set; } = new ProgramVersion();

        /// <summary>
        /// This converts every exchanger to the project's own units and currency with value
        /// conversion forced on, whatever AllowValueConversions currently holds.
        /// </summary>
        public void MakeUomsConsistent()
        {
            SetUomSystem(new UnitConversionArgs(UomSystem, Currency, true));
        }

        public override void SetUomSystem(UnitConversionArgs args)
        {
            // Revised-input events are muted during the bulk conversion. Without that, every
            // converted value could mark its exchanger as revised. The flag ends the method with
            // the value it had on entry: if it was off, the early return leaves it off, otherwise
            // it is set back on.
            var allowRevisedInputEvents = PropertyChangedSettings.AllowRevisedInputEvents;
            PropertyChangedSettings.AllowRevisedInputEvents = false;

            // The backing fields are written directly so the UomSystem and Currency setters, which
            // would call this method again, are not re-entered.
            _uomSystem = args.UomSystem;
            _currency = args.Currency;

            ExchCollectionViewModel.SetUomSystem(args);

            if (!allowRevisedInputEvents)
            {
                return;
            }
            PropertyChangedSettings.AllowRevisedInputEvents = true;
        }

        private void RaiseOnOutputUpdatedEvent()
        {
            // This does nothing unless value conversions are allowed and global events are on.
            // Otherwise every exchanger is told its output changed so displayed results refresh in
            // the new units.
            if (!AllowValueConversions || !PropertyChangedSettings.AllowEvents)
            {
                return;
            }
            foreach (var exch in ExchCollectionViewModel)
            {
                exch.OnOutputUpdated();
            }
        }

        [JsonIgnore]
        internal bool HasImportantMessages => ExchCollectionViewModel.Any(x => x.HasImportantMessages);

        public string FileName
        {
            get { return _fileName; }
            // Assigning the current value returns early without raising a change. A null path
            // restores the placeholder names. Any other path is split into its bare name and
            // extension-less name, for example a path ending in Plant.eo gives Plant.eo and Plant.
            set
            {
                if (value == _fileName)
                {
                    return;
                }

                _fileName = value;
                OnPropertyChanged("FileName");

                if (_fileName == null)
                {
                    FileNameNoPath = "New Project.eo";
                    FileNameNoPathNoExtension = "New Project";
                    return;
                }

                // update only when not working with a Stream
                FileNameNoPath = new FileInfo(FileName).Name;
                FileNameNoPathNoExtension = Path.GetFileNameWithoutExtension(FileNameNoPath);
            }
        }

        public string FileNameNoPath
        {
            get { return _fileNameNoPath; }
            private set
            {
                if (value == _fileNameNoPath)
                {
                    return;
                }
                _fileNameNoPath = value;
                OnPropertyChanged("FileNameNoPath");
            }
        }

        public string FileNameNoPathNoExtension
        {
            get { return _fileNameNoPathNoExtension; }
            // Only a real change of the extension-less name notifies bindings and retitles the
            // main window.
            private set
            {
                if (value == _fileNameNoPathNoExtension)
                {
                    return;
                }

                _fileNameNoPathNoExtension = value;
                OnPropertyChanged("FileNameNoPathNoExtension");
                UpdateMainWindowText();
            }
        }

        internal void UpdateMainWindowText()
        {
            // The title is touched only when a main window exists and this object is the
            // container's current project. A project that is loaded but not active never changes
            // the window text. For a file named Plant, the title is "Plant - ValmeDor", with " -
            // Trial License" appended when IsTrialVersion is set.
            if (IocContainer.MainWindow == null || IocContainer.Project != this)
            {
                return;
            }

            if (IsTrialVersion)
            {
                IocContainer.MainWindow.Text = FileNameNoPathNoExtension + " - ValmeDor - " + "Trial License";
            }
            else
            {
                IocContainer.MainWindow.Text = FileNameNoPathNoExtension + " - ValmeDor";
            }
        }

        public double CostEvaluationPeriodYearsInput
        {
            get { return _costEvaluationPeriodInput; }
            // A changed period marks every exchanger as revised directly on each exchanger, not
            // through this class's IsInputRevised setter, so the AllowRevisedInputEvents check
            // there is not applied.
            set
            {
                if (value == _costEvaluationPeriodInput)
                {
                    return;
                }
                _costEvaluationPeriodInput = value;
                OnPropertyChanged("CostEvaluationPeriodYearsInput");
                foreach (var exch in ExchCollectionViewModel)
                {
                    exch.IsInputRevised = true;
                }
            }
        }

        public string ProjectLocationName { get; set; }
        public string ProjectName { get; set; }
        public string ProjectCompanyName { get; set; }
        internal bool IsTrialVersion { get; set; }
        public DateTime SaveDate { get; set; }

        public PlantSiteViewModel PlantSiteViewModelInput
        {
            get { return _plantSiteViewModelInput; }
            set
            {
                // The first assignment, made while the current site is null, never marks the
                // project revised. A later one marks it only when the new site's Id differs from
                // the old one, so swapping in an equal-Id copy keeps the revised state unchanged.
                if (Equals(value, _plantSiteViewModelInput))
                {
                    return;
                }
                if (PlantSiteViewModelInput != null)
                {
                    if (PlantSiteViewModelInput.Id != value?.Id)
                    {
                        IsInputRevised = true;
                    }
                }
                _plantSiteViewModelInput = value;
                OnPropertyChanged("PlantSiteViewModelInput");
            }
        }

        public string ShopViewModelId
        {
            get => _shopViewModelId;
            // RaisePropertyChangedAlways is used here rather than OnPropertyChanged, and it runs
            // only when the Id actually changes.
            set
            {
                if (value == _shopViewModelId)
                {
                    return;
                }

                _shopViewModelId = value;
                RaisePropertyChangedAlways(nameof(ShopViewModelId));
            }
        }

        public ShopViewModel ShopViewModelInput
        {
            get { return _shopViewModelInput; }
            // A clone of the incoming shop is stored, so later edits to the caller's object do not
            // reach the project. Replacing an existing shop marks the project revised whatever the
            // new Id is. The process lists are rebuilt from the clone before bindings are
            // notified, and the Id is copied last from the caller's object.
            set
            {
                if (Equals(value, _shopViewModelInput))
                {
                    return;
                }
                if (_shopViewModelInput != null)
                {
                    IsInputRevised = true;
                }
                _shopViewModelInput = value?.Clone();

                ResetFabricationProcessViewModels();

                OnPropertyChanged("ShopViewModelInput");
                RaisePropertyChangedAlways(nameof(ShopViewModelInput));
                ShopViewModelId = value?.Id;
            }
        }

        [JsonProperty(PropertyName = "BackupShopViewModel")]
        public ShopViewModel BackupShopViewModelOutput { get; set; }

        public void ResetFabricationProcessViewModels()
        {
            // Each of the six lists is handled the same way. The selected shop's list is copied in
            // when the shop, its configuration and that list are all non-null, otherwise the list
            // is reset to defaults. Seam welding, tube-end welding and painting come from the
            // shell-and-tube configuration; header-box painting, header welding and motor
            // enclosures come from the air-cooler configuration.
            var weldingProcesses = ShopViewModelInput?.ShellTubeShopConfigurationViewModel?.SeamWeldingProcesses;
            if (weldingProcesses == null)
            {
                WeldingProcessViewModels.ResetToDefault();
            }
            else
            {
                WeldingProcessViewModels.ReplaceList(weldingProcesses);
            }

            var tubeEndWeldingProcessViewModels = ShopViewModelInput?.ShellTubeShopConfigurationViewModel?.TubeWeldingProcesses;
            if (tubeEndWeldingProcessViewModels == null)
            {
                TubeEndWeldingProcessViewModels.ResetToDefault();
            }
            else
            {
                TubeEndWeldingProcessViewModels.ReplaceList(tubeEndWeldingProcessViewModels);
            }

            var paintingProcessViewModels = ShopViewModelInput?.ShellTubeShopConfigurationViewModel?.PaintingProcesses;
            if (paintingProcessViewModels == null)
            {
                PaintingProcessViewModels.ResetToDefault();
            }
            else
            {
                PaintingProcessViewModels.ReplaceList(paintingProcessViewModels);
            }

            var headerBoxPaintingProcessViewModels = ShopViewModelInput?.AirCoolerShopConfigurationViewModel?.HeaderBoxPaintingProcesses;
            if (headerBoxPaintingProcessViewModels == null)
            {
                HeaderBoxPaintingProcessViewModels.ResetToDefault();
            }
            else
            {
               HeaderBoxPaintingProcessViewModels.ReplaceList(headerBoxPaintingProcessViewModels);
            }

            var headerWeldingProcessViewModels = ShopViewModelInput?.AirCoolerShopConfigurationViewModel?.HeaderWeldingProcesses;
            if (headerWeldingProcessViewModels == null)
            {
                HeaderWeldingProcessViewModels.ResetToDefault();
            }
            else
            {
                HeaderWeldingProcessViewModels.ReplaceList(headerWeldingProcessViewModels);
            }

            var motorEnclosures = ShopViewModelInput?.AirCoolerShopConfigurationViewModel?.MotorEnclosures;

            if (motorEnclosures == null)
            {
                MotorEnclosureViewModels.ResetToDefault();
            }
            else
            {
                MotorEnclosureViewModels.ReplaceList(motorEnclosures);
            }
        }

        /// <summary>
        /// This backup, the material-set backup and the shop backup are written to the file under
        /// their JsonProperty names. OnDeserialized uses them to fill exchangers whose own output
        /// values are missing.
        /// </summary>
        [JsonProperty(PropertyName = "BackupPlantSiteViewModel")]
        public PlantSiteViewModel BackupPlantSiteViewModelOutput { get; set; }

        [JsonProperty(PropertyName = "BackupMaterialSetViewModel")]
        public MaterialSetViewModel BackupMaterialSetViewModelOutput { get; set; }

        [JsonIgnore]
        public List<ExchViewModel> ShellAndTubes => ExchCollectionViewModel.Where(x => x is ShellTubeViewModel).ToList();

        [JsonIgnore]
        public List<ExchViewModel> AirCoolers => ExchCollectionViewModel.Where(x => x is AirCoolerViewModel).ToList();

        [JsonIgnore]
        public List<ExchViewModel> VesselDrums => ExchCollectionViewModel.OfType<VesselViewModel>().Where(x => x.VesselTypeInput != VesselType.Column).OfType<ExchViewModel>().ToList();

        [JsonIgnore]
        public List<ExchViewModel> VesselColumns => ExchCollectionViewModel.OfType<VesselViewModel>().Where(x => x.VesselTypeInput == VesselType.Column).OfType<ExchViewModel>().ToList();

        public bool IncludeOperatingCost
        {
            get { return _includeOperatingCost; }
            set
            {
                // After storing the change, each exchanger receives a property-changed
                // notification for the same property name with the flag true, so every exchanger's
                // bindings see the new project setting.
                if (value == _includeOperatingCost)
                {
                    return;
                }
                _includeOperatingCost = value;
                OnPropertyChanged("IncludeOperatingCost");
                foreach (var exch in ExchCollectionViewModel)
                {
                    exch.RaisePropertyChanged("IncludeOperatingCost", true);
                }
            }
        }

        public bool IncludeInstallationCost
        {
            get { return _includeInstallationCost; }
            set
            {
                if (value == _includeInstallationCost)
                {
                    return;
                }
                _includeInstallationCost = value;
                OnPropertyChanged("IncludeInstallationCost");
                foreach (var exch in ExchCollectionViewModel)
                {
                    exch.RaisePropertyChanged("IncludeInstallationCost", true);
                }
            }
        }

        [JsonIgnore]
        public bool IsInputRevised
        {
            // The getter returns true when any exchanger is revised, and false when there are
            // none. The setter is ignored while revised-input events are globally off; otherwise
            // it forces the same value onto every exchanger.
            get { return ExchCollectionViewModel.Any(x => x.IsInputRevised); }
            set
            {
                if (!PropertyChangedSettings.AllowRevisedInputEvents)
                {
                    return;
                }
                foreach (var exch in ExchCollectionViewModel)
                {
                    exch.IsInputRevised = value;
                }
            }
        }

        public bool IncludePurchasePrice
        {
            get { return _includePurchasePrice; }
            set
            {
                if (value == _includePurchasePrice)
                {
                    return;
                }
                _includePurchasePrice = value;
                OnPropertyChanged("IncludePurchasePrice");
                foreach (var exch in ExchCollectionViewModel)
                {
                    exch.RaisePropertyChanged("IncludePurchasePrice", true);
                }
            }
        }

        /// <summary>
        /// The list is get-only, so deserialization fills the existing instance, and the
        /// ListChanged handler attached by SetupEvents stays attached to it.
        /// </summary>
        [JsonProperty(Order = -2)]
        public BindingList<ExchViewModel> ExchCollectionViewModel { get; } = new BindingList<ExchViewModel>();

        [JsonIgnore]
        public BindingList<Currency> Currencies { get; set; } = new BindingList<Currency>();

        /// <summary>
        /// The constructor runs Initialize, so every instance, including one created during
        /// deserialization, starts with app-setting defaults before any saved values are applied.
        /// </summary>
        public ProjectViewModel()
        {
            var sw = Stopwatch.StartNew();
            Initialize();
            sw.Stop();
            LogTime(@"Initialize - constructor", sw);
        }

        public DateTime TimeCreated { get; set; }

        public void Initialize()
        {
            var sw = Stopwatch.StartNew();

            // Each call gives the project a fresh Id and empties the exchanger list before the
            // unit and currency setters run, so those setters' conversions have no exchangers to
            // visit.
            Id = ShortGuid.NewGuid();
            ExchCollectionViewModel.Clear();
            Currencies.ReplaceList(CurrencyRepository.GetDefaultCurrencies());

            FileName = null;
            Currency = CurrencyRepository.GetCurrencyByName(IocContainer.SharedAppSettings.DefaultCurrency);
            UomSystem = new UomSystem(IocContainer.AppSettings.Uom);
            // The quotation objects are replaced before SetupEvents and the handlers below are
            // attached. Subscribing first would leave the handlers on the discarded instances.
            ShellTubeSalesQuotationViewModel = new SalesQuotationViewModel();
            AirCoolerSalesQuotationViewModel = new SalesQuotationViewModel();
            // The drawing options are cloned so project edits do not change the shared
            // app-settings instance.
            DrawingOptions = IocContainer.AppSettings.DrawingOptions.Clone();
            PurchaseQuotationViewModels.Clear();
            ResetFabricationProcessViewModels();

            SetupEvents();
            AllowValueConversions = true;

            TimeCreated = DateTime.Now;

            // Any change to the purchase-quotation list, or to either sales quotation's
            // properties, marks the project as having unsaved changes.
            PurchaseQuotationViewModels.ListChanged += (sender, args) =>
            {
                HasUnsavedChanges = true;
            };

            ShellTubeSalesQuotationViewModel.PropertyChanged += (sender, args) =>
            {
                HasUnsavedChanges = true;
            };

            AirCoolerSalesQuotationViewModel.PropertyChanged += (s, a) =>
            {
                HasUnsavedChanges = true;
            };

            sw.Stop();
            LogTime(@"Initialize", sw);
        }

        internal void SetupEvents()
        {
            // SetupEvents is called both from Initialize and at the end of OnDeserialized.
            ExchCollectionViewModel.ListChanged += ExchCollectionViewModelOnListChanged;
            ShellTubeSalesQuotationViewModel.InputRevised += ViewModelOnInputRevised;
        }

        private void ViewModelOnInputRevised(object sender, EventArgs eventArgs)
        {
            if (!HasUnsavedChanges)
            {
                HasUnsavedChanges = true;
            }
        }

        private void ExchCollectionViewModelOnListChanged(object sender, ListChangedEventArgs listChangedEventArgs)
        {
            // Any list change, including removal, reorder or item edit notifications, marks the
            // project unsaved. When an item is added, it gets a back-reference to this project and
            // revised-input events are enabled, which is how exchangers inserted by
            // GetHeatExchClone become attached.
            if (!HasUnsavedChanges)
            {
                HasUnsavedChanges = true;
            }
            if (listChangedEventArgs.ListChangedType == ListChangedType.ItemAdded)
            {
                ExchCollectionViewModel[listChangedEventArgs.NewIndex].AllowRevisedInputEvents = true;
                ExchCollectionViewModel[listChangedEventArgs.NewIndex].ProjectViewModel = this;
            }
        }

        internal bool HasUnsavedChanges { get; set; }

        internal void WriteJson(string fileName)
        {
            // FileMode.Create overwrites an existing file. The compressed stream writer below
            // closes the file stream when it is disposed.
            using (var fs = new FileStream(fileName, FileMode.Create))
            {
                WriteJson(fs);
            }
        }

        internal string JsonString
        {
            get
            {
                // This writes uncompressed JSON and clears HasUnsavedChanges, just as the stream
                // overload does. It does not touch FileName.
                SetupProjectForSaving();

                using (var sw = new StringWriter())
                {
                    using (var writer = new JsonTextWriter(sw))
                    {
                        JsonTransformer.Serialize(writer, this);
                        HasUnsavedChanges = false;

                        return sw.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Serializes the project to GZip-compressed JSON
        /// </summary>
        /// <param name="stream"></param>
        public void WriteJson(Stream stream)
        {
            // Saving first stamps the date, records the active material set and converts every
            // exchanger to the project units. Creating the GZipStream without leaveOpen means the
            // caller's stream is closed when this method returns.
            SetupProjectForSaving();

            using (var zipStream = new GZipStream(stream, CompressionMode.Compress))
            {
                using (var sw = new StreamWriter(zipStream))
                {
                    using (var writer = new JsonTextWriter(sw))
                    {
                        JsonTransformer.Serialize(writer, this);
                        HasUnsavedChanges = false;
                    }
                }
            }
        }

        private void SetupProjectForSaving()
        {
            // These assignments go to the container's current project, not necessarily to this
            // instance. They only affect the object being saved when it is the active project.
            IocContainer.Project.SaveDate = DateTime.Now;
            IocContainer.Project.BackupMaterialSetViewModelOutput = IocContainer.MaterialSetRepository.ActiveMaterialSet;
            AllowValueConversions = true;
            // Re-assigning the same unit system triggers unit conversion in every exchanger view
            // model, this time with conversions allowed.
            UomSystem = _uomSystem; // triggers units conversions in all Exchanger ViewModels
            IocContainer.Project.MakeUomsConsistent();
        }

        private static bool IsGZipHeader(byte[] arr)
        {
            // A GZip stream begins with the two signature bytes 31 and 139. Any other start, or a
            // stream shorter than two bytes, is read as plain JSON.
            return arr.Length >= 2 &&
                   arr[0] == 31 && arr[1] == 139;
        }
        
        internal static ProjectViewModel ReadJson(string fileName)
        {
            // FileShare.Read lets other readers open the same file while it is being loaded. The
            // path is passed on so the loaded project records where it came from.
            using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                return ReadJson(fs, fileName);
            }
        }

        public static ProjectViewModel ReadJson(Stream fs, string fileName = null)
        {
            var sw = Stopwatch.StartNew();
            using (var br = new BinaryReader(fs))
            {
                // Two bytes are peeked to tell compressed files from plain ones, and Position is
                // then reset to 0, so the stream must support seeking. Either way the whole stream
                // is parsed by GetProjectViewModel.
                var b = br.ReadBytes(2);
                if (IsGZipHeader(b))
                {
                    fs.Position = 0;

                    using (Stream zipStream = new GZipStream(fs, CompressionMode.Decompress))
                    {
                        using (var sf = new StreamReader(zipStream))
                        {
                            return GetProjectViewModel(fileName, sf);
                        }
                    }
                }

                fs.Position = 0;
                sw.Stop();
                LogTime(@"ReadJson", sw);

                using (var sf = new StreamReader(fs))
                {
                    return GetProjectViewModel(fileName, sf);
                }
            }
        }

        private static ProjectViewModel GetProjectViewModel(string fileName, StreamReader sf)
        {
            var sw = Stopwatch.StartNew();
            using (var reader = new JsonTextReader(sf))
            {
                // Both global event flags are turned off so that setters run during
                // deserialization, including those reached from OnDeserialized, neither raise
                // changes nor mark exchangers revised. The finally block turns them back on even
                // when deserialization throws.
                PropertyChangedSettings.AllowEvents = false;
                PropertyChangedSettings.AllowRevisedInputEvents = false;

                LogTime(@"GetProjectViewModel - before deseralize<projectViewModel>", sw);

                ProjectViewModel projectViewModel;
                try
                {
                    projectViewModel = JsonTransformer.Deserialize<ProjectViewModel>(reader);
                }
                finally
                {
                    PropertyChangedSettings.AllowRevisedInputEvents = true;
                    PropertyChangedSettings.AllowEvents = true;
                }
                // FileName is set only after events are back on, so the name properties and the
                // window title are updated. A stream read with no name leaves the placeholder
                // names in place.
                if (projectViewModel != null)
                {
                    projectViewModel.FileName = fileName;
                }
                sw.Stop();
                LogTime(@"GetProjectViewModel - complete", sw);

                return projectViewModel;
            }
        }

        [OnDeserialized]
        internal void OnDeserialized(StreamingContext context)
        {
            var sw = Stopwatch.StartNew();

            try
            {
                IocContainer.ProjectController.FileHasDeserializationProblem = false;
                IocContainer.ProjectController.FileHasUnknownTypes = false;

                foreach (var exchViewModel in ExchCollectionViewModel)
                {
                    UpdateLegacyFileFormats(exchViewModel);
                }

                // convert inputs from SI to US units if required, and reset IsRevisedInput to false for every exchanger
                SetUomSystem(new UnitConversionArgs(UomSystem, Currency, false));

                foreach (var exchViewModel in ExchCollectionViewModel)
                {
                    // Each nozzle gets its exchanger's parts list, so nozzle code can reach the
                    // parts.
                    exchViewModel.AllowRevisedInputEvents = true;

                    foreach (var nozzleViewModel in exchViewModel.Nozzles)
                    {
                        nozzleViewModel.Parts = exchViewModel.PartsInput;
                    }
                }

                foreach (var exchViewModel in ExchCollectionViewModel)
                {
                    // transfer project level settings to exchanger level (added in V8.0.15). we only use the backupValues for compatibility with projects written prior to V8.0.15.
                    if (exchViewModel.CalcStatus.Contains("revised"))
                    {
                        exchViewModel.IsInputRevised = true;
                    }
                    // Values saved at project level act only as fallbacks. An exchanger keeps its
                    // own shop, plant site and material description when these are present.
                    if (exchViewModel.ShopViewModelOutput == null && BackupShopViewModelOutput != null)
                    {
                        exchViewModel.ShopViewModelOutput = BackupShopViewModelOutput;
                    }
                    if (exchViewModel.PlantSiteViewModelOutput == null && BackupPlantSiteViewModelOutput != null)
                    {
                        exchViewModel.PlantSiteViewModelOutput = BackupPlantSiteViewModelOutput;
                    }
                    if (exchViewModel.MaterialDatabaseDescriptionOutput == null)
                    {
                        exchViewModel.MaterialDatabaseDescriptionOutput = BackupMaterialSetViewModelOutput?.GetDescription();
                    }
                    if (exchViewModel.ShopConfigurationDescriptionOutput == null)
                    {
                        // A selected shop with no Id is described as "Default". Otherwise the
                        // description comes from the air-cooler or shell-and-tube configuration of
                        // the selected shop, matching the exchanger's kind, and falls back to
                        // "Unknown" when no shop or configuration exists.
                        if(ShopViewModelInput != null && ShopViewModelInput.Id == null)
                        {
                            exchViewModel.ShopConfigurationDescriptionOutput = "Default";
                        }
                        else if (exchViewModel is AirCoolerViewModel)
                        {
                            exchViewModel.ShopConfigurationDescriptionOutput = ShopViewModelInput?.AirCoolerShopConfigurationViewModel?.GetDescription() ?? "Unknown";
                        }
                        else
                        {
                            exchViewModel.ShopConfigurationDescriptionOutput = ShopViewModelInput?.ShellTubeShopConfigurationViewModel?.GetDescription() ?? "Unknown";
                        }
                    }
                }

                // When no plant site input was saved, a clone of the backup is used. Because the
                // current value is null, the setter does not mark the project revised.
                if(PlantSiteViewModelInput == null && BackupPlantSiteViewModelOutput != null)
                {
                    PlantSiteViewModelInput = BackupPlantSiteViewModelOutput.Clone();
                }
                IocContainer.ShopRepository.InitializeProject(this);

                UpdatePlanteSiteId(PlantSiteViewModelInput);
                UpdatePlanteSiteId(BackupPlantSiteViewModelOutput);

                SetupEvents();
            }
            catch (Exception)
            {
                IocContainer.ProjectController.FileHasDeserializationProblem = true;
            }

            sw.Stop();
            LogTime(@"OnDeserialized", sw);
        }

        private static void UpdatePlanteSiteId(PlantSiteViewModel plantSite)
        {
            // Only hard-coded sites are matched. If the repository has no site with this Id, the
            // Id of the first repository site with the same name is adopted; with no name match
            // the Id stays as it was.
            if (plantSite == null || !plantSite.IsHardCoded)
            {
                return;
            }

            if(IocContainer.PlantRepository.PlantSites.All(x => x.Id != plantSite.Id))
            {
                var existingSite = IocContainer.PlantRepository.PlantSites.FirstOrDefault(x => x.Name == plantSite.Name);
                if (existingSite != null)
                {
                    plantSite.Id = existingSite.Id;
                }
            }
        }

        private static void UpdateLegacyFileFormats(ExchViewModel exchViewModel)
        {
            // A missing product form is built from the old Form text, so "Welded" becomes "Welded
            // Tube".
            if (exchViewModel.Tubes.ProductFormInput == null)
            {
                exchViewModel.Tubes.ProductFormInput = exchViewModel.Tubes.Form + @" Tube";
            }

            // Parts that came back null are flagged as unknown types on the project controller,
            // then removed from both the input list and the estimate list.
            if (exchViewModel.PartsInput.Any(x => x == null))
            {
                IocContainer.ProjectController.FileHasUnknownTypes = true;
            }
            exchViewModel.PartsInput.RemoveAll(x => x == null);
            exchViewModel.PartsIncludedInEstimate.RemoveAll(x => x == null);

            foreach (var partViewModel in exchViewModel.PartsInput)
            {
                partViewModel.Parts = exchViewModel.PartsInput;
                // convert from when the parts data had quanitty and one quantity objects (pre 9/25/2014)
                if (partViewModel.Id == "ladder" || partViewModel.Id == @"header_walkway" || partViewModel.Id == @"side_walkway")
                {
                    if (partViewModel.QuotedMaterialCost.HasValue && !partViewModel.QuotedMaterialCostPerUnit.HasValue)
                    {
                        partViewModel.QuotedMaterialCostPerUnit = partViewModel.QuotedMaterialCost;
                        partViewModel.QuotedMaterialCost = null;
                    }
                    if (!partViewModel.CalculatedMaterialCostPerUnit.HasValue && partViewModel.CalculatedMaterialCost.HasValue)
                    {
                        partViewModel.CalculatedMaterialCostPerUnit = partViewModel.CalculatedMaterialCost;
                        partViewModel.CalculatedMaterialCost = null;
                    }
                    if (!partViewModel.FinishedWeightPerUnit.HasValue && partViewModel.FinishedWeightPerExch.HasValue)
                    {
                        partViewModel.FinishedWeightPerUnit = partViewModel.FinishedWeightPerExch;
                        partViewModel.FinishedWeightPerExch = null;
                    }
                    if (!partViewModel.RoughWeightPerUnit.HasValue && partViewModel.RoughWeightPerExch.HasValue)
                    {
                        partViewModel.RoughWeightPerUnit = partViewModel.RoughWeightPerExch;
                        partViewModel.RoughWeightPerExch = null;
                    }
                    if (!partViewModel.MaterialPricePerUnit.HasValue && partViewModel.MaterialPricePerExch.HasValue)
                    {
                        partViewModel.MaterialPricePerUnit = partViewModel.MaterialPricePerExch;
                        partViewModel.MaterialPricePerExch = null;
                    }
                    // the ValmeDor file format uses "quantity per unit", whereas the old file format used "quantity per exchanger"
                    partViewModel.QuantityPerExch = null;
                }
                else  // convert from when the parts data had quanitty and one quantity objects (pre 9/25/2014)
                {
                    // Other parts fill each empty per-unit field from the old value times the
                    // exchanger quantity, and the old fields are kept. For example, a quoted cost
                    // of 100 with Quantity 3 gives a per-unit value of 300.
                    if (partViewModel.QuotedMaterialCost.HasValue && !partViewModel.QuotedMaterialCostPerUnit.HasValue)
                    {
                        partViewModel.QuotedMaterialCostPerUnit = partViewModel.QuotedMaterialCost * exchViewModel.Quantity;
                    }
                    if (!partViewModel.CalculatedMaterialCostPerUnit.HasValue && partViewModel.CalculatedMaterialCost.HasValue)
                    {
                        partViewModel.CalculatedMaterialCostPerUnit = partViewModel.CalculatedMaterialCost * exchViewModel.Quantity;
                    }
                    if (!partViewModel.FinishedWeightPerUnit.HasValue && partViewModel.FinishedWeightPerExch.HasValue)
                    {
                        partViewModel.FinishedWeightPerUnit = partViewModel.FinishedWeightPerExch * exchViewModel.Quantity;
                    }
                    if (!partViewModel.RoughWeightPerUnit.HasValue && partViewModel.RoughWeightPerExch.HasValue)
                    {
                        partViewModel.RoughWeightPerUnit = partViewModel.RoughWeightPerExch * exchViewModel.Quantity;
                    }
                    if (!partViewModel.MaterialPricePerUnit.HasValue && partViewModel.MaterialPricePerExch.HasValue)
                    {
                        partViewModel.MaterialPricePerUnit = partViewModel.MaterialPricePerExch * exchViewModel.Quantity;
                    }
                }
            }

            foreach (var nozzleViewModel in exchViewModel.Nozzles)
            {
                //move id in NozzleId if data still in old location
                if (nozzleViewModel.Id == null)
                {
                    nozzleViewModel.Id = nozzleViewModel.NozzleId;
                }
                nozzleViewModel.Parts = exchViewModel.PartsInput;
            }

            exchViewModel.OperatingEventsInput.RemoveAll(x => x == null);

            var shellTubeExchViewModel = exchViewModel as ShellTubeViewModel;
            if (shellTubeExchViewModel != null)
            {
                // When the tubesheet calc exists but has no operating conditions, its default
                // cases are created. When the calc itself is null, this step is skipped.
                if (shellTubeExchViewModel.TubesheetCodeCalcViewModel?.OperatingConditions.Count == 0)
                {
                    shellTubeExchViewModel.TubesheetCodeCalcViewModel.InitializeOperatingCases();
                }
                if (!shellTubeExchViewModel.CrosspassesPerShellpassInput.HasValue)
                {
                    // When crosspasses are missing, a value stored in XsProperties is used first.
                    // Otherwise it is derived from the baffle count.
                    if (shellTubeExchViewModel.XsProperties.CrosspassesPerShellpassInput.HasValue)
                    {
                        shellTubeExchViewModel.CrosspassesPerShellpassInput = shellTubeExchViewModel.XsProperties.CrosspassesPerShellpassInput;
                    }
                    // added in February 2020. prior to that we had the same value for baffle qty.
                    // we set the value for crosspasses to the same as the baffle qty, except that
                    // for helical baffles we need to take the last pass into account, and if we have singel segmental we have saved number of baffles
                    else if (shellTubeExchViewModel.BaffleQty.HasValue)
                    { 
                        // The divider is 2 for TEMA H shells and 1 otherwise. Helical baffles use
                        // the baffle count directly; other types use (count + 1) / divider. With 5
                        // baffles an E shell gets 6 crosspasses and an H shell gets 3.
                        var singleBundleDividerConstant = 1;

                        if (shellTubeExchViewModel.TemaShell == "H")
                        {
                            singleBundleDividerConstant = 2;
                        }

                        if (shellTubeExchViewModel.BaffleType == "HELICAL")
                        {
                            shellTubeExchViewModel.CrosspassesPerShellpassInput = (shellTubeExchViewModel.BaffleQty.Value);
                        }
                        else
                        {
                            shellTubeExchViewModel.CrosspassesPerShellpassInput = (shellTubeExchViewModel.BaffleQty.Value + 1) / singleBundleDividerConstant;
                        }
                    }
                }

                if (!shellTubeExchViewModel.FirstBaffleSpacingInput.HasValue)
                {
                    if (shellTubeExchViewModel.BaffleInletSpacingInput.HasValue && shellTubeExchViewModel.BaffleOutletOrTurnaroundSpacingInput.HasValue)
                    {
                        // The thickness comes from the first tubesheet part, first its input
                        // value, then its calculated value, then 1. An E shell with its shell-side
                        // inlet at the front head uses the inlet spacing; every other layout uses
                        // the outlet or turnaround spacing. For example, inlet spacing 10 and
                        // thickness 2 give 12.
                        var tubesheet = shellTubeExchViewModel.PartsInput.OfType<TubesheetViewModel>().FirstOrDefault();
                        var tubesheetThickness = tubesheet?.ThicknessInput ?? tubesheet?.ThicknessCalculated ?? 1;

                        if (shellTubeExchViewModel.TemaShell == "E" && shellTubeExchViewModel.ShellsideInletLongitudinalPosition == "Front Head")
                        {
                            shellTubeExchViewModel.FirstBaffleSpacingInput = shellTubeExchViewModel.BaffleInletSpacingInput + tubesheetThickness;
                        }
                        else
                        {
                            shellTubeExchViewModel.FirstBaffleSpacingInput = shellTubeExchViewModel.BaffleOutletOrTurnaroundSpacingInput + tubesheetThickness;
                        }
                    }
                }
            }

            // Nozzle loading cases are initialized for every shell-and-tube exchanger, not only
            // for ones that needed an upgrade.
            shellTubeExchViewModel?.InitilizeNozzleLoadingCases();

            // renamed to fit new convention
            if (exchViewModel.Tubes.Type == "High Flux")
            {
                exchViewModel.Tubes.Type = TubeType.Microfin.Description();
            }
        }

        [OnSerialized]
        internal void OnSerialized(StreamingContext context)
        {
        }

        [OnSerializing]
        internal void OnSerializing(StreamingContext context)
        {
            // Before writing, each nozzle's Id is copied into NozzleId, and the tube Form text is
            // derived from the product form: seamless tube gives "Seamless" and anything else
            // "Welded". This keeps the older fields in the file consistent with the current ones.
            foreach (var exchanger in ExchCollectionViewModel)
            {
                // renamed to fit new convention
                foreach (var nozzleViewModel in exchanger.Nozzles)
                {
                    //make sure new id is used on save
                    nozzleViewModel.NozzleId = nozzleViewModel.Id;
                }

                // renamed to fit new convention
                exchanger.Tubes.Form = exchanger.Tubes.ProductFormInput == ProductForm.SeamlessTube.Description() ? @"Seamless" : @"Welded";
            }

            // The running program's version is stamped into the file, with 0 for each part when no
            // version is available.
            ProgramVersion.Major = Program.Version?.Major ?? 0;
            ProgramVersion.Minor = Program.Version?.Minor ?? 0;
            ProgramVersion.Build = Program.Version?.Build ?? 0;
        }

        internal void CloneHeatExchPipelineInputData(ExchViewModel sourceExch, ExchViewModel targetExch)
        {
            // Nothing is copied when source and target are the same object or of different runtime
            // types. Both exchangers are first converted to the project units so the copied values
            // share one unit system. The target's pipelines are then replaced with input-data
            // clones of the source's pipelines.
            if (sourceExch == targetExch || sourceExch.GetType() != targetExch.GetType())
            {
                return;
            }
            sourceExch.SetUomSystem(new UnitConversionArgs(UomSystem, Currency, true));
            targetExch.SetUomSystem(new UnitConversionArgs(UomSystem, Currency, true));

            targetExch.Pipelines.Clear();
            foreach (var originalPipeLineViewModel in sourceExch.Pipelines)
            {
                // needs to be a deep copy
                targetExch.Pipelines.Add(originalPipeLineViewModel.GetInputDataClone());
            }
        }

        internal ExchViewModel GetHeatExchClone(ExchViewModel exchViewModel, int position)
        {
            // The source is converted to project units with value conversion before it is cloned.
            // Events are off during Clone so that copying does not raise changes.
            exchViewModel.SetUomSystem(new UnitConversionArgs(UomSystem, Currency, true));
            PropertyChangedSettings.AllowEvents = false;
            var newExchanger = exchViewModel.Clone();
            PropertyChangedSettings.AllowEvents = true;
            // The copy gets a new Id, and its item number gets " - Copy" appended, so "E-101"
            // becomes "E-101 - Copy". Inserting it at the given index fires ListChanged, which
            // attaches the project and enables revised events; the copy's units are then set
            // without value conversion.
            newExchanger.Id = ShortGuid.NewGuid();
            newExchanger.ItemNo = newExchanger.ItemNo + " - Copy";
            ExchCollectionViewModel.Insert(position, newExchanger);
            newExchanger.SetUomSystem(new UnitConversionArgs(UomSystem, Currency, false));

            return newExchanger;
        }

        private static void LogTime(string name, Stopwatch sw)
        {
        }
    }
}
