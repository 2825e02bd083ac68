/*
 * Coordinates the desktop workflow around the shared IocContainer: the licence check at startup,
 * reading and writing project JSON files, showing per-exchanger MDI forms, importing exchangers
 * from external simulation files, and running calculations. A calculation run goes like this:
 * RunCalcs clones the active material set, plant-site and shop inputs into DataMapper in US units.
 * RunCalcForExch then builds one Calc object per exchanger and runs it inline or queues it as a
 * Task in CalcTasks. RunCalcs waits for those tasks, and UpdateOutput maps the results back and
 * converts each view model to the project's unit system. Units.PropertyChangedSettings.AllowEvents
 * is switched off during bulk unit conversion and back on whenever view models must notify the UI;
 * CalcStarted/CalcFinished bracket a run and ImportStarted/ImportComplete bracket an import.
 * Initialize has to run first, because it assigns MainWindow, which most other members use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using AutoMapper;
using DevExpress.XtraEditors;
using ValmeDor.Calc.Enums;
using ValmeDor.Controls;
using ValmeDor.LicenseMonitor;
using ValmeDor.WebApiCommon;

namespace ValmeDor.MiddleTier
{
  /// <summary>
  /// Keeps only calculation bookkeeping (CalcTasks, the stopwatch, DataMapper) and file-load flags;
  /// the project data lives in IocContainer.Project, which InitializeProjectViewModel can swap for
  /// a new instance.
  /// </summary>
  public class ProjectController
  {
    #region Instance Variables

    /// <summary>
    /// Null until Initialize runs; the form, dialog and MDI methods below dereference it without a
    /// null check.
    /// </summary>
    public View.MainWindow MainWindow;
    private static readonly NLog.Logger Logger = LoggingController.Logger;
    /// <summary>
    /// Background calculation tasks of the current run. RunCalcs returns at once while this list is
    /// non-empty and clears it in its finally block, so the list also guards against starting a
    /// second run.
    /// </summary>
    internal List<Task> CalcTasks = new List<Task>();
    /// <summary>
    /// Reset and started in RunCalcs before inputs are mapped, and stopped in UpdateOutput after
    /// outputs are mapped, so the reported time covers mapping, calculation and output mapping
    /// together.
    /// </summary>
    private readonly System.Diagnostics.Stopwatch _stopwatch = new System.Diagnostics.Stopwatch();

    /// <summary>
    /// Shared by every exchanger in a run; RunCalcs overwrites MatSet, PlantSiteViewModel and
    /// ShopViewModel before any Calc object is mapped from it.
    /// </summary>
    internal DataMapping.DataMapper DataMapper { get; } = new DataMapping.DataMapper();

    /// <summary>
    /// Ceiling on visible MDI children: once ShowExchForm counts more than this, one exchanger form
    /// is hidden or closed, so the 21st visible form triggers the removal of one older form.
    /// </summary>
    internal int MaxMdiChildren = 20;
    /// <summary>
    /// When true, RunCalcForExch runs each Calc object on the calling thread and CalcTasks stays
    /// empty; when false, each runs through Task.Run and RunCalcs waits for it.
    /// </summary>
    public bool UseSingleThread;

    #endregion

    /// <summary>
    /// LoadOptimizerFile compares this with Program.Version and refuses to continue in interactive
    /// mode when its major.minor is greater.
    /// </summary>
    public ProgramVersion FileProgramVersion { get; set; }

    public bool FileHasDeserializationProblem { get; set; }

    public bool FileHasUnknownTypes { get; set; }

    public string Message { get; private set; }

    /// <summary>
    /// Set by CheckLicenseAsync. CloseProject treats an explicit IsLicenseAvailable of false as
    /// leave to close without prompting; a null result, before any check has run, goes through the
    /// normal prompt.
    /// </summary>
    internal LicenseStartupResult LicenseStartupResult { get; private set; }

    /// <summary>
    /// Wires the main window into the container and the message-box service and loads installation
    /// options. When IocContainer.Project already carries a file name, that file is loaded
    /// immediately.
    /// </summary>
    internal void Initialize()
    {
      this.MainWindow = IocContainer.MainWindow;
      MessageBoxService.ParentForm = IocContainer.MainWindow;
      XtraMessageBox.SmartTextWrap = true;

      Repository.InstallationOptionsRepository.Load();

      if (IocContainer.Project.FileName != null) LoadOptimizerFile();
    }

    /// <summary>
    /// Set true by RestartApplication just before it closes the main window; nothing here resets
    /// it.
    /// </summary>
    internal bool IsAppRestarting { get; set; }

    /// <summary>
    /// Opens the exchanger's form when one is given, marks it as calculated with no pending input
    /// revision, and shows MainWindow modally. The finally block resets the view and closes every
    /// MDI child, so the next call starts from an empty window even when the dialog throws.
    /// </summary>
    public void ShowOptimizerDialog(ViewModels.ExchViewModel exchViewModel)
    {
      if (exchViewModel != null) ShowExchForm(exchViewModel.Id);

      try
      {
        // A null exchViewModel is skipped here too, as in the form call above.
        if (exchViewModel != null)
        {
          exchViewModel.CalcStatus = "Calculations complete";
          exchViewModel.IsInputRevised = false;
        }
        this.MainWindow.ShowDialog();
      }
      finally
      {
        MainWindow.ResetViewToDefault();
        CloseExchForms();
      }
    }

    private void CloseExchForms()
    {
      // MdiChildren returns an array snapshot, so closing forms inside the loop does not disturb
      // the iteration; each child is hidden and unparented before it is closed.
      foreach (Form mdiChild in this.MainWindow.MdiChildren)
      {
        mdiChild.Visible = false;
        mdiChild.MdiParent = null;
        mdiChild.Close();
      }
    }

    /// <summary>
    /// Stores the evaluated licence result, then acts on it only when a UI is present. When no
    /// licence is available and an error text exists, the management form is shown. When a licence
    /// is available and an expiry text exists, a warning is shown. An unavailable licence with no
    /// text returns silently. Any exception is logged: in UI mode the user sees it and the
    /// application exits, and in headless mode it is rethrown to the caller.
    /// </summary>
    internal async Task CheckLicenseAsync(Action<string> setStatus = null)
    {
      try
      {
        LicenseStartupResult result = await EvaluateLicenseStartupAsync(setStatus);
        // Stored before the headless return, so CloseProject sees the result in both modes.
        this.LicenseStartupResult = result;

        if (Program.IsHeadlessModeEnabled)
        {
          return;
        }

        if (!result.IsLicenseAvailable)
        {
          if (!string.IsNullOrWhiteSpace(result.LicenseErrorMessage))
          {
            ShowLicenseManagementForm(result.LicenseErrorMessage);
          }

          return;
        }

        if (!string.IsNullOrWhiteSpace(result.ExpirationMessage))
        {
          XtraMessageBox.Show(this.MainWindow, result.ExpirationMessage, "ValmeDor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }
      catch (Exception ex)
      {
        LoggingController.Logger.Error(ex, "License manager failed");

        if (!Program.IsHeadlessModeEnabled)
        {
          XtraMessageBox.Show(this.MainWindow, "The license manager had an unexpected error\n\n" + ex.Message, "License Error",
            MessageBoxButtons.OK, MessageBoxIcon.Warning);

          // With a window handle, Application.Exit is posted through BeginInvoke so it runs on the
          // UI thread after this handler unwinds; without a handle it is called directly.
          if (MainWindow != null && MainWindow.IsHandleCreated)
            MainWindow.BeginInvoke(new MethodInvoker(() => { Application.Exit(); }));
          else
            Application.Exit();
        }
        else
        {
          throw;
        }
      }
    }

    /// <summary>
    /// Creates the licence manager lazily, refreshes the cloud licence state and then checks
    /// availability. setStatus is an optional progress callback and may be null. Only
    /// IsLicenseAvailable and, on failure, LicenseErrorMessage are filled here; ExpirationMessage
    /// keeps its default.
    /// </summary>
    internal async Task<LicenseStartupResult> EvaluateLicenseStartupAsync(Action<string> setStatus = null)
    {
      LicenseStartupResult result = new LicenseStartupResult();

      if (IocContainer.LicenseManager == null)
      {
        IocContainer.LicenseManager = new LicenseMonitor.LicenseManager();
      }

      LoggingController.Logger.Info("Checking license status");

      setStatus?.Invoke("Refreshing cloud license status");
      // The availability check below runs only after this refresh has completed.
      await IocContainer.LicenseManager.InitializeCloudLicenseAsync();

      setStatus?.Invoke("Validating license");
      string licenseErrorMessage = null;
      result.IsLicenseAvailable = IocContainer.LicenseManager.IsLicenseAvailable(out licenseErrorMessage);
      if (!result.IsLicenseAvailable)
      {
        // Only a non-blank error text gets the evaluation-licence contact text appended; a blank
        // one leaves LicenseErrorMessage null, and CheckLicenseAsync then shows no management
        // form.
        if (!string.IsNullOrWhiteSpace(licenseErrorMessage))
        {
          result.LicenseErrorMessage = licenseErrorMessage + "\n\nTo request an evaluation license, visit https://www.vendor.example or contact support@vendor.example";
        }

        return result;
      }

      return result;
    }

    /// <summary>
    /// Shows the message first, then the licence management form modally. ShowDialog blocks, so the
    /// FormClosed handler has already run when this method returns; if the quick check still finds
    /// no licence at that point, the application exits.
    /// </summary>
    private void ShowLicenseManagementForm(string message)
    {
      XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, message, "ValmeDor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      LicenseManagementForm licenseForm = new LicenseManagementForm
      {
        StartPosition = FormStartPosition.CenterScreen,
        ShowInTaskbar = true
      };

      licenseForm.BindData(IocContainer.LicenseManager);
      licenseForm.FormClosed += (s, a) =>
      {
        if (!IocContainer.LicenseManager.IsLicenseAvailableFast())
          Application.Exit();
      };

      licenseForm.ShowDialog();
    }

    /// <summary>
    /// Returns the cached start-page items, or null when the cache file is absent or any read or
    /// parse step fails; failures are logged rather than thrown, so callers must handle null.
    /// </summary>
    internal StartPageItems GetStartPageItemsFromCache()
    {
      try
      {
        // Makes sure the temp directory exists, which SaveStartPageItemsToCache relies on because
        // it does not create it itself.
        SetupTempFilePath();

        // Must stay identical to the file name in SaveStartPageItemsToCache, or the cache is
        // written and read from different files.
        string fileName = Path.Combine(OptimizerPaths.TempFilePath, "ExchOptStartPageItemsV1.json");
        if (File.Exists(fileName))
        {
          using (var r = new StreamReader(fileName))
          {
            string json = r.ReadToEnd();
            return Serialization.JsonTransformer.DeserializeObject<StartPageItems>(json);
          }
        }

        return null;
      }
      catch (Exception ex)
      {
        LoggingController.Logger.Error(ex, "Unable to retrieve start page items from cache");
        return null;
      }
    }


    /// <summary>
    /// Directory creation errors are swallowed; a later read or write in that directory then fails
    /// and is logged by its own caller.
    /// </summary>
    private void SetupTempFilePath()
    {
      // Create temp file path directory if needed
      if (!Directory.Exists(OptimizerPaths.TempFilePath))
      {
        try
        {
          Directory.CreateDirectory(OptimizerPaths.TempFilePath);
        }
        catch
        {
          // Error writing to temp file path
        }
      }
    }

    /// <summary>
    /// Overwrites the cache file as indented JSON. Null items leave any existing cache untouched. A
    /// missing temp directory makes File.CreateText throw, and that error is only logged.
    /// </summary>
    internal void SaveStartPageItemsToCache(StartPageItems items)
    {
      try
      {
        if (items != null)
        {
          string fileName = Path.Combine(OptimizerPaths.TempFilePath, "ExchOptStartPageItemsV1.json");
          using (StreamWriter file = File.CreateText(fileName))
          {
            Newtonsoft.Json.JsonSerializer serializer = new Newtonsoft.Json.JsonSerializer()
            { Formatting = Newtonsoft.Json.Formatting.Indented };
            serializer.Serialize(file, items);
            file.Close();
          }
        }
      }
      catch (Exception ex)
      {
        LoggingController.Logger.Error(ex, "Unable to save start page items to cache");
      }
    }

    /// <summary>
    /// Runs every exchanger in the project, in collection order.
    /// </summary>
    public void RunCalcsAllItems()
    {
      RunCalcs(IocContainer.Project.ExchCollectionViewModel.Select(x => x.Id).ToList());
    }

    /// <summary>
    /// Each of these overloads reduces its input to a list of exchanger Ids for the list-based
    /// RunCalcs.
    /// </summary>
    internal void RunCalcs(string exchId)
    {
      RunCalcs(new List<string>() { exchId });
    }

    internal void RunCalcs(ViewModels.ExchViewModel exchViewModel)
    {
      RunCalcs(new List<string>() { exchViewModel.Id });
    }

    internal void RunCalcs(List<ViewModels.ExchViewModel> exchViewModels)
    {
      RunCalcs(exchViewModels.Select(x => x.Id).ToList());
    }

    /// <summary>
    /// Synchronous entry point for a calculation run: it checks the licence, prepares the shared
    /// inputs, maps and starts each exchanger, blocks until all background tasks finish, and then
    /// lets UpdateOutput write results back. It does nothing while an earlier run's tasks are still
    /// recorded.
    /// </summary>
    internal void RunCalcs(List<string> heatExchIds)
    {
      if (CalcTasks.Count > 0) return;

      // We must have a license at this point.
      string licenseErrorMessage;
      // The licence is re-checked on every run. On failure the method returns before
      // OnCalcStarted, so neither CalcStarted nor CalcFinished is raised.
      if (!IocContainer.LicenseManager.IsLicenseAvailable(out licenseErrorMessage))
      {
        MessageBoxService.ShowWarning("License for ValmeDor is missing.  Reconnect the Sentinel HASP device or reconnect to the network if it has been disconnected.", null);
        return;
      }

      // Collects the Calc objects as RunCalcForExch creates them, so UpdateOutput can map back
      // every exchanger that was created even when a later step throws.
      var hxToRunList = new List<Calc.HeatExchanger>();

      try
      {
        OnCalcStarted();

        Logger.Info("Running calcs");

        // Suppresses property-changed notifications while the shared inputs are cloned and
        // converted, so those bulk unit changes do not reach the UI.
        Units.PropertyChangedSettings.AllowEvents = false;

        _stopwatch.Reset();
        _stopwatch.Start();

        // The calculation engine receives all inputs in US units and US dollars.
        Units.UnitConversionArgs calcArgs = new Units.UnitConversionArgs(Units.UomRepository.US, Repository.CurrencyRepository.UnitedStatesCurrency);

        // Works on a clone, so the unit and rate changes below do not alter the active material
        // set the UI shows.
        DataMapper.MatSet = IocContainer.MaterialSetRepository.ActiveMaterialSet.Clone();
        // The exchange rate comes from the project's currency with the same ShortName. First
        // throws when there is none, and the catch below then marks every requested exchanger with
        // an unexpected error.
        DataMapper.MatSet.Currency.ConvRateFromUSD = IocContainer.Project.Currencies.First(x => x.ShortName == DataMapper.MatSet.Currency.ShortName).ConvRateFromUSD;
        DataMapper.MatSet.SetUomSystem(calcArgs);

        // The project keeps a copy of the plant-site input used for this run, taken before the
        // DataMapper copy is converted to US units.
        IocContainer.Project.BackupPlantSiteViewModelOutput = IocContainer.Project.PlantSiteViewModelInput.Clone();

        DataMapper.PlantSiteViewModel = IocContainer.Project.PlantSiteViewModelInput.Clone();
        DataMapper.PlantSiteViewModel.Currency.ConvRateFromUSD = IocContainer.Project.Currencies.First(x => x.ShortName == DataMapper.PlantSiteViewModel.Currency.ShortName).ConvRateFromUSD;
        DataMapper.PlantSiteViewModel.SetUomSystem(calcArgs);

        // Applied to the project's own shop input, before both the backup and the DataMapper clone
        // are taken, so both carry the updated config ID.
        DataMapper.UpdateShopConfigID(IocContainer.Project.ShopViewModelInput);
        IocContainer.Project.BackupShopViewModelOutput = IocContainer.Project.ShopViewModelInput.Clone();

        // Falls back to the repository's default shop when cloning the project's shop input
        // returns null.
        DataMapper.ShopViewModel = IocContainer.Project.ShopViewModelInput.Clone() ?? IocContainer.ShopRepository.GetDefaultShopViewModelClone();
        DataMapper.ShopViewModel.Currency.ConvRateFromUSD = IocContainer.Project.Currencies.First(x => x.ShortName == DataMapper.ShopViewModel.Currency.ShortName).ConvRateFromUSD;
        DataMapper.ShopViewModel.SetUomSystem(calcArgs);

        // With events enabled, each requested exchanger is first set to the project's unit system
        // and currency.
        Units.PropertyChangedSettings.AllowEvents = true;

        foreach (var exchId in heatExchIds)
        {
          // First throws for an Id that is not in the project; the catch below handles it.
          ViewModels.ExchViewModel exchViewModel = IocContainer.Project.ExchCollectionViewModel.First(x => x.Id == exchId);
          exchViewModel.SetUomSystem(new Units.UnitConversionArgs(IocContainer.Project.UomSystem, IocContainer.Project.Currency));
        }

        // Events are off again while RunCalcForExch switches each exchanger to US units for
        // mapping; UpdateOutput switches them back on.
        Units.PropertyChangedSettings.AllowEvents = false;

        foreach (string i in heatExchIds)
        {
          RunCalcForExch(hxToRunList, i);
        }
      }
      catch (Exception exception) when (!System.Diagnostics.Debugger.IsAttached)
      {
        SetUnexpectedCalcError(heatExchIds, exception);
        ErrorReporter.LogExceptionAndPostToWeb(exception);
      }



      try
      {
        // Blocks the calling thread until every queued calculation has finished; with
        // UseSingleThread the array is empty and this returns at once.
        Task.WaitAll(CalcTasks.ToArray());
      }
      catch (AggregateException ex) when (!System.Diagnostics.Debugger.IsAttached)
      {
        // Each inner exception marks all requested exchangers, so two failed tasks call
        // SetUnexpectedCalcError twice and raise CalcFinished twice before UpdateOutput raises its
        // own.
        foreach (var e in ex.Flatten().InnerExceptions)
        {
          SetUnexpectedCalcError(heatExchIds, e);
          ErrorReporter.LogExceptionAndPostToWeb(e);
        }
      }
      finally
      {
        // Cleared before UpdateOutput, so a later RunCalcs can start even if output mapping
        // throws.
        CalcTasks.Clear();
        // Runs whether or not anything failed; it processes every Calc object that was created,
        // restores unit systems and raises CalcFinished.
        UpdateOutput(hxToRunList);
      }
    }

    /// <summary>
    /// Marks each listed exchanger with an error status and replaces its messages with one warning
    /// that joins the exception's Message, Data and InnerException. It then raises CalcFinished
    /// with only the Id list and a description, so CalcCaption and CalcTime are null in that event.
    /// </summary>
    private void SetUnexpectedCalcError(List<string> exchIds, Exception ex)
    {
      // Events are re-enabled first, so the status and message changes below notify the UI.
      Units.PropertyChangedSettings.AllowEvents = true;
      foreach (string exchId in exchIds)
      {
        var exchViewModel = IocContainer.Project.ExchCollectionViewModel.First(x => x.Id == exchId);
        exchViewModel.CalcStatus = "Unexpected application error";
        exchViewModel.IsInputRevised = false;
        exchViewModel.MessageList.Clear();
        exchViewModel.MessageList.Add(new ViewModels.MessageViewModel()
        {
          Message = string.Format("Unexpected application error. {0} {1} {2}", ex.Message, ex.Data, ex.InnerException),
          Number = 1,
          MessageType = ViewModels.MessageTypes.Warning
        });

        exchViewModel.OnOutputUpdated();
      }

      CalcFinishedArgs args = new CalcFinishedArgs()
      {
        ExchIdList = exchIds,
        CalcDescription = "Unexpected application error"
      };
      OnCalcFinished(args);
    }

    /// <summary>
    /// Resets the exchanger's status and calc messages, switches it to US units, then builds the
    /// matching Calc object, maps input into it through DataMapper and runs it. Three independent
    /// type checks choose the path; a view model that matches none of them creates no Calc object,
    /// so UpdateOutput never touches it and its status stays "Calculations running...".
    /// </summary>
    private void RunCalcForExch(List<Calc.HeatExchanger> hxToRunList, string exchId)
    {
      var exchViewModel = IocContainer.Project.ExchCollectionViewModel.First(x => x.Id == exchId);

      Logger.Info("Calcs running for ExchId {0} {1}", exchId, exchViewModel.ItemNo);
      exchViewModel.CalcStatus = "Calculations running...";
      exchViewModel.DeleteCalcMessages();
      // Runs while RunCalcs has events turned off, so the conversion to engine units raises no UI
      // notifications.
      exchViewModel.SetUomSystem(new Units.UnitConversionArgs(Units.UomRepository.US, Repository.CurrencyRepository.UnitedStatesCurrency));

      #region ShellTube

      if (exchViewModel is ViewModels.ShellTubeViewModel)
      {
        var exchForm = exchViewModel as ViewModels.ShellTubeViewModel;
        var shellTube = new Calc.ShellTube();
        // Added to the list before mapping, so UpdateOutput still processes this exchanger if a
        // mapping call below throws.
        hxToRunList.Add(shellTube);
        // Part input is mapped first, then general exchanger, shell-and-tube, nozzle, pipeline and
        // distributor input; the vessel and air cooler branches follow the same pattern with their
        // own steps.
        DataMapper.SetShellTubeInputParts(shellTube, exchForm);
        DataMapper.SetExchInput(shellTube, exchForm);
        DataMapper.SetShellTubeInput(shellTube, exchForm);
        DataMapper.SetNozzleInput(shellTube, exchForm);
        DataMapper.MapPipelineInput(shellTube, exchForm);
        DataMapper.ProjectToCalcDistributors(shellTube, exchForm);

        if (!UseSingleThread)
        {
          // The lambda captures only this local Calc object, so each task runs its own exchanger;
          // any exception surfaces through Task.WaitAll in RunCalcs.
          var task = Task.Run(() =>
        {
          shellTube.RunCalculations();
        });

          CalcTasks.Add(task);
        }
        else
        {
          // Runs inline, so an exception here reaches the catch in RunCalcs and stops the
          // remaining exchangers from being mapped.
          shellTube.RunCalculations();
        }

      }
      #endregion

      #region Vessel

      // Vessels skip the parts and distributor mapping that the shell-and-tube branch performs.
      if (exchViewModel is ViewModels.VesselViewModel)
      {
        var vessForm = exchViewModel as ViewModels.VesselViewModel;
        var vessel = new Calc.Vessel();
        hxToRunList.Add(vessel);
        DataMapper.SetExchInput(vessel, vessForm);
        DataMapper.SetVesselInput(vessel, vessForm);
        DataMapper.SetNozzleInput(vessel, vessForm);
        DataMapper.MapPipelineInput(vessel, vessForm);

        if (!UseSingleThread)
        {
          var task = Task.Run(() =>
        {
          vessel.RunCalculations();
        });

          CalcTasks.Add(task);
        }
        else
        {
          vessel.RunCalculations();
        }
      }
      #endregion

      #region Air Cooler

      // Air coolers use their own input mapper in place of a type-specific Set call.
      if (exchViewModel is ViewModels.AirCoolerViewModel)
      {
        var airCoolerForm = exchViewModel as ViewModels.AirCoolerViewModel;
        var airCooler = new Calc.AirCooler();
        hxToRunList.Add(airCooler);
        DataMapper.SetExchInput(airCooler, airCoolerForm);
        DataMapper.MapAirCoolerInput(airCooler, airCoolerForm);
        DataMapper.SetNozzleInput(airCooler, airCoolerForm);
        DataMapper.MapPipelineInput(airCooler, airCoolerForm);

        if (!UseSingleThread)
        {
          var task = Task.Run(() =>
        {
          airCooler.RunCalculations();
        });

          CalcTasks.Add(task);
        }
        else
        {  
          airCooler.RunCalculations();
        }

      }
      #endregion
    }

    /// <summary>
    /// For each Calc object, when the engine reported no warnings and no invalid input, it maps
    /// general and type-specific output, the drawing and, if included, operating data; otherwise it
    /// adds part warnings. In both cases the view model then returns to the project's units,
    /// receives the calc messages, shows "Calculations complete" and notifies the UI. After the
    /// loop it stops the stopwatch and raises CalcFinished.
    /// </summary>
    private void UpdateOutput(List<Calc.HeatExchanger> hxToRunList)
    {
      // Re-enabled so the output written below notifies bound controls.
      Units.PropertyChangedSettings.AllowEvents = true;

      foreach (Calc.HeatExchanger heatExch in hxToRunList)
      {
        // Matched by Id; this lookup sits outside the per-exchanger try block.
        var exchViewModel = IocContainer.Project.ExchCollectionViewModel.First(x => x.Id == heatExch.Id);

        try
        {
          // A single warning or invalid-input message skips all output mapping; for example 1
          // warning and 0 invalid inputs takes the else branch.
          if (heatExch.Messages.Warning.Count == 0 && heatExch.Messages.InvalidInput.Count == 0)
          {
            DataMapper.GetExchangerOutput(heatExch, exchViewModel);

            if (heatExch is Calc.ShellTube)
            {
              DataMapper.MapShellTubeOutput(heatExch as Calc.ShellTube, exchViewModel as ViewModels.ShellTubeViewModel);
              DataMapper.SetupDrawing(heatExch as Calc.ShellTube, exchViewModel as ViewModels.ShellTubeViewModel);
            }

            if (heatExch is Calc.AirCooler)
            {
              DataMapper.MapAirCoolerOutput(heatExch as Calc.AirCooler, exchViewModel as ViewModels.AirCoolerViewModel);
              DataMapper.SetupDrawing(heatExch as Calc.AirCooler, exchViewModel as ViewModels.AirCoolerViewModel);
            }

            if (heatExch is Calc.Vessel)
            {
              DataMapper.MapVesselOutput(heatExch as Calc.Vessel, exchViewModel as ViewModels.VesselViewModel);
              DataMapper.SetupDrawing(heatExch as Calc.Vessel, exchViewModel as ViewModels.VesselViewModel);
            }

            if (heatExch.IncludeOperatingCost)
            {
              DataMapper.SetOperationsData(heatExch, exchViewModel);
            }
          }
          else
          {
            DataMapping.PartMapper.AddPartWarnings(exchViewModel, heatExch);
          }

          // Revised-input events are off while the unit conversion rewrites input properties; the
          // finally block turns them back on and clears IsInputRevised even when mapping failed.
          exchViewModel.AllowRevisedInputEvents = false;
          exchViewModel.SetUomSystem(new Units.UnitConversionArgs(IocContainer.Project.UomSystem, IocContainer.Project.Currency));

          DataMapper.CalcToProjectMessages(heatExch, exchViewModel);

          exchViewModel.CalcStatus = "Calculations complete";

          Logger.Info("Calcs complete for ExchId {0} {1}", heatExch.Id, exchViewModel.ItemNo);

          exchViewModel.OnOutputUpdated();
        }
        catch (Exception exception) when (!System.Diagnostics.Debugger.IsAttached)
        {
          SetUnexpectedCalcError(new List<string>() { exchViewModel.Id }, exception);
          ErrorReporter.LogExceptionAndPostToWeb(exception);
        }
        finally
        {
          exchViewModel.AllowRevisedInputEvents = true;
          exchViewModel.IsInputRevised = false;
        }
      }

      _stopwatch.Stop();

      // The caption counts every exchanger in the project, not only those run: 5 in the project
      // and 2 calculated gives "5 Heat Exchangers".
      CalcFinishedArgs args = new CalcFinishedArgs()
      {
        CalcCaption = IocContainer.Project.ExchCollectionViewModel.Count.ToString() + " Heat Exchangers",
        CalcTime = _stopwatch.ElapsedMilliseconds.ToString() + " ms",
        ExchIdList = hxToRunList.Select(x => x.Id).ToList(),
        CalcDescription = "Calculations complete"
      };
      // With exactly one exchanger run, the caption becomes that exchanger's item number.
      if (hxToRunList.Count == 1)
      {
        var itemNo = IocContainer.Project.ExchCollectionViewModel.First(x => x.Id == hxToRunList[0].Id).ItemNo;
        args.CalcCaption = itemNo;
      }
      OnCalcFinished(args);

      // Clears the caller's list in place.
      hxToRunList.Clear();
    }

    /// <summary>
    /// This checks whether input was revised but not calculated and prompts the user to re-run calcs.
    /// </summary>
    internal void CheckInputRevised(bool promptUser = true)
    {
      // Nothing happens unless the project-level revised flag is set.
      if (IocContainer.Project.IsInputRevised == false) return;

      // Only exchangers with their own IsInputRevised flag set are recalculated.
      List<ViewModels.ExchViewModel> exchRevisedList = IocContainer.Project.ExchCollectionViewModel.Where(x => x.IsInputRevised).ToList();

      if (!promptUser)
      {
        RunCalcs(exchRevisedList.Select(x => x.Id).ToList());
        // Assigns the property to itself, which runs its setter again with the current value after
        // the run.
        IocContainer.MainWindow.CalcStatus = IocContainer.MainWindow.CalcStatus;
        return;
      }

      var result = XtraMessageBox.Show(
        string.Format("The input is revised for {0} item(s).\n\nWould you like to run calculations for these item(s)?", exchRevisedList.Count),
        "ValmeDor", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
      if (result == DialogResult.Yes)
      {
        RunCalcs(exchRevisedList.Select(x => x.Id).ToList());
        IocContainer.MainWindow.CalcStatus = IocContainer.MainWindow.CalcStatus;
      }
    }

    /// <summary>
    /// A null form type or an ExchForm type opens the exchanger's main form; the three editor types
    /// each open their own view. A type matching none of these opens nothing, and the lookup below
    /// throws when the Id is unknown.
    /// </summary>
    internal void ShowExchForm(string exchId, Type formType)
    {
      if (formType == null || formType.BaseType == typeof(View.ExchForm) || formType == typeof(View.ExchForm))
      {
        ShowExchForm(exchId);
      }

      ViewModels.ExchViewModel exchViewModel = IocContainer.Project.ExchCollectionViewModel.First(x => x.Id == exchId);

      if (formType == typeof(View.EditBillOfMaterialsForm))
      {
        ShowBillOfMaterialsForm(exchViewModel);
      }

      if (formType == typeof(View.EditActivitiesForm))
      {
        MainWindow.SetupView(new View.EditActivitiesForm(exchViewModel));
      }

      if (formType == typeof(View.InstallationItemsInputForm))
      {
        MainWindow.SetupView(new View.InstallationItemsInputForm(exchViewModel));
      }
      
    }

    /// <summary>
    /// Creates a new MDI form each time, chosen by the view model's concrete type, shows it and
    /// configures its output controls. It then enforces MaxMdiChildren. While printing, the first
    /// visible exchanger form is hidden; otherwise the first exchanger form in MdiChildren order is
    /// closed, visible or not.
    /// </summary>
    internal View.ExchForm ShowExchForm(string exchId)
    {
      Logger.Info("Showing form for exch {0}", exchId);

      ViewModels.ExchViewModel exchViewModel = IocContainer.Project.ExchCollectionViewModel.FirstOrDefault(x => x.Id == exchId);

      View.ExchForm exchForm = null;

      if (exchViewModel is ViewModels.ShellTubeViewModel)
      {
        exchForm = new View.ShellTubeForm(exchId) { MdiParent = this.MainWindow };
      }

      if (exchViewModel is ViewModels.AirCoolerViewModel)
      {
        exchForm = new View.AirCoolerForm(exchId) { MdiParent = this.MainWindow };
      }

      if (exchViewModel is ViewModels.VesselViewModel)
      {
        exchForm = new View.VesselForm(exchId) { MdiParent = this.MainWindow };
      }

      exchForm.Show();
      // Output controls are configured only after the form has been shown.
      exchForm.ConfigureOutputControls();

      // The count includes the form just shown; with the limit at 20, a 21st visible form triggers
      // the removal.
      int mdiChildrenVisible = MainWindow.MdiChildren.Count(mdiChild => mdiChild.Visible);
      if (mdiChildrenVisible > MaxMdiChildren)
      {
        if (MainWindow.IsPringing)
        {
          MainWindow.MdiChildren.First(x => x.Visible && x is View.ExchForm).Visible = false;
        }
        else
        {
          MainWindow.MdiChildren.First(x => x is View.ExchForm).Close();
        }
      }

      return exchForm;
    }

    /// <summary>
    /// Opens the first exchanger's form and selects each output tab in turn. An error on one tab is
    /// shown in a plain message box and the loop continues with the next tab. An empty project
    /// makes FirstOrDefault return null, and the Id access then throws.
    /// </summary>
    public void ForceLoadOutputForFirstExch()
    {
      var exchForm = ShowExchForm(IocContainer.Project.ExchCollectionViewModel.FirstOrDefault().Id);

      foreach (DevExpress.XtraTab.XtraTabPage tabPage in exchForm.OutputTabPages)
      {
        try
        {
          tabPage.Select();
        }
        catch (Exception ex)
        {
          MessageBox.Show(ex.Message);
        }
      }
    }

    /// <summary>
    /// When input is revised or no parts are included, only shell-and-tube exchangers prompt for a
    /// rebuild: OK runs calcs synchronously before the editor opens, and Cancel returns without
    /// opening it. Other exchanger types open the editor directly.
    /// </summary>
    internal void ShowBillOfMaterialsForm(ViewModels.ExchViewModel exchViewModel)
    {
      if (exchViewModel.IsInputRevised || exchViewModel.PartsIncludedInEstimate.Count == 0)
      {
        if (exchViewModel is ViewModels.ShellTubeViewModel)
        {
          DialogResult result = XtraMessageBox.Show(
              "The input for " + exchViewModel.ItemNo + " has been revised.  Rebuild the bill of materials?",
              "ValmeDor", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
          if (result == DialogResult.OK)
          {
            RunCalcs(new List<string>() { exchViewModel.Id });
          }
          else
          {
            return;
          }
        }
      }

      MainWindow.SetupView(new View.EditBillOfMaterialsForm(exchViewModel, this));
    }

    /// <summary>
    /// Can fire more than once per run, because SetUnexpectedCalcError raises it too before
    /// UpdateOutput does.
    /// </summary>
    public event EventHandler<CalcFinishedArgs> CalcFinished;

    protected virtual void OnCalcFinished(CalcFinishedArgs e)
    {
      // The delegate is copied to a local first, so an unsubscribe between the null check and the
      // call cannot leave it null.
      var handler = CalcFinished;
      handler?.Invoke(this, e);
    }

    public class CalcFinishedArgs : EventArgs
    {
      public List<string> ExchIdList { get; set; }

      public string CalcCaption { get; set; }

      public string CalcTime { get; set; }

      public string CalcDescription { get; set; }
    }

    /// <summary>
    /// Raised once for each RunCalcs call that gets past the busy check and the licence check.
    /// </summary>
    public event EventHandler CalcStarted;

    protected virtual void OnCalcStarted()
    {
      var handler = CalcStarted;
      handler?.Invoke(this, EventArgs.Empty);
    }

    public event EventHandler ImportStarted;

    public virtual void OnImportStarted()
    {
      var handler = ImportStarted;
      handler?.Invoke(this, EventArgs.Empty);
    }

    public event EventHandler ImportComplete;

    public virtual void OnImportCompleted()
    {
      var handler = ImportComplete;
      handler?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Commits pending control edits, then saves. An empty name opens a Save dialog, pre-filled
    /// from the current file when the project has exactly one exchanger. Returns false only when
    /// that dialog is cancelled. Returns true after any write attempt, because WriteJsonFile shows
    /// errors instead of throwing them.
    /// </summary>
    internal bool SaveProjectToFile(string fileName)
    {
      MainWindow.Validate();
      if (string.IsNullOrEmpty(fileName))
      {
        SaveFileDialog saveFile = new SaveFileDialog()
        {
          Filter = "Optimizer Files (.eo)|*.eo|All Files (*.*)|*.*"
        };

        if (IocContainer.Project.ExchCollectionViewModel.Count == 1 && IocContainer.Project.FileName != null)
        {
          saveFile.FileName = Path.GetFileNameWithoutExtension(IocContainer.Project.FileName);
          saveFile.InitialDirectory = Path.GetDirectoryName(IocContainer.Project.FileName);
        }

        var result = saveFile.ShowDialog(this.MainWindow);
        if (result == DialogResult.OK)
        {
          // With no exchangers, the project is reinitialised and shop rates are reset before the
          // file name is set and the file is written.
          if (IocContainer.Project.ExchCollectionViewModel.Count == 0)
          {
            ResetProject();
          }

          IocContainer.Project.FileName = saveFile.FileName;
          WriteJsonFile(IocContainer.Project.FileName);

          return true;
        }

        // On cancel CloseProject runs and its result is ignored; choosing Save in its prompt calls
        // back into this method with the current file name.
        CloseProject();
        return false;
      }

      WriteJsonFile(fileName);

      return true;
    }

    /// <summary>
    /// Reinitialises the shared project in place and resets its shop rates to the user's defaults.
    /// </summary>
    internal void ResetProject()
    {
      IocContainer.Project.Initialize();

      IocContainer.ShopRepository.ResetShopRatesToUserDefault(IocContainer.Project.ShopViewModelInput);
    }

    /// <summary>
    /// Returns true when the project may close. Headless mode, or a licence check that found no
    /// licence, closes without prompting. Otherwise the user is asked only when the project has
    /// exchangers and unsaved changes: Save closes only if saving succeeds, Cancel keeps the
    /// project open, and the remaining choice closes without saving.
    /// </summary>
    internal bool CloseProject()
    {
      if (this.LicenseStartupResult?.IsLicenseAvailable == false || Program.IsHeadlessModeEnabled)
      {
        return true;
      }
      Logger.Info("Attempting to close Project {0}", IocContainer.Project.FileName);

      // Makes sure that the last changes to the calcs combobox is accepted
      MainWindow.Validate();

      // Created before the unsaved-changes check, although it is shown only when that check
      // passes.
      View.NotifyChangesForm changesForm = new View.NotifyChangesForm(IocContainer.Project.FileNameNoPathNoExtension);

      // Application settings are saved on every call that gets past the early return, whatever the
      // user then chooses.
      IocContainer.AppSettingsRepository.SaveToDisk();

      if (IocContainer.Project.ExchCollectionViewModel.Count > 0 && IocContainer.Project.HasUnsavedChanges)
      {
        changesForm.ShowDialog(this.MainWindow);
        if (changesForm.Result == View.NotifyChangesForm.FormResult.Save)
        {
          if (SaveProjectToFile(IocContainer.Project.FileName))
          {
            Logger.Info("Closing Project {0}", IocContainer.Project.FileName);
            return true;
          }
          else
            return false;
        }
        else if (changesForm.Result == View.NotifyChangesForm.FormResult.Cancel)
        {
          Logger.Info("User cancelled closing Project {0}", IocContainer.Project.FileName);
          return false;
        }
        else
        {
          Logger.Info("Closing Project {0}", IocContainer.Project.FileName);
          return true;
        }

      }

      Logger.Info("Closing Project {0}", IocContainer.Project.FileName);
      return true;
    }


    /// <summary>
    /// Security and access errors show a fixed permission message and are logged; any other error
    /// shows its own message. Nothing is rethrown, and the completion line is logged even after a
    /// failed write.
    /// </summary>
    public void WriteJsonFile(string fileName)
    {
      Logger.Info("Saving Project Data to File {0}", fileName);

      try
      {
        IocContainer.Project.WriteJson(fileName);
      }
      catch (System.Security.SecurityException)
      {
        XtraMessageBox.Show("File permission is not set to write.", "File error", MessageBoxButtons.OK,
          MessageBoxIcon.Warning);
        Logger.Warn("You do not have permission to write data\nto Project File {0}", fileName);
      }
      catch (UnauthorizedAccessException)
      {
        XtraMessageBox.Show("File permission is not set to write.", "File error", MessageBoxButtons.OK,
          MessageBoxIcon.Warning);
        Logger.Warn("File permission is not set to write for\nProject File {0}", fileName);
      }
      catch (Exception e)
      {
        XtraMessageBox.Show(e.Message, "File error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }

      Logger.Info("Saving project to file complete {0}", fileName);
    }

    /// <summary>
    /// The "First Run" marker points the dialog at the sample files folder, and choosing a file
    /// replaces the marker. An empty project loads the file into this window; otherwise a new
    /// process of this executable opens the file, with "debug" appended when a debugger is
    /// attached.
    /// </summary>
    internal void OpenExchOptFile()
    {
      OpenFileDialog openFileDialog = new OpenFileDialog()
      {
        Filter = "Optimizer Files (.eo)|*.eo",
        Title = "Open Project"
      };

      if (IocContainer.AppSettings.FileOpenPath == "First Run")
      {
        openFileDialog.InitialDirectory = OptimizerPaths.SettingsDirectory + @"\Sample Files";
      }

      // Show open file dialog box
      if (openFileDialog.ShowDialog(this.MainWindow) == DialogResult.OK)
      {
        Logger.Info("Opening Project File {0}", openFileDialog.FileName);

        IocContainer.AppSettings.FileOpenPath = "Second Run";

        // The cursor set here is not restored by this method.
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.AppStarting;

        if (IocContainer.Project.ExchCollectionViewModel.Count == 0)
        {
          IocContainer.Project.FileName = openFileDialog.FileName;
          WaitFormService.ShowWaitForm("Loading Project...");
          LoadOptimizerFile();
          // Closed only when LoadOptimizerFile returns normally.
          WaitFormService.CloseWaitForm();
        }
        else
        {
          Logger.Info("Launching new ValmeDor window with file {0}", openFileDialog.FileName);

          // The path is quoted so a file name containing spaces reaches the new process as one
          // argument.
          System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(Application.ExecutablePath)
          {
            Arguments = "\"" + openFileDialog.FileName + "\"",
            UseShellExecute = false
          };

          if (System.Diagnostics.Debugger.IsAttached)
          {
            startInfo.Arguments = "\"" + openFileDialog.FileName + "\" debug";
          }

          System.Diagnostics.Process.Start(startInfo);
        }
      }
    }

    /// <summary>
    /// Marks the restart, closes the main window and starts a new process of the same executable.
    /// When the project has a file name, the argument passed is the quoted result of the project's
    /// ToString.
    /// </summary>
    internal void RestartApplication()
    {
      IsAppRestarting = true;
      Logger.Info("Restarting application");
      MainWindow.Close();
      System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(Application.ExecutablePath) { UseShellExecute = false };
      if (IocContainer.Project.FileName != null)
      {
        startInfo.Arguments = "\"" + IocContainer.Project?.ToString() + "\"";
      }
      System.Diagnostics.Process.Start(startInfo);
    }

    /// <summary>
    /// Reads another project file and, when it holds at least one exchanger, converts it to the
    /// current project's units before offering it in the import dialog; an unreadable or empty file
    /// is ignored silently.
    /// </summary>
    internal void ImportProjectFromFile(string fileName)
    {
      var projectViewModel = GetProjectViewModelFromFile(fileName);

      if (projectViewModel != null && projectViewModel.ExchCollectionViewModel.Count > 0)
      {
        projectViewModel.SetUomSystem(new Units.UnitConversionArgs(IocContainer.Project.UomSystem, IocContainer.Project.Currency));
        var importForm = new View.ImportProjectForm(projectViewModel);
        importForm.ShowDialog(this.MainWindow);
      }
    }

    /// <summary>
    /// Replaces the current project with one read from the stream; a null result leaves the current
    /// project in place.
    /// </summary>
    public void ReadOptimizerDataFromXchangerSuiteNetwork(Stream stream)
    {
      var projectViewModel = ViewModels.ProjectViewModel.ReadJson(stream);
      if (projectViewModel == null) { return; }

      InitializeProjectViewModel(projectViewModel);
    }

    /// <summary>
    /// Swaps IocContainer.Project while both binding sources are suspended, so bound grids never
    /// see the old and new sources mixed. It then rebinds, feeds the plant and material-set
    /// repositories from the new project, and clears the unsaved-changes flag after all of those
    /// steps.
    /// </summary>
    private void InitializeProjectViewModel(ViewModels.ProjectViewModel newProjectViewModel)
    {
      // This is a total hack to update the user interface controls to the new ProjectController
      this.MainWindow.heatExchangerBindingSource.SuspendBinding();
      this.MainWindow.projectBindingSource.SuspendBinding();

      IocContainer.Project = newProjectViewModel;

      this.MainWindow.heatExchangerBindingSource.DataSource = IocContainer.Project.ExchCollectionViewModel;
      this.MainWindow.projectBindingSource.DataSource = IocContainer.Project;

      this.MainWindow.heatExchangerBindingSource.ResumeBinding();
      this.MainWindow.projectBindingSource.ResumeBinding();

      IocContainer.PlantRepository.InitializeProject(IocContainer.Project);
      IocContainer.MaterialSetRepository.LoadMaterialSetFromProject(IocContainer.Project.BackupMaterialSetViewModelOutput);

      IocContainer.Project.HasUnsavedChanges = false;
    }

    /// <summary>
    /// Reads the file named by the current project. In UI mode a file from a newer major.minor
    /// version produces a warning and nothing is loaded. A read failure warns and keeps the current
    /// project. Otherwise the project is replaced, the first exchanger's form opens when there is
    /// one, and the grid columns are fitted.
    /// </summary>
    internal void LoadOptimizerFile()
    {
      ViewModels.ProjectViewModel projectFromFile = GetProjectViewModelFromFile(IocContainer.Project.FileName);

      if (!Program.IsHeadlessModeEnabled)
      {
        // A null FileProgramVersion skips the check. A file at 5.3 under program 5.2 warns and
        // returns; 5.2.7 under 5.2.1 has the same major.minor and loads.
        if (FileProgramVersion?.IsMajorMinorGreaterThan(Program.Version) ?? false)
        {
          string message = $"The file was created in a newer version of Optimizer.  Opening it may result in loss of data or functionality.\n\nConsider updating to version {FileProgramVersion} before working with this file.";
          MessageBoxService.ShowWarning(message, null);
          return;
        }
      }

      if (projectFromFile == null)
      {
        string message = "Program encountered a data format error and cannot read the file.";
        MessageBoxService.ShowWarning(message, null);
        return;
      }

      InitializeProjectViewModel(projectFromFile);

      if (IocContainer.Project.ExchCollectionViewModel.Count > 0)
      {
        ShowExchForm(IocContainer.Project.ExchCollectionViewModel[0].Id);
      }

      MainWindow.BestFitColumns();
    }

    /// <summary>
    /// A null name returns null without any message. A missing file warns and returns null. The
    /// listed exception types are logged and shown, and the method returns null for each. Any other
    /// exception propagates. The wait cursor set here is not reset by this method.
    /// </summary>
    internal static ViewModels.ProjectViewModel GetProjectViewModelFromFile(string fileName)
    {
      ViewModels.ProjectViewModel projectViewModel = null;
      if (fileName == null)
        return null;
      Cursor.Current = Cursors.WaitCursor;
      if (File.Exists(fileName) == false)
      {
        XtraMessageBox.Show("Invalid file: " + fileName, "File error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return null;
      }
      try
      {
        Logger.Info("Reading data from Project File {0}", fileName);

        projectViewModel = ViewModels.ProjectViewModel.ReadJson(fileName);
      }
      catch (Newtonsoft.Json.JsonReaderException)
      {
        Logger.Warn("Encountered a data format error with Project File {0}", fileName);
        string message = "Program encountered a data format error with file.\n\n" + fileName + ".";
        XtraMessageBox.Show(message, "File error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      catch (FileNotFoundException)
      {
        Logger.Warn("Unable to find Project File {0}", fileName);
        string message = "Unable to find file " + fileName;
        XtraMessageBox.Show(message, "File error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      catch (FormatException)
      {
        Logger.Warn("Encountered a data format error with Project File {0}", fileName);
        string message = "Program encountered a data format error with file.\n\n" + fileName + ".";
        XtraMessageBox.Show(message, "File error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      catch (DirectoryNotFoundException)
      {
        Logger.Warn("Could not find a part of the path: \n\n {0}", fileName);
        string message = "Could not find a part of the path.\n\n" + fileName;
        XtraMessageBox.Show(message, "File error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      catch (UnauthorizedAccessException)
      {
        XtraMessageBox.Show("File permission is not set to write.", "File error", MessageBoxButtons.OK,
          MessageBoxIcon.Warning);
        Logger.Warn("File permission is not set to write for Project File {0}", fileName);
      }
      catch (XmlException)
      {
        Logger.Warn("Encountered a data format error with Project File {0}", fileName);
        string message = "Program encountered a data format error with file\n\n" + fileName + ".";
        XtraMessageBox.Show(message, "File error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      catch (PathTooLongException)
      {
        XtraMessageBox.Show("Path is too long", "File error", MessageBoxButtons.OK,
          MessageBoxIcon.Warning);
        Logger.Warn("File path is too long {0}", fileName);
      }
      return projectViewModel;
    }

    /// <summary>
    /// Imports data from the exchanger's linked external file into its view model. The finally
    /// block always raises ImportCompleted, restores the cursor and forces a collection, even when
    /// the lookup throws before ImportStarted fires; the exception itself still propagates.
    /// </summary>
    internal void SyncWithHtriFile(string exchId)
    {
      try
      {
        var exchViewModel = IocContainer.Project.ExchCollectionViewModel.First(x => x.Id == exchId);

        Cursor.Current = Cursors.AppStarting;
        using (XchangerSuiteInterop interop = new XchangerSuiteInterop() { ExchViewModel = exchViewModel })

        {
          Logger.Info("Loading data from HTRI file {0} into ExchId {1} {2}", exchViewModel.XsFile.Name, exchId, exchViewModel.ItemNo);

          OnImportStarted();

          // Processes queued window messages, so UI changes requested by ImportStarted handlers
          // can appear before the import blocks the thread.
          Application.DoEvents();
          interop.UpdateExchViewModelUsingXsFile(exchViewModel.XsFile.Name);
        }
      }
      finally
      {
        OnImportCompleted();

        Cursor.Current = Cursors.Default;

        GC.Collect();
      }
    }

    /// <summary>
    /// Links the exchanger to the chosen file and imports from it immediately; cancelling the
    /// dialog changes nothing.
    /// </summary>
    internal void LinkExchWithHtri(string exchId)
    {
      OpenFileDialog openFileDialog = new OpenFileDialog()
      {
        Filter = "HTRI files (*.htri, *.dat)|*.htri;*.dat",
        Title = "Select Xchanger Suite File"
      };

      if (openFileDialog.ShowDialog(this.MainWindow) == DialogResult.OK)
      {
        var exchViewModel = IocContainer.Project.ExchCollectionViewModel.First(x => x.Id == exchId);
        exchViewModel.XsFile.Name = openFileDialog.FileName;

        SyncWithHtriFile(exchId);
      }
    }

    internal void RemoveLinkWithHtri(ViewModels.ExchViewModel exchViewModel)
    {

      Logger.Info("Breaking link with HTRI file for exch {0}", exchViewModel.Id);

      exchViewModel.RemoveXsLink();
    }

    /// <summary>
    /// Opens the given file through the interop object, which is disposed before the forced
    /// collection.
    /// </summary>
    internal void LaunchHtriFile(string htriFileName)
    {

      Logger.Info("Launching HTRI file {0}", htriFileName);
      using (XchangerSuiteInterop interop = new XchangerSuiteInterop())
      {
        interop.LaunchXs(htriFileName);
      }

      GC.Collect();
    }

    /// <summary>
    /// Clones the exchanger at the grid's focused row, opens the clone's form, imports into the
    /// clone from the linked file and calculates it. The original's link is removed last, so only
    /// the copy stays linked.
    /// </summary>
    internal void CopySyncDataRun(ViewModels.ExchViewModel exchViewModel)
    {
      Logger.Info("Copy exch, sync data, and run calcs for item {0}", exchViewModel.Id);
      var newExchViewModel = IocContainer.Project.GetHeatExchClone(exchViewModel, MainWindow.exchExpGridView.FocusedRowHandle);
      ShowExchForm(newExchViewModel.Id);
      SyncWithHtriFile(newExchViewModel.Id);
      RunCalcs(new List<string> { newExchViewModel.Id });
      RemoveLinkWithHtri(exchViewModel);
    }

    /// <summary>
    /// For each file, the interop loads the network and exchanger type and reports how many
    /// services it has. Service k takes the embedded project's k-th exchanger when there is one;
    /// otherwise a new exchanger of the interop's type is added. Each exchanger is then filled from
    /// the file and named after it: three air-cooler services in E-101.htri become "E-101 - Service
    /// 1 Bundle + Structure", "E-101 - Service 2 Bundle Only" and "E-101 - Service 3 Bundle Only".
    /// </summary>
    internal void AddNewExchUsingHtriFiles(List<string> fileNames)
    {
      if (fileNames == null || fileNames.Count == 0) return;

      string idForShow = null;

      int xsActCount = 0;
      OnImportStarted();
      Application.DoEvents();
      foreach (string fileName in fileNames)
      {
        Logger.Info("Adding new heat exchanger based on HTRI file {0}", fileName);
        using (XchangerSuiteInterop interop = new XchangerSuiteInterop())
        {
          // An invalid interop library ends the whole import at once: ImportCompleted is raised,
          // the remaining files are skipped and no form is shown.
          if (!interop.XsDllValid) { OnImportCompleted(); return; }
          interop.LoadNetworkAndExchType(fileName);
          int serviceCount = interop.ServiceCount;

          var projectFromXsFile = interop.GetEmbeddedProjectViewModelFromXsFile();

          if (projectFromXsFile != null)
          {
            // Plants and the material set embedded in the file are loaded into the repositories
            // before any of its exchangers are added.
            IocContainer.PlantRepository.LoadEmbeddedPlantsFromProject(projectFromXsFile);
            IocContainer.MaterialSetRepository.LoadMaterialSetFromProject(projectFromXsFile.BackupMaterialSetViewModelOutput);
          }

          for (int serviceIndex = 1; serviceIndex <= serviceCount; serviceIndex++)
          {
            // Service indexes are 1-based, so index k reads element k-1; a null embedded project
            // or a shorter list yields null, and a new exchanger is created.
            ViewModels.ExchViewModel exchViewModel = projectFromXsFile?.ExchCollectionViewModel.ElementAtOrDefault(serviceIndex - 1);
            if (exchViewModel != null)
            {
              // Embedded exchangers get a fresh Id so they do not clash with Ids already in the
              // project; they are added directly, without AddHeatExchanger's initialisation and
              // unit conversion.
              exchViewModel.Id = ShortGuid.NewGuid();
              IocContainer.Project.ExchCollectionViewModel.Add(exchViewModel);
            }
            else
            {

              if (interop.ExchType == typeof(ViewModels.ShellTubeViewModel))
              {
                exchViewModel = new ViewModels.ShellTubeViewModel();
                AddHeatExchanger(exchViewModel, "New Shell and Tube");
              }

              if (interop.ExchType == typeof(ViewModels.AirCoolerViewModel))
              {
                exchViewModel = new ViewModels.AirCoolerViewModel();
                AddHeatExchanger(exchViewModel, "New Air Cooler");

                if (serviceIndex == 1)
                {
                  exchViewModel.FabricationScope = Calc.Enums.AirCoolerFabricationScope.CompleteUnit.Description();
                }
                else
                {
                  exchViewModel.FabricationScope = Calc.Enums.AirCoolerFabricationScope.NewBundle.Description();
                }
              }
            }

            if (exchViewModel != null)
            {
              // The service index tells the interop which service of the file to read into this
              // exchanger.
              exchViewModel.XsOptions.ServiceIndex = serviceIndex;
              interop.ExchViewModel = exchViewModel;
              interop.UpdateExchViewModelUsingXsFile(interop.XsFile);

              if (interop.ExchType == typeof(ViewModels.ShellTubeViewModel))
              {
                exchViewModel.ItemNo = Path.GetFileNameWithoutExtension(exchViewModel.XsFile.NameNoPath);
              }

              if (interop.ExchType == typeof(ViewModels.AirCoolerViewModel))
              {

                if (serviceCount == 1)
                {
                  exchViewModel.ItemNo = Path.GetFileNameWithoutExtension(exchViewModel.XsFile.NameNoPath);
                  exchViewModel.FabricationScope = Calc.Enums.AirCoolerFabricationScope.CompleteUnit.Description();
                }
                else if (serviceIndex == 1)
                {
                  exchViewModel.ItemNo = Path.GetFileNameWithoutExtension(exchViewModel.XsFile.NameNoPath) + " - Service 1 Bundle + Structure";
                  exchViewModel.FabricationScope = Calc.Enums.AirCoolerFabricationScope.CompleteUnit.Description();
                }
                else
                {
                  exchViewModel.ItemNo = string.Format("{0} - Service {1} Bundle Only", Path.GetFileNameWithoutExtension(exchViewModel.XsFile.NameNoPath), serviceIndex);
                  exchViewModel.FabricationScope = Calc.Enums.AirCoolerFabricationScope.NewBundle.Description();
                }
              }

              idForShow = exchViewModel.Id;
              xsActCount++;
            }

          }

          interop.Dispose();

          Application.DoEvents();

          // Forces a collection once more than 20 exchangers have been added since the last one;
          // the counter counts exchangers, so a single file with 25 services triggers it after
          // that file.
          if (xsActCount > 20)
          {
            GC.Collect();
            xsActCount = 0;
          }

          // A library found invalid after processing a file stops the loop over the remaining
          // files.
          if (interop.XsDllValid == false)
          {
            break;
          }
        }

        GC.Collect();
      }

      // Only the last exchanger added gets its form opened.
      if (idForShow != null)
      {
        ShowExchForm(idForShow);
      }

      OnImportCompleted();
    }

    /// <summary>
    /// Inserts a clone of the exchanger at the given row position and opens the same kind of view
    /// that is currently active.
    /// </summary>
    internal void InsertHeatExch(ViewModels.ExchViewModel exchViewModel, int position)
    {
      Logger.Info("Inserting heat exchanger {0} into row", exchViewModel.Id);

      var id = IocContainer.Project.GetHeatExchClone(exchViewModel, position).Id;

      ShowExchForm(id, MainWindow.ActiveViewFormType);
    }

    /// <summary>
    /// The exchanger is added to the collection before it is initialised. It is first set to US
    /// units with the extra false argument and then converted to the project's units. itemNo is
    /// only written to the log, not assigned to the exchanger.
    /// </summary>
    public void AddHeatExchanger(ViewModels.ExchViewModel exchViewModel, string itemNo)
    {
      IocContainer.Project.ExchCollectionViewModel.Add(exchViewModel);
      exchViewModel.Initialize();
      exchViewModel.SetUomSystem(new Units.UnitConversionArgs(Units.UomRepository.US, Repository.CurrencyRepository.UnitedStatesCurrency, false));
      exchViewModel.SetUomSystem(new Units.UnitConversionArgs(IocContainer.Project.UomSystem, IocContainer.Project.Currency));

      Logger.Info("Adding new {0} with ExchId {1} {2}", exchViewModel, exchViewModel.Id, itemNo);
    }

    internal void DeleteItem(string exchId)
    {
      Logger.Info("Deleting heat exchanger {0}", exchId);

      // Every MDI child that implements INavigatableForm for this Id is closed; MdiChildren is a
      // snapshot, so closing inside the loop is fine.
      foreach (Form mdiChild in this.MainWindow.MdiChildren)
      {
        var form = mdiChild as View.INavigatableForm;
        if (form != null && exchId == form.ExchId)
        {
          mdiChild.Close();
        }
      }

      // The forms are already closed when First runs, so an unknown Id throws after they are gone.
      var exchViewModel = IocContainer.Project.ExchCollectionViewModel.First(x => x.Id == exchId);

      IocContainer.Project.ExchCollectionViewModel.Remove(exchViewModel);
    }

    /// <summary>
    /// Builds a fixed shell-and-tube exchanger and a fixed air cooler from hard-coded input and
    /// runs both synchronously, with no view models and no DataMapper; the results are not kept.
    /// Only an exception with exactly the message in the filter is swallowed, and any other
    /// exception propagates.
    /// </summary>
    public void RunTestExchangers()
    {
      try
      {
        // One material instance is shared by every part of both test exchangers.
        var carbonSteelMat = Calc.Material.GetDefaultCarbonSteel();

        var shellTube = new Calc.ShellTube()
        {
          TemaFront = Calc.Enums.TemaFrontType.C,
          TemaShell = Calc.Enums.TemaShellType.E,
          TemaRear = Calc.Enums.TemaRearType.Nma,

          ShellAssembly =
          {
            ShellInsideDiameter = 52,
            DesignPressure = 328,
            DesignTemp = 250,
            CorrosionAllowance = 0.125,
            Material = carbonSteelMat,
            Nozzles =
            {
              new Calc.Nozzle()
              {
                NominalSize = 18, QuantityPerExch = 2, FlangeClassDesired = Calc.Enums.FlangeDesign.Weld,
                Service = Calc.Enums.NozzleService.Inlet, Orientation = Calc.Enums.NozzleOrientation.Top
              },
              new Calc.Nozzle()
              {
                NominalSize = 24, QuantityPerExch = 2, FlangeClassDesired = Calc.Enums.FlangeDesign.Weld,
                Service = Calc.Enums.NozzleService.Outlet, Orientation = Calc.Enums.NozzleOrientation.Top
              },
            }
          },
          ChannelAssembly =
          {
            DesignPressure = 328,
            DesignTemp = 350,
            CorrosionAllowance = 0.125,
            Material = carbonSteelMat,
            Nozzles =
            {
              new Calc.Nozzle()
              {
                NominalSize = 24, QuantityPerExch = 1, FlangeClassDesired = Calc.Enums.FlangeDesign.Weld,
                Service = Calc.Enums.NozzleService.Inlet, Orientation = Calc.Enums.NozzleOrientation.Top
              },
              new Calc.Nozzle()
              {
                NominalSize = 6, QuantityPerExch = 1, FlangeClassDesired = Calc.Enums.FlangeDesign.Weld,
                Service = Calc.Enums.NozzleService.Outlet, Orientation = Calc.Enums.NozzleOrientation.Top
              },
            }
          },
          Bundle =
          {
            Tubepasses = 1,
            FrontTubesheet = {Material = carbonSteelMat},
            TransverseBaffles = {BaffleType = Calc.Enums.BaffleType.DiscAndDonutOdf, Material = carbonSteelMat, PartCountPerExch = 3},
            Tubes =
            {
              Material = carbonSteelMat,
              IsSeamless = true,
              JointType = Calc.Enums.TubeJointType.None,
              OutsideDiameter = 1,
              TransversePitch = 1.25,
              StraightLength = 120,
              Type = Calc.Enums.TubeType.Plain,
              Thickness = 0.083,
              TubesheetHoleCount = 1152,
              BundleBareArea = 3016,
            },
          },
          
          Installation =
          {
            Piping =
            {
              Pipelines =
              {
                new Calc.ShellTubeParts.ShellTubePipeline(carbonSteelMat, null, null, Calc.Enums.FlangeDesign.Weld, true, true, Calc.Enums.ShellTubeNozzleService.ChannelInlet),
                new Calc.ShellTubeParts.ShellTubePipeline(carbonSteelMat, null, null, Calc.Enums.FlangeDesign.Weld, true, true, Calc.Enums.ShellTubeNozzleService.ChannelOutlet),
                new Calc.ShellTubeParts.ShellTubePipeline(carbonSteelMat, null, null, Calc.Enums.FlangeDesign.Weld, true, true, Calc.Enums.ShellTubeNozzleService.ShellInlet),
                new Calc.ShellTubeParts.ShellTubePipeline(carbonSteelMat, null, null, Calc.Enums.FlangeDesign.Weld, true, true, Calc.Enums.ShellTubeNozzleService.ShellOutlet)
              }
            }
          },

          PlantSite =
          {
            WelderRate = 40,
            BulkMaterialFactor = 1.0,
            ProductivityFactor = 1.0
          }
        };

        // Runs on the calling thread; an exception here prevents the air cooler below from being
        // built.
        shellTube.RunCalculations();

        var airCooler = new Calc.AirCooler()
        {
          BayWidthExcludingDucts = 120,
          Bundle =
          {
            TubeRows = 6,
            Nozzles =
              {
                new Calc.Nozzle()
                {
                  NominalSize = 10, QuantityPerExch = 1, FlangeClassDesired = Calc.Enums.FlangeDesign.Weld,
                  Service = Calc.Enums.NozzleService.Inlet, Orientation = Calc.Enums.NozzleOrientation.Top
                },
                new Calc.Nozzle()
                {
                  NominalSize = 10, QuantityPerExch = 1, FlangeClassDesired = Calc.Enums.FlangeDesign.Weld, 
                  Service = Calc.Enums.NozzleService.Outlet, Orientation = Calc.Enums.NozzleOrientation.Top
                },
              },
            BundlesPerBay = 1,
            DesignPress = 300,
            DesignTemp = 300,
            HeaderMaterial = carbonSteelMat,
            Tubes =
            {
              Material = carbonSteelMat,
              Type = Calc.Enums.TubeType.Plain,
              Thickness = 0.083,
              OutsideDiameter = 1,
              StraightLength = 240,
              IsSeamless = true,
              BundleBareArea = 1000,
            }
          },
          IncludeInstallationCost = true,
          IncludeOperatingCost = true,
          WinterizationType = Calc.Enums.WinterizationType.InsulatedWithSteamCoils,
          Installation =
            {
              Piping =
                {
                  Pipelines =
                    {
                      new Calc.AirCoolerParts.AirCoolerPipeline(carbonSteelMat, null, null, Calc.Enums.FlangeDesign.Weld, true, true, Calc.Enums.NozzleService.Inlet),
                      new Calc.AirCoolerParts.AirCoolerPipeline(carbonSteelMat, null, null, Calc.Enums.FlangeDesign.Weld, true, true, Calc.Enums.NozzleService.Outlet)
                    }
                }
            }
        };

        // Runs on the calling thread, like the shell-and-tube test above.
        airCooler.RunCalculations();
      }
      catch (Exception exception) when (exception.Message == @"Dongle initialization error")
      {
      }
    }
  }
}
