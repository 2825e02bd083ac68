/*
 * Loads a project file through OptimizerFileReader, strips input-side and bulky parts from the
 * view model, serializes it to JSON and flattens it into entity/attribute/value records. COM
 * callers then look values up, list them all, or dump them to a text file. A load must come first;
 * until then, queries return null or an empty list. Loading, ShowAllData and CheckLicense run
 * inside TryCode, which reports errors in a dialog and logs them instead of throwing.
 */
using ValmeDor.Calc.Entities;
using ValmeDor.LicenseMonitor;
using ValmeDor.MiddleTier;
using ValmeDor.Serialization;
using ValmeDor.ViewModels;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace ValmeDor
{
    [ComVisible(true)]
    [Guid("C2AEDCFE-AE57-4B4A-A14C-203AEC46A117")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ValmeDor.OptimizerProject")]
    public class OptimizerProject : IOptimizerProject
    {
        public bool IsLicensed { get; private set; }
        public string LicenseMessage { get; private set; }

        private ProjectViewModel _projectViewModel;
        /// <summary>
        /// This stays null until a load reaches flattening, and each flatten replaces it
        /// completely.
        /// </summary>
        public List<DataField> _dataFields;
        private string _fileName;

        /// <summary>
        /// TypeNameHandling.Auto writes "$type" entries where the runtime type differs from the
        /// declared one, and flattening later renames those entries.
        /// </summary>
        private static readonly JsonSerializerSettings settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            Formatting = Formatting.Indented,
            PreserveReferencesHandling = PreserveReferencesHandling.None,
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            Converters = { new UomSystemJsonConverter() },
            Binder = new TypeNameSerializationBinder(),
        };

        public static readonly JsonSerializer jsonSerializer = JsonSerializer.Create(settings);

        /// <summary>
        /// A missing file raises FileNotFoundException, which TryCode catches, so the caller gets a
        /// dialog and previously loaded fields stay in place.
        /// </summary>
        public void LoadEOfile(string fileName)
        {
            TryCode(() =>
            {
                if (!File.Exists(fileName))
                {
                    throw new FileNotFoundException();
                }

                _fileName = fileName;

                _projectViewModel = OptimizerFileReader.OpenFile(fileName);
                FlattenProjectViewModel();
            });
        }

        private void FlattenProjectViewModel()
        {
            // This changes the loaded view model itself, not a copy, and keeps these parts out of
            // the flattened fields.
            _projectViewModel.PlantSiteViewModelInput = null;
            _projectViewModel.ShopViewModelInput = null;
            _projectViewModel.SpreadsheetTemplates.Clear();

            foreach (var exch in _projectViewModel.ExchCollectionViewModel)
            {
                exch.SettingPlanDrawingViewModels.Clear();
                exch.PartsInput.Clear();
                exch.FabricationActivityInput.Clear();
                exch.OperatingEventsInput.Clear();
                exch.InstallationItemsInput.Clear();
                exch.SpreadsheetWorkbook = null;

                exch.ScheduleViewModel.TasksInput.Clear();
                foreach (var task in exch.ScheduleViewModel.TasksOutput)
                {
                    // Only the predecessor links are cleared; the output tasks themselves stay in
                    // the flattened data.
                    task.Predecessors.Clear();
                }
            }

            _projectViewModel.BackupMaterialSetViewModelOutput = null;

            var jObject = JObject.FromObject(_projectViewModel, jsonSerializer);
            // The code below treats each key as a dotted path; for example, "A.B.C" becomes entity
            // "A.B" and attribute "C".
            var dictionary = jObject.Flatten(true) as Dictionary<string, object>;

            // The keys are copied to a list first, because removing entries while enumerating Keys
            // would break the enumeration.
            var xsProperties = dictionary.Keys.Where(x => x.Contains("XsProperties")).ToList();
            foreach (var item in xsProperties)
            {
                dictionary.Remove(item);
            }

            _dataFields = new List<DataField>();

            foreach (KeyValuePair<string, object> pair in dictionary)
            {
                int lastIndexOf = pair.Key.LastIndexOf('.');
                // A key with no dot is a top-level value and is filed under the entity "Project".
                if (lastIndexOf == -1)
                {
                    _dataFields.Add(new DataField
                    {
                        EntityName = "Project",
                        AttributeName = pair.Key,
                        Value = pair.Value
                    });
                }
                else
                {
                    var dataField = new DataField
                    {
                        EntityName = pair.Key.Substring(0, lastIndexOf),
                        AttributeName = pair.Key.Substring(lastIndexOf + 1),
                        Value = pair.Value
                    };
                    // A "$type" entry becomes attribute "Type" with "ViewModel" removed from its
                    // text, and a non-string value becomes null through the "as" cast.
                    if (dataField.AttributeName == "$type")
                    {
                        dataField.AttributeName = "Type";
                        dataField.Value = (dataField.Value as string)?.Replace("ViewModel", "");
                    }
                    _dataFields.Add(dataField);            
                }
            }
        }

        /// <summary>
        /// Unlike LoadEOfile, this does not set _fileName, so the ShowAllData heading keeps the
        /// earlier name or shows none.
        /// </summary>
        public void LoadHTRIfile(string fileName)
        {
            TryCode(() =>
            {
                if (!File.Exists(fileName))
                {
                    throw new FileNotFoundException();
                }

                _projectViewModel = OptimizerFileReader.OpenXchangerSuiteFile(fileName);
                FlattenProjectViewModel();
            });
        }


        public void ShowAllData()
        {
            TryCode(() =>
            {
                if (_dataFields == null)
                {
                    // Throwing here sends the message to TryCode's dialog rather than to the
                    // caller.
                    throw new InvalidOperationException("Optimizer file is empty or does not exist");
                }

                var lines = new List<string>();
                lines.Add("ValmeDor Data for " + _fileName);
                lines.Add("");
                lines.Add("Entity > Attribute > Value");
                lines.AddRange(_dataFields.Select(x => $"{x.EntityName} --> {x.AttributeName} --> {x.Value}").ToArray());

                // Every call writes to the same file name in the temp folder, overwriting the
                // previous dump, and then opens it through Process.Start.
                string textFile = Path.Combine(Path.GetTempPath(), "OptimizerData.txt");
                File.WriteAllLines(textFile, lines);

                Process.Start(textFile);
            });
        }

        public object GetValueFromEntity(string entityName, string attributeName)
        {
            // Both names must match exactly and case-sensitively; the first match wins, and null
            // is returned when nothing is loaded or nothing matches.
            var data = _dataFields?.Where(x => string.Equals(x.EntityName, entityName) && string.Equals(x.AttributeName, attributeName)).FirstOrDefault();
            return data?.Value;
        }

        public object QueryValueFromCollection(string attributeName, string collectionName, string matchAttributeName, object matchValue)
        {
            // The collection name is matched as a substring of entity names. For example,
            // ("TotalCost", "Items", "Name", "Pump") finds the first entity containing "Items"
            // whose Name is "Pump" and returns that entity's TotalCost.
            var entitiesInCollection = _dataFields?.Where(x => x.EntityName.Contains(collectionName));
            // Comparing by reference or by ToString text lets a number such as 5 match the string
            // "5".
            var matchingEntity = entitiesInCollection?.Where(x => x.AttributeName == matchAttributeName && (x.Value == matchValue || x.Value?.ToString() == matchValue?.ToString())).FirstOrDefault();

            // When no entity matched, the lookup compares against a null entity name and returns
            // null.
            return _dataFields?.Where(x => x.EntityName == matchingEntity?.EntityName && x.AttributeName == attributeName)?.FirstOrDefault()?.Value;
        }

        /// <summary>
        /// An ArrayList is returned for COM callers, and it is empty when nothing has been loaded.
        /// </summary>
        public ArrayList GetAllDataFields()
        {
            ArrayList list = new ArrayList();

            if (_dataFields != null)
            {
                list.AddRange(_dataFields);
            }

            return list;
        }

        public void CheckLicense()
        {
            TryCode(() =>
            {
                // The license manager is created once, on first use, and shared through
                // IocContainer.
                if (IocContainer.LicenseManager == null)
                {
                    IocContainer.LicenseManager = new LicenseManager();
                }

                IsLicensed = IocContainer.LicenseManager.IsLicenseAvailable(out var message);

                if (IsLicensed)
                {
                    // On success, a fixed text replaces whatever message the manager returned.
                    LicenseMessage = "License for valmedor is available";
                }
                else
                {
                    LicenseMessage = message;
                }

            });
        }

        private void TryCode(Action code)
        {
            try
            {
                if (Debugger.IsAttached)
                {
                    var stackTrace = new StackTrace();
                    var sw = new Stopwatch();
                    sw.Start();
                    code();
                }
                else
                {
                    code();
                }
            }
            catch (Exception ex)
            {
                // Every exception ends here: it is shown, logged and posted, and callers see no
                // exception, only unchanged state.
                MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LoggingController.Logger.Error(ex, "Optimizer client exception " + Assembly.GetExecutingAssembly().Location);
                ErrorReporter.LogExceptionAndPostToWeb(ex);
            }
        }
    }
}
