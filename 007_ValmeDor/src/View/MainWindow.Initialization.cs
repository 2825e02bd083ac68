/*
 * Sets up the main window when the application starts and saves its state when it closes.
 * Initialize creates a new ProjectViewModel in IocContainer.Project, binds projectBindingSource
 * and heatExchangerBindingSource to it, configures the lookup editors and the ribbon and menu
 * handlers, then calls SetupEvents and SetupButtonClickEvents. The controller event handlers wired
 * in SetupEvents act only while projectBindingSource still points at the current
 * IocContainer.Project. SetupView and ResetViewToDefault swap the set of MDI child forms and
 * ribbon pages, with Suspend and Resume around the swap. MainWindow_FormClosing writes column
 * widths and window bounds back to AppSettings, and InitializeFormPosition reads them on the next
 * start.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Controls;
using ValmeDor.Data;
using ValmeDor.Drawings;
using ValmeDor.LicenseMonitor;
using ValmeDor.MiddleTier;
using ValmeDor.Repository;
using ValmeDor.Units;
using ValmeDor.ViewModels;
using MathNet.Numerics;

namespace ValmeDor.View
{
    public partial class MainWindow : RibbonForm
    {
        /// <summary>
        /// The order of steps matters: IocContainer.Project is assigned before
        /// ProjectController.Initialize and before any binding source is pointed at it. fileName is
        /// stored on the project, and here it is only used to build the progress message.
        /// </summary>
        internal void Initialize(string fileName = null, Action<string> reportProgress = null)
        {
            // RefData.InitializeLists runs on a thread-pool task that is not awaited, so the rest
            // of Initialize carries on while it runs.
            Task.Run(() =>
            {
                RefData.InitializeLists();
            });

            ImageRepository.ImageCollection = svgImageCollection1;

            SetupExplorerGridProperties();
            AddTabbedViewEvents();

            MouseWheelRedirector.Attach(exchExpGridControl);

            WidescreenModeEnabled = IocContainer.AppSettings.WidescreenModeEnabled;

            // Each call replaces the shared project with a fresh one that has the default plant
            // site, the default shop and the currency named in the shared settings.
            IocContainer.Project = new ProjectViewModel
            {
                FileName = fileName,
                PlantSiteViewModelInput = IocContainer.PlantRepository.GetDefaultPlantSiteViewModel(),
                ShopViewModelInput = IocContainer.ShopRepository.GetDefaultShopViewModelClone(),
                Currency = CurrencyRepository.GetCurrencyByName(IocContainer.SharedAppSettings.DefaultCurrency)
            };

            if (IocContainer.Project == null)
            {
                MessageBox.Show("Project is null in mainwindow");
            }

            // The handler matches on property-name strings. Changes to the splitter position or
            // widescreen mode are pushed to every open ExchForm among the MDI children.
            IocContainer.AppSettings.PropertyChanged += delegate (object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "ExchExplorerItemColWidth")
                {
                    BestFitColumns();
                }
                if (e.PropertyName == "ExchSplitterPosition")
                {
                    foreach (Form form in MdiChildren)
                    {
                        if (form is ExchForm exchForm)
                        {
                            exchForm.SetupInputWindowWidth();
                        }
                    }
                }
                if (e.PropertyName == "WidescreenModeEnabled")
                {
                    foreach (Form form in MdiChildren)
                    {
                        if (form is ExchForm exchForm)
                        {
                            exchForm.SetupWidescreenMode();
                        }
                    }
                }
            };

            // These widths are stored unscaled. MainWindow_FormClosing divides by the grid's scale
            // factor before saving them.
            colItemNo.Width = IocContainer.AppSettings.ExchExplorerItemColWidth;
            colService.Width = IocContainer.AppSettings.ServiceColumnWidth;
            colOptionNo.Width = IocContainer.AppSettings.OptionColumnWidth;

            // Path.GetFileName can throw ArgumentException for a malformed path. Catching it skips
            // only the progress message, and the load continues.
            if (fileName != null)
            {
                string projectName = null;
                try
                {
                    projectName = Path.GetFileName(fileName);
                    Report(reportProgress, $"Loading project {projectName}");
                }
                catch (ArgumentException)
                {
                    projectName = null;
                }
            }

            IocContainer.ProjectController.Initialize();
            projectBindingSource.DataSource = IocContainer.Project;

            Report(reportProgress, "Initializing");

            InitializeFormPosition();

            // datasource must be bound after project is set while initializing form.  
            heatExchangerBindingSource.DataSource = IocContainer.Project.ExchCollectionViewModel;
            materialSetsLookupEdit.DataSource = IocContainer.MaterialSetRepository.MaterialSets;
            materialSetsLookupEdit.DisplayMember = "Name";
            materialSetsLookupEdit.ValueMember = "Id";
            materialSetsLookupEdit.Columns.Add(new LookUpColumnInfo("Name", "Name", 30, FormatType.None, "", true, HorzAlignment.Near));
            materialSetsLookupEdit.Columns.Add(new LookUpColumnInfo("Date", "Date Modified", 40, FormatType.DateTime, MaterialSetRepository.DateTimeFormat, true, HorzAlignment.Near) { SortOrder = DevExpress.Data.ColumnSortOrder.Descending });

            materialSetsLookupEdit.SortColumnIndex = 1;
            materialSetsLookupEdit.ShowFooter = false;
            materialSetsLookupEdit.AutoHeight = true;
            materialSetsLookupEdit.BestFitMode = BestFitMode.BestFitResizePopup;
            materialSetsLookupEdit.UseDropDownRowsAsMaxCount = true;

            // ValueMember is Id, so the bound EditValue is a shop's Id string. The shopEditItem
            // handler below resolves that string back to a shop.
            shopLookupEdit.DataSource = IocContainer.Shops;
            shopLookupEdit.Columns.Add(new LookUpColumnInfo("Location", "Location", 30,
                FormatType.None, "", true,
                HorzAlignment.Near));
            shopLookupEdit.DropDownRows = 20;
            shopLookupEdit.ShowFooter = false;
            shopLookupEdit.ShowHeader = false;
            shopLookupEdit.AutoHeight = true;
            shopLookupEdit.PopupFormMinSize = new Size(80, 0);
            shopLookupEdit.BestFitMode = BestFitMode.BestFitResizePopup;
            shopLookupEdit.UseDropDownRowsAsMaxCount = true;

            shopLookupEdit.ValueMember = "Id";
            shopLookupEdit.DisplayMember = "Location";

            // No ValueMember is set here, so EditValue is the PlantSiteViewModel object itself.
            // This is why the plantSiteEditItem handler tests the value with "is
            // PlantSiteViewModel".
            plantSiteLookupEdit.DataSource = IocContainer.PlantRepository.PlantSites;
            plantSiteLookupEdit.Columns.Add(new LookUpColumnInfo("Name", "Name", 30,
                FormatType.None, "", true,
                HorzAlignment.Near));
            plantSiteLookupEdit.DropDownRows = 20;
            plantSiteLookupEdit.ShowFooter = false;
            plantSiteLookupEdit.ShowHeader = false;
            plantSiteLookupEdit.AutoHeight = true;
            plantSiteLookupEdit.PopupFormMinSize = new Size(80, 0);
            plantSiteLookupEdit.BestFitMode = BestFitMode.BestFitResizePopup;
            plantSiteLookupEdit.UseDropDownRowsAsMaxCount = true;

            plantSiteLookupEdit.DisplayMember = "Name";

            // The start form is offered only for an empty project and only outside headless mode.
            if (IocContainer.Project.ExchCollectionViewModel.Count == 0 && !Program.IsHeadlessModeEnabled)
            {
                var startForm = new StartForm(_projectController)
                {
                    MdiParent = this
                };
                startForm.Show();
            }

            // A project with no currencies is reset through the controller before the currency
            // bindings below are added.
            if (IocContainer.Project.Currencies.Count == 0)
            {
                _projectController.ResetProject();
            }

            // DataSourceUpdateMode.Never makes this binding one-way: the form's CalcStatus follows
            // the selected exchanger, and the form never writes back to it.
            DataBindings.Add("CalcStatus", heatExchangerBindingSource, "CalcStatus", false, DataSourceUpdateMode.Never);

            evvotixFilePathStatusLabel.DataBindings.Add("Text", heatExchangerBindingSource, "XsFile.NameNoPath", false, DataSourceUpdateMode.Never);

            // These check items are two-way. OnPropertyChanged pushes each toggle into the project
            // immediately.
            purchaseCheckItem.DataBindings.Add("BindableChecked", projectBindingSource, "IncludePurchasePrice", true, DataSourceUpdateMode.OnPropertyChanged);
            installCheckItem.DataBindings.Add("BindableChecked", projectBindingSource, "IncludeInstallationCost", true, DataSourceUpdateMode.OnPropertyChanged);
            operationCheckItem.DataBindings.Add("BindableChecked", projectBindingSource, "IncludeOperatingCost", true, DataSourceUpdateMode.OnPropertyChanged);

            uomComboBoxEdit.Items.AddRange(UomRepository.UomSystems);
            unitsOfMeasureCb.DataBindings.Add("EditValue", projectBindingSource, nameof(ProjectViewModel.UomSystem), true, DataSourceUpdateMode.OnPropertyChanged);
            // Besides the binding, a non-empty unit system is copied into AppSettings. An empty or
            // null value is ignored, so the saved setting is kept.
            unitsOfMeasureCb.EditValueChanged += delegate (object sender, EventArgs args)
            {
                var uom = Convert.ToString(unitsOfMeasureCb.EditValue);
                if (!string.IsNullOrEmpty(uom))
                {
                    IocContainer.AppSettings.Uom = uom;
                }
            };

            matSetItem.DataBindings.Add("EditValue", IocContainer.MaterialSetRepository, nameof(MaterialSetRepository.ActiveMaterialSetId), true, DataSourceUpdateMode.OnPropertyChanged);
            // This binding never writes back. The EditValueChanged handler below assigns the
            // project's plant site instead, and only when the Id differs, so re-selecting the
            // current site changes nothing.
            plantSiteEditItem.DataBindings.Add("EditValue", projectBindingSource, nameof(ProjectViewModel.PlantSiteViewModelInput), true, DataSourceUpdateMode.Never);
            IocContainer.Project.UpdateMainWindowText();

            plantSiteEditItem.EditValueChanged += delegate (object sender, EventArgs args)
            {
                if (plantSiteEditItem.EditValue is PlantSiteViewModel plantSite && plantSite.Id != IocContainer.Project.PlantSiteViewModelInput.Id)
                {
                    IocContainer.Project.PlantSiteViewModelInput = plantSite;
                }
            };

            shopEditItem.DataBindings.Add("EditValue", projectBindingSource, nameof(ProjectViewModel.ShopViewModelId), true, DataSourceUpdateMode.OnPropertyChanged);
            // The Id string is looked up in IocContainer.Shops. A non-string value or an unknown
            // Id gives null, and then nothing happens. The project receives a clone only when the
            // Id differs from the current shop's, and the ?. covers a project that has no shop
            // yet.
            shopEditItem.EditValueChanged += delegate (object sender, EventArgs args)
            {
                var shop = IocContainer.Shops.FirstOrDefault(x => x.Id == shopEditItem.EditValue as string);

                if (shop != null)
                {
                    if (shop.Id != IocContainer.Project.ShopViewModelInput?.Id)
                    {
                        IocContainer.Project.ShopViewModelInput = shop.Clone();
                    }
                }
            };

            matSetItem.EditValueChanged += delegate (object sender, EventArgs args)
            {
                IocContainer.MaterialSetRepository.SetActiveMatSet(Convert.ToString(matSetItem.EditValue));
            };

            // Only the first selected file is imported.
            importProjectBtn.ItemClick += delegate (object sender, ItemClickEventArgs args)
            {
                var dialog = new OpenFileDialog
                {
                    Filter = "Optimizer Files (.eo)|*.eo",
                    Title = "Open Project"
                };

                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    _projectController.ImportProjectFromFile(dialog.FileNames[0]);
                }
            };

            // Header button 0 collapses the explorer to auto-hide and hooks a click on the first
            // auto-hide container that shows it again. Header button 1 opens the explorer
            // customization dialog at the mouse position.
            dockPanel1.CustomButtonClick += delegate (object sender, ButtonEventArgs args)
            {
                if (args.Button == dockPanel1.CustomHeaderButtons[0])
                {
                    dockPanel1.Visibility = DockVisibility.AutoHide;
                    dockManager1.AutoHideContainers[0].MouseClick += delegate (object sender1, MouseEventArgs args1)
                    {
                        dockPanel1.Visibility = DockVisibility.Visible;
                    };
                }
                if (args.Button == dockPanel1.CustomHeaderButtons[1])
                {
                    var gview = new CustomizeExplorerForm(this)
                    {
                        Location = MousePosition
                    };
                    gview.ShowDialog(this);
                }
            };

            dockPanel1.VisibilityChanged += delegate (object s, VisibilityChangedEventArgs a)
            {
                // The caption is cleared while the panel is fully visible and set whenever it is
                // auto-hidden or hidden.
                dockPanel1.Text = dockPanel1.Visibility == DockVisibility.Visible ? null : "Heat Exchanger Explorer";
            };

            pastePipingBtn.Click +=delegate(object sender, EventArgs args)
            {
                // Copies the pipeline input data of the copied exchanger onto the selected one.
                IocContainer.Project.CloneHeatExchPipelineInputData(CopiedExch, SelectedExch);
            };

            pasteItemBtn.ItemClick += delegate (object sender, ItemClickEventArgs args)
            {
                // With exactly one row selected, the copy goes after the focused row: a focused
                // handle of 2 gives index 3. With zero or several rows selected, it goes to index
                // 0.
                var index = exchExpGridView.SelectedRowsCount == 1 ? exchExpGridView.FocusedRowHandle + 1 : 0;
                _projectController.InsertHeatExch(CopiedExch, index);
            };

            pasteMenuItem.Click += delegate (object sender, EventArgs args)
            {
                var index = exchExpGridView.SelectedRowsCount == 1 ? exchExpGridView.FocusedRowHandle + 1 : 0;
                _projectController.InsertHeatExch(CopiedExch, index);
            };

            duplicateMenuItem.Click += delegate (object sender, EventArgs args)
            {
                if (SelectedExch != null)
                {
                    // The duplicate is inserted directly after the focused row. Nothing happens
                    // when no exchanger is selected.
                    _projectController.InsertHeatExch(SelectedExch, exchExpGridView.FocusedRowHandle + 1);
                }
            };

            duplicateExchBtn.ItemClick += delegate (object s, ItemClickEventArgs a)
            {
                if (SelectedExch != null)
                {
                    _projectController.InsertHeatExch(SelectedExch, exchExpGridView.FocusedRowHandle + 1);
                }
            };

            licenseManagerBtn.ItemClick += delegate (object s, ItemClickEventArgs a)
            {
                var form = new LicenseManagementForm();
                form.BindData(IocContainer.LicenseManager);
                form.ShowDialog(this);
            };

            DataBindings.Add("HtriFileNameNoPath", heatExchangerBindingSource, "XsFile.NameNoPath", false,
                DataSourceUpdateMode.Never);
            DataBindings.Add("CurrencyName", projectBindingSource, "Currency.ShortName");

            // The currency symbol is shown only while displaying. Editing shows plain grouped
            // digits with no decimals, so 12345 is edited as "12,345" under a culture that uses a
            // comma separator.
            LargeCurrencySymbolFormatTextEdit.DisplayFormat.FormatString = "C0";
            LargeCurrencySymbolFormatTextEdit.EditFormat.FormatString = "N0";

            QuotedPriceTextEdit.DisplayFormat.FormatString = "#,##0.0";
            QuotedPriceTextEdit.EditFormat.FormatString = "#,##0.0";

            GridViewHelper.EnableHotTracking(exchExpGridView, exchExpGridControl);

            SetupEvents();
            SetupButtonClickEvents();

            // Headless mode hides the explorer dock, several ribbon groups, the application
            // button, the quick access toolbar, the document tab headers and the minimize box.
            if (Program.IsHeadlessModeEnabled)
            {
                dockPanel1.Visible = false;
                evvotixRibbonPageGroup.Visible = false;
                itemsRibbonPageGroup.Visible = false;
                ribbonControl1.ShowApplicationButton = DefaultBoolean.False;
                ribbonControl1.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
                calcAllItemBtn.Visibility = BarItemVisibility.Never;
                estimateScopePageGroup.Visible = false;
                tabbedView1.DocumentGroupProperties.ShowTabHeader = false;
                MinimizeBox = false;
            }

            calcItemBtn.Caption = RunSelectedButtonCaption;

            SetStyles();
        }

        /// <summary>
        /// Each controller handler first compares projectBindingSource.DataSource with
        /// IocContainer.Project and returns early when they differ, so events raised for another
        /// project leave this window alone.
        /// </summary>
        private void SetupEvents()
        {
            _projectController.CalcFinished += (s, e) =>
            {
                if (projectBindingSource.DataSource != IocContainer.Project)
                {
                    return; // this is handling the event for another project
                }

                // Resumes the drawing suspended in CalcStarted, then refits the columns once for
                // all the new results and clears the calculating flag.
                exchExpGridControl.ResumeDrawing();
                BestFitColumns();

                itemStatusLabel.Text = e.CalcDescription;

                if (Visible)
                {
                    WaitFormService.CloseWaitForm(500, e.CalcCaption, e.CalcDescription);
                }

                Cursor.Current = Cursors.Default;
                _isCalculating = false;
            };
            _projectController.CalcStarted += (a, b) =>
            {
                if (projectBindingSource.DataSource != IocContainer.Project)
                {
                    return;
                }

                // Grid drawing is suspended for the whole calculation even when the window is
                // hidden, because CalcFinished resumes it unconditionally.
                exchExpGridControl.SuspendDrawing();
                _isCalculating = true;
                if (Visible)
                {
                    Cursor.Current = Cursors.AppStarting;
                    itemStatusLabel.Text = "Calculations running...";
                    statusStrip.BackColor = Styles.CalcsRunningStatusBar;

                    // DoEvents lets the new cursor, status text and status bar color paint before
                    // the wait form appears.
                    Application.DoEvents();

                    WaitFormService.ShowWaitForm("Calculating...");
                }

            };

            _projectController.ImportStarted += (sender, e) =>
            {
                if (projectBindingSource.DataSource != IocContainer.Project)
                {
                    return;
                }

                if (Visible)
                {
                    WaitFormService.ShowWaitForm("Loading data...");
                }

            };

            _projectController.ImportComplete += (sender, e) =>
            {
                if (projectBindingSource.DataSource != IocContainer.Project)
                {
                    return;
                }

                // Unlike ImportStarted, this closes the wait form whether or not the window is
                // visible.
                WaitFormService.CloseWaitForm(0, null, null);
            };

            newDrumBtn.ItemClick += delegate (object s, ItemClickEventArgs a)
            {
                // The new vessel is added, its form is opened by Id, and the item-number cell
                // editor is opened and scrolled into view so the name can be typed straight away.
                var vessel = new VesselViewModel
                {
                    VesselTypeInput = VesselType.Drum
                };
                _projectController.AddHeatExchanger(vessel, "New Drum");

                _projectController.ShowExchForm(vessel.Id);
                exchExpGridView.FocusedColumn = colItemNo;
                exchExpGridView.ShowEditor();
                exchExpGridView.MakeRowVisible(exchExpGridView.FocusedRowHandle);
            };

            // Same flow as the drum button, but for a column-type vessel.
            newColumnBtn.ItemClick += delegate (object s, ItemClickEventArgs a)
            {
                var vessel = new VesselViewModel
                {
                    VesselTypeInput = VesselType.Column
                };
                _projectController.AddHeatExchanger(vessel, "New Column");

                _projectController.ShowExchForm(vessel.Id);

                exchExpGridView.FocusedColumn = colItemNo;
                exchExpGridView.ShowEditor();
                exchExpGridView.MakeRowVisible(exchExpGridView.FocusedRowHandle);
            };
        }

        /// <summary>
        /// When CloseProject returns false, closing is cancelled and no settings are saved.
        /// </summary>
        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (!_projectController.CloseProject())
            {
                e.Cancel = true;
                return;
            }

            // Moves focus off the grid and editors before their values are read.
            ribbonControl1.Focus();

            // Widths are divided by the grid's scale factor and rounded up. At a scale of 1.5, a
            // width of 151 becomes 100.67, which is saved as 101.
            var scaleFactor = exchExpGridControl.ScaleFactor.Width;
            IocContainer.AppSettings.ExchExplorerItemColWidth = (int)Math.Ceiling(colItemNo.Width / scaleFactor);
            IocContainer.AppSettings.ServiceColumnWidth = (int)Math.Ceiling(colService.Width / scaleFactor);
            IocContainer.AppSettings.OptionColumnWidth = (int)Math.Ceiling(colOptionNo.Width / scaleFactor);

            // Settings are saved here and again at the end, so the column widths reach disk even
            // before the unit system and window geometry are added.
            IocContainer.AppSettingsRepository.SaveToDisk();

            if (!string.IsNullOrEmpty(Convert.ToString(unitsOfMeasureCb.EditValue)))
            {
                IocContainer.AppSettings.Uom = Convert.ToString(unitsOfMeasureCb.EditValue);
            }

            // Geometry is kept only for a window wider than 600 and taller than 400. A smaller one
            // leaves the previously saved values in place.
            if (Width > 600 && Height > 400)
            {
                if (Program.IsHeadlessModeEnabled)
                {
                    if (WindowState == FormWindowState.Maximized)
                    {
                        // When maximized, RestoreBounds gives the normal-state size, so the saved
                        // size is not the maximized one.
                        IocContainer.AppSettings.MainFormHeadlessModeSize = RestoreBounds.Size;
                    }
                    else
                    {
                        IocContainer.AppSettings.MainFormHeadlessModeSize = Size;
                    }
                }
                else if (WindowState == FormWindowState.Maximized)
                {
                    IocContainer.AppSettings.MainFormSize = RestoreBounds.Size;
                    IocContainer.AppSettings.MainFormStartPos = RestoreBounds.Location;
                    IocContainer.AppSettings.MainFormWindowState = FormWindowState.Maximized;
                }
                else
                {
                    IocContainer.AppSettings.MainFormSize = Size;
                    IocContainer.AppSettings.MainFormStartPos = Location;
                    IocContainer.AppSettings.MainFormWindowState = FormWindowState.Normal;
                }
            }

            IocContainer.AppSettingsRepository.SaveToDisk();
        }
        /// <summary>
        /// Returns to the exchanger view: it remembers the selected exchanger, shows the explorer
        /// dock and project pages, and closes output forms and navigatable forms other than
        /// ExchForm. It then reopens the remembered exchanger's form.
        /// </summary>
        internal void ResetViewToDefault(Form formToClose = null)
        {
            var currentId = SelectedExchId;

            ActiveViewFormType = typeof(ExchForm);
            Suspend();

            if (!Program.IsHeadlessModeEnabled && dockPanel1.Visibility == DockVisibility.Hidden)
            {
                dockPanel1.Visible = true;
            }

            projectPage.Visible = true;
            programPage.Visible = true;
            reportsPage.Visible = true;
            shopModelingRibbonPage.Visible = Program.IsShellTubeShopModelingModuleActive;
            materialProcurementPage.Visible = Program.IsProcurementModuleActive;
            homePage.Visible = false;

            ribbonControl1.SelectedPage = projectPage;
            foreach (Form form in MdiChildren)
            {
                // && binds tighter than ||, so this reads as "an output form, or a navigatable
                // form that is not an ExchForm".
                if (form is ExchOutputForm || form is INavigatableForm && (form is ExchForm) == false)
                {
                    form.Close();
                }
            }

            // The optional form is closed after the others, while drawing is still suspended.
            formToClose?.Close();

            if (currentId != null)
            {
                ShowExchForm(currentId);
            }

            Resume();
        }
        /// <summary>
        /// Suspend and Resume do nothing while the window is hidden, so each call must be paired
        /// under the same visibility.
        /// </summary>
        internal void Suspend()
        {
            if (!Visible) return;
            this.SuspendDrawing();
        }
        internal void Resume()
        {
            if (!Visible) return;
            ResumeLayout(true);
            this.ResumeDrawing();
        }

        /// <summary>
        /// When the first form's type matches ActiveViewFormType, the forms are only parented and
        /// shown. Otherwise the ribbon and dock are switched to the new view and every MDI child is
        /// closed first. For an empty list, FirstOrDefault gives null, so ActiveViewFormType
        /// becomes null and all children are closed.
        /// </summary>
        private void SetupView(List<Form> forms)
        {
            if (forms.FirstOrDefault()?.GetType() == ActiveViewFormType)
            {
                foreach (var form in forms)
                {
                    form.MdiParent = this;
                    form.Show();
                }
                return;
            }

            ActiveViewFormType = forms.FirstOrDefault()?.GetType();

            Suspend();

            // The explorer dock stays visible only for navigatable views, and never changes in
            // headless mode.
            if (!(forms.FirstOrDefault() is INavigatableForm) && !Program.IsHeadlessModeEnabled)
            {
                dockPanel1.Visibility = DockVisibility.Hidden;
            }

            programPage.Visible = false;
            projectPage.Visible = false;
            reportsPage.Visible = false;
            shopModelingRibbonPage.Visible = false;
            materialProcurementPage.Visible = false;

            if (forms.FirstOrDefault() is ExchOutputForm || forms.FirstOrDefault() is INavigatableForm)
            {
                homePage.Visible = true;
            }

            foreach (Form form in MdiChildren)
            {
                form.Close();
            }

            // A child that cancels its close stays open, so the first remaining document is
            // activated when none is active.
            if (tabbedView1.ActiveDocument == null && tabbedView1.Documents.Count > 0)
            {
                (tabbedView1.Documents[0].Control as Form)?.Activate();
            }

            foreach (var form in forms)
            {
                form.MdiParent = this;
                form.Show();
            }

            Resume();
        }

        /// <summary>
        /// Wraps a single form in a list and uses the same switching rules.
        /// </summary>
        internal void SetupView(Form form)
        {
            SetupView(new List<Form> { form });
        }

        /// <summary>
        /// Headless mode always opens in the normal state at its own saved size. Otherwise, a saved
        /// start position of (-1, -1) means none is stored, and the default StartPosition is kept.
        /// </summary>
        private void InitializeFormPosition()
        {
            if (Program.IsHeadlessModeEnabled)
            {
                WindowState = FormWindowState.Normal;
                Size = IocContainer.AppSettings.MainFormHeadlessModeSize;
            }
            else
            {
                if (IocContainer.AppSettings.MainFormStartPos != new Point(-1, -1))
                {
                    StartPosition = FormStartPosition.Manual;
                    Location = IocContainer.AppSettings.MainFormStartPos;
                }

                WindowState = IocContainer.AppSettings.MainFormWindowState;
                Size = IocContainer.AppSettings.MainFormSize;
            }

            // A restored, non-maximized window whose center falls on no screen is moved to (100,
            // 100).
            if (!IsOnScreen(this) && WindowState != FormWindowState.Maximized)
            {
                Location = new Point(100, 100);
            }
        }

        /// <summary>
        /// The tested point is the form's Left and Top plus half of this window's Size. For Left
        /// 1800, Top 50 and a size of 1000 by 800, the point is (2300, 450), and the result is true
        /// only if some screen's working area contains it.
        /// </summary>
        public bool IsOnScreen(Form form)
        {
            var screens = Screen.AllScreens;
            foreach (var screen in screens)
            {
                var screenCenterWidth = Convert.ToInt32(Size.Width * 0.5);
                var screenCenterHeight = Convert.ToInt32(Size.Height * 0.5);
                if (screen.WorkingArea.Contains(new Point(form.Left + screenCenterWidth, form.Top + screenCenterHeight)))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
