/*
 * Builds and keeps up to date a navigation tree for moving between the input, result and
 * code-calculation tab pages of an exchanger form. LinkToExchForm creates one flat BindingList of
 * nodes, adjusts it for the form type, numbers the nodes and binds them to a DevExpress TreeList,
 * which rebuilds the hierarchy from the Id and ParentId keys. Focusing a node selects its tab page
 * through SelectFocusedPage and records its Id in static fields shared by every instance;
 * UseLastNode later restores those. Each OutputUpdated event from the view model runs a local
 * UpdateVisibility that decides which result nodes and pages are shown. LinkToExchForm must run
 * before UseLastNode, because Nodes is created only there.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ValmeDor.Controls;
using ValmeDor.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MessageType = ValmeDor.ViewModels.MessageTypes;

namespace ValmeDor.View
{
    /// <summary>
    /// A user control that holds a single tree list. It has no content until LinkToExchForm binds
    /// it to a form.
    /// </summary>
    public class ExchNavTreeControl : XtraUserControl
    {
        public TreeListHotTracker TreeListHotTracker;
        /// <summary>
        /// The flat node list bound as the tree list's data source. Its order sets each node's Id,
        /// and nodes removed from it for a form type never appear in the tree.
        /// </summary>
        private BindingList<NavTreeNode> Nodes { get; set; }
        /// <summary>
        /// These are static, so every instance of the control shares them. An Id is a position in
        /// one control's Nodes list, so the same number can name a different node in a control
        /// whose list had other nodes removed.
        /// </summary>
        private static int? _lastSelectedNodeId;
        private static int? _lastSelectedInputNodeId;
        private static int? _lastSelectedOutputNodeId;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;

        public ExchNavTreeControl()
        {
            InitializeComponent();
            // Node ImageIndex values index into this shared collection, so an index such as 4 or 7
            // is only meaningful against that collection.
            treeList1.SelectImageList = ImageRepository.ImageCollection;
            TreeListHotTracker = new TreeListHotTracker(treeList1);
            TreeListHotTracker.EnableHotTracking();
            // InitializeComponent runs first, so these assignments replace the DodgerBlue and
            // HotTrack back colors set by the designer code.
            treeList1.Appearance.FocusedRow.BackColor = Styles.SelectedItemColor;
            treeList1.Appearance.SelectedRow.BackColor = Styles.SelectedItemColor;
            treeList1.Appearance.HideSelectionRow.BackColor = Styles.SelectedItemColor;
            // Redraws the control after each focus change. ResetSelection relies on this to show
            // Visible changes.
            treeList1.FocusedNodeChanged += (s, a) => Refresh();
        }

        /// <summary>
        /// Builds the node set for the given form, binds it, and wires the view model events that
        /// keep the tree and the tab pages in step with the data. It should run once per control,
        /// because every call adds another set of handlers.
        /// </summary>
        internal void LinkToExchForm(ExchForm exchForm)
        {
            // The root is never added to Nodes, so it gets no Id from the numbering loop. It
            // serves only as the ParentNode of the three group nodes.
            NavTreeNode rootElement = new NavTreeNode("Root", null);

            // Input
            NavTreeNode inputParent = new NavTreeNode("Input", null) { ImageIndex = 4, ParentNode = rootElement };
            // Input nodes are created without a ParentNode. The numbering loop below attaches them
            // to inputParent.
            var exchInputElement = new InputNavTreeNode("Heat Exchanger", exchForm.exchInputPage);
            var bundleOrInternalsInputElement = new InputNavTreeNode("Bundle", exchForm.bundleInputPage);
            var tubesInputElement = new InputNavTreeNode("Tubes", exchForm.tubesInputTabPage);
            var designInputElement = new InputNavTreeNode("Design Conditions", exchForm.designConditionInputPage) { ImageIndex = 7 };
            var nozzleInputElement = new InputNavTreeNode("Nozzles", exchForm.nozzlesInputPage);
            var optionsInputElement = new InputNavTreeNode("Options", exchForm.optionsInputPage) { ImageIndex = 7 };
            var fabricationOptionsInputElement = new InputNavTreeNode("Fabrication Process", exchForm.inputTabPage1) { ImageIndex = 7 };
            var installationInputElement = new InputNavTreeNode("Installation", exchForm.instCostInputPage) { ImageIndex = 7 };
            var operationsInputElement = new InputNavTreeNode("Operation", exchForm.opCostInputPage) { ImageIndex = 7 };

            // Results
            NavTreeNode resultParent = new NavTreeNode("Estimate Results", null) { ImageIndex = 4, ParentNode = rootElement };
            var messagesResultElement = new NavTreeNode("Messages", exchForm.msgPage) { ParentNode = resultParent };
            var fabricationCostSummaryResultElement = new NavTreeNode("Fabrication", exchForm.fabricatonSummaryOutputPage) { ParentNode = resultParent };
            var fabricationBOMElement = new NavTreeNode("Bill of Materials", exchForm.billOfMaterialsPage) { ParentNode = fabricationCostSummaryResultElement };
            var fabricationCodeMaterialsElement = new NavTreeNode("Code Materials", exchForm.codeMaterialsPage) { ParentNode = fabricationCostSummaryResultElement };
            var fabricationActivitiesElement = new NavTreeNode("Activities", exchForm.activitiesPage) { ParentNode = fabricationCostSummaryResultElement };
            var fabricationCostChartResultElement = new NavTreeNode("Cost Chart", exchForm.fabricationCharOutputPage) { ImageIndex = 6, ParentNode = fabricationCostSummaryResultElement };
            var settingPlanResultElement = new NavTreeNode("Setting Plan", exchForm.settingPlanPage) { ParentNode = fabricationCostSummaryResultElement, ImageIndex = 12 };
            var spreadsheetsElement = new NavTreeNode("Spreadsheets", exchForm.spreadsheetsPage) { ParentNode = fabricationCostSummaryResultElement };
            var fabScheduleResultElement = new NavTreeNode("Schedule", exchForm.schedulePage) { ImageIndex = 9, ParentNode = fabricationCostSummaryResultElement };
            var installatioinCostSummaryResultElmenet = new NavTreeNode("Installation", exchForm.instCostSummaryPage) { ParentNode = resultParent };
            var installationDetailssElement = new NavTreeNode("Details", exchForm.installationDetailsTabPage) { ParentNode = installatioinCostSummaryResultElmenet };
            var installatioinCostChartElmenet = new NavTreeNode("Cost Chart", exchForm.instCostChartPage) { ImageIndex = 6, ParentNode = installatioinCostSummaryResultElmenet };
            var operatingCostResultElement = new NavTreeNode("Operation", exchForm.operCostPage) { ParentNode = resultParent };
            var emissionsResultElement = new NavTreeNode("GHG Emissions", exchForm.emissionsOutputPage) { ParentNode = resultParent };
            var emissionsChartElement = new NavTreeNode("Emissions Chart", exchForm.emissionsChartPage) { ParentNode = emissionsResultElement, ImageIndex = 6 };

            // CodeCalcs
            NavTreeNode codeCalcsResultElement = new NavTreeNode("Code Calculations", null) { ImageIndex = 4, ParentNode = rootElement };
            var tubeCodeCalcResultElement = new CodeCalcNavTreeNode("Tubes", exchForm.codeCalcPage2);
            var tubesheetSummaryResultElement = new CodeCalcNavTreeNode("Tubesheet Summary", exchForm.codeCalcPage1);
            var headerCodeCalcsResultElement = new CodeCalcNavTreeNode("Headers", exchForm.codeCalcPage1);
            var cylinderCodeCalcsResultElement = new CodeCalcNavTreeNode("Cylinders / Heads", exchForm.codeCalcPage3);
            var flangeCodeCalcsResultElement = new CodeCalcNavTreeNode("Flanges", exchForm.codeCalcPage4);
            var nozzleCodeCalcsResultElement = new CodeCalcNavTreeNode("Nozzles", exchForm.codeCalcPage5);
            var tubesheetReportResultElement = new CodeCalcNavTreeNode("Tubesheet", exchForm.codeCalcPage6);
            var floatingHeadReportResultElement = new CodeCalcNavTreeNode("Floating Head", exchForm.codeCalcPage7);

            // List order sets both the Ids and the row order, and it differs from the order of
            // declaration above: Tubes comes before Bundle, and Headers before Tubesheet Summary.
            // With all 35 entries, inputParent is 1, Messages is 12, Fabrication is 13 and Code
            // Calculations is 27.
            Nodes = new BindingList<NavTreeNode>
            {
                inputParent,
                exchInputElement,
                tubesInputElement,
                bundleOrInternalsInputElement,
                designInputElement,
                nozzleInputElement,
                fabricationOptionsInputElement,
                optionsInputElement,
                installationInputElement,
                operationsInputElement,
                resultParent,
                messagesResultElement,
                fabricationCostSummaryResultElement,
                fabricationBOMElement,
                fabricationActivitiesElement,
                fabricationCostChartResultElement,
                fabricationCodeMaterialsElement,
                settingPlanResultElement,
                spreadsheetsElement,
                fabScheduleResultElement,
                installatioinCostSummaryResultElmenet,
                installationDetailssElement,
                installatioinCostChartElmenet,
                operatingCostResultElement,
                emissionsResultElement,
                emissionsChartElement,
                codeCalcsResultElement,
                tubeCodeCalcResultElement,
                headerCodeCalcsResultElement,
                tubesheetSummaryResultElement,
                tubesheetReportResultElement,
                cylinderCodeCalcsResultElement,
                flangeCodeCalcsResultElement,
                floatingHeadReportResultElement,
                nozzleCodeCalcsResultElement,
            };
            // Adjustments for the form type happen before numbering, so removed nodes leave no
            // gaps. For example, a shell-tube form drops Headers (position 29), so Tubesheet
            // Summary becomes 29. An air cooler drops Tubesheet Summary, so Tubesheet Report
            // becomes 30. A vessel drops both, so Tubesheet Report becomes 29.
            if (exchForm is AirCoolerForm)
            {
                fabricationOptionsInputElement.Text = "Winterization";
                tubesInputElement.Visible = false;
                Nodes.Remove(tubesheetSummaryResultElement);
            }
            if (exchForm is ShellTubeForm)
            {
                Nodes.Remove(headerCodeCalcsResultElement);
            }
            if (exchForm is VesselForm)
            {
                fabricationOptionsInputElement.Visible = false;
                tubesInputElement.Visible = false;
                Nodes.Remove(headerCodeCalcsResultElement);
                Nodes.Remove(tubesheetSummaryResultElement);
                exchInputElement.Text = "Vessel";
            }

            // Ids start at 1 and follow list order. Parent links for input nodes are set in the
            // same pass.
            int i = 1;
            foreach (var node in Nodes)
            {
                node.Id = i;
                i++;
                if (node is InputNavTreeNode)
                {
                    node.ParentNode = inputParent;
                }
            }

            // Attaches the code-calculation children to their group after numbering. Their
            // TreeList parent key is read from ParentId only once the DataSource is set.
            foreach (var node in Nodes.OfType<CodeCalcNavTreeNode>())
            {
                node.ParentNode = codeCalcsResultElement;
            }

            // The TreeList builds the hierarchy from the Id and ParentId properties of each bound
            // node and shows Text as the node caption.
            treeList1.DataSource = Nodes;
            treeList1.KeyFieldName = "Id";
            treeList1.ParentFieldName = "ParentId";
            treeList1.TreeViewFieldName = "Text";
            treeList1.TreeViewColumn.FieldName = "Text";
            treeList1.TreeViewColumn.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            // The equipment input node gets the first focus. SelectFocusedPage is not subscribed
            // yet, so this does not switch the form's tab page.
            treeList1.FocusedNode = treeList1.FindNodeByKeyID(exchInputElement.Id);

            var exchViewModel = exchForm.ExchViewModel;
            // Flips the Installation input node's visibility, then calls ResetSelection so the
            // focus round trip redraws the tree. The Installation tab page itself is left alone,
            // because the page sync in UpdateVisibility skips input nodes.
            ViewExtensions.ExecuteOnPropertyChanged(this, exchViewModel, nameof(exchViewModel.IncludeInstallationCost), () =>
            {
                installationInputElement.Visible = exchForm.ExchViewModel.IncludeInstallationCost;
                ResetSelection(exchInputElement);
            });
            ViewExtensions.ExecuteOnPropertyChanged(this, exchViewModel, nameof(exchViewModel.IncludeOperatingCost), () =>
            {
                operationsInputElement.Visible = exchForm.ExchViewModel.IncludeOperatingCost;
                ResetSelection(exchInputElement);
            });

            if (exchViewModel is ShellTubeViewModel shellTubeViewModel)
            {
                // On shell-tube forms, the Fabrication Process input node depends on a
                // program-wide module flag rather than the form type.
                fabricationOptionsInputElement.Visible = Program.IsShellTubeShopModelingModuleActive;
                ViewExtensions.ExecuteOnPropertyChanged(this, shellTubeViewModel, nameof(shellTubeViewModel.IsExchInputValid), () =>
                {
                    exchInputElement.SetInputValid(shellTubeViewModel.IsExchInputValid);
                });
                ViewExtensions.ExecuteOnPropertyChanged(this, shellTubeViewModel, nameof(shellTubeViewModel.IsBundleModelValid), () =>
                {
                    bundleOrInternalsInputElement.SetInputValid(shellTubeViewModel.IsBundleModelValid);
                });
                ViewExtensions.ExecuteOnPropertyChanged(this, shellTubeViewModel, nameof(shellTubeViewModel.IsTubeModelValid), () =>
                {
                    tubesInputElement.SetInputValid(shellTubeViewModel.IsTubeModelValid);
                });
                ViewExtensions.ExecuteOnPropertyChanged(this, shellTubeViewModel, nameof(shellTubeViewModel.IsNozzleInputValid), () =>
                {
                    nozzleInputElement.SetInputValid(shellTubeViewModel.IsNozzleInputValid);
                });
            }

            if (exchViewModel is AirCoolerViewModel airCoolerViewModel)
            {
                ViewExtensions.ExecuteOnPropertyChanged(this, airCoolerViewModel, nameof(airCoolerViewModel.IsExchInputValid), () =>
                {
                    exchInputElement.SetInputValid(airCoolerViewModel.IsExchInputValid);
                });
                ViewExtensions.ExecuteOnPropertyChanged(this, airCoolerViewModel, nameof(airCoolerViewModel.IsBundleModelValid), () =>
                {
                    bundleOrInternalsInputElement.SetInputValid(airCoolerViewModel.IsBundleModelValid);
                });
                ViewExtensions.ExecuteOnPropertyChanged(this, airCoolerViewModel, nameof(airCoolerViewModel.IsNozzleInputValid), () =>
                {
                    nozzleInputElement.SetInputValid(airCoolerViewModel.IsNozzleInputValid);
                });
            }

            if (exchViewModel is VesselViewModel vesselViewModel)
            {
                ViewExtensions.ExecuteOnPropertyChanged(this, vesselViewModel, nameof(vesselViewModel.IsVesselInputValid), () =>
                {
                    exchInputElement.SetInputValid(vesselViewModel.IsVesselInputValid);
                });
                ViewExtensions.ExecuteOnPropertyChanged(this, vesselViewModel, nameof(vesselViewModel.IsNozzleInputValid), () =>
                {
                    nozzleInputElement.SetInputValid(vesselViewModel.IsNozzleInputValid);
                });
                ViewExtensions.ExecuteOnPropertyChanged(this, vesselViewModel, nameof(vesselViewModel.IsDesignConditionValid), () =>
                {
                    designInputElement.SetInputValid(vesselViewModel.IsDesignConditionValid);
                });
                // Vessel models have no bundle validity binding, so the renamed Internals node is
                // marked valid once here. Whether it is shown is decided by the vessel type in
                // UpdateVisibility.
                bundleOrInternalsInputElement.Text = "Internals";
                bundleOrInternalsInputElement.SetInputValid(true);
            }

            ViewExtensions.ExecuteOnPropertyChanged(this, exchViewModel, nameof(exchViewModel.AreUserCodeMaterialValid), () =>
            {
                fabricationCodeMaterialsElement.SetReportValid(exchViewModel.AreUserCodeMaterialValid);
            });

            // From here on, every focus change, including those made in code by UpdateVisibility
            // and UseLastNode, switches the form's tab page.
            treeList1.FocusedNodeChanged += (sender, args) => SelectFocusedPage();

            // Row visibility comes only from each node's Visible flag. Handled tells the tree list
            // to skip its own filtering. Every row comes from Nodes, so the cast yields a
            // NavTreeNode.
            treeList1.CustomRowFilter += (sender, args) =>
            {
                var node = args.Row as NavTreeNode;
                args.Visible = node.Visible;
                args.Handled = true;
            };

            // Runs once immediately, so the initial tree reflects any output already present in
            // the view model.
            UpdateVisibility();

            exchViewModel.OutputUpdated += OnOutputUpdated;

            treeList1.ExpandAll();

            // The Disposed handler removes the OutputUpdated subscription made above.
            this.Disposed += OnDisposed;

            void OnOutputUpdated(object sender, EventArgs e) => UpdateVisibility();

            // Recomputes visibility for every node that depends on output, mirrors that visibility
            // onto the result tab pages, moves focus when needed, and picks the Messages icon. It
            // returns early after disposal, because OnDisposed clears the captured view model.
            void UpdateVisibility()
            {
                if (exchViewModel == null)
                {
                    return;
                }

                // Input counts as valid only when no message is of Warning or Input type. Other
                // message types, and an empty list, count as valid.
                static bool IsInputValid(ExchViewModel exchViewModel) =>
                    !exchViewModel.MessageList.Any(x =>
                        x.MessageType == MessageType.Warning || x.MessageType == ValmeDor.ViewModels.MessageTypes.Input);

                var isInputValid = IsInputValid(exchViewModel);
                var wereFabResultsVisible = fabricationCostSummaryResultElement.Visible;
                // Example: PricePerExch is set but one Warning message exists. Then isInputValid
                // is false, both fabrication nodes are hidden, and focus later moves to Messages.
                var areFabResultsVisible = (exchViewModel.PricePerExch != null) && isInputValid;

                fabricationCostSummaryResultElement.Visible = areFabResultsVisible;
                fabricationCostChartResultElement.Visible = areFabResultsVisible;

                var installationVisibility = (exchViewModel.Installation.TotalCost != null)
                        && isInputValid;
                installatioinCostChartElmenet.Visible = installationVisibility;
                installationDetailssElement.Visible = installationVisibility;
                installatioinCostSummaryResultElmenet.Visible = installationVisibility;

                operatingCostResultElement.Visible = (exchViewModel.OperatingCost != null) && isInputValid;

                messagesResultElement.Visible = exchViewModel.MessageList.Count > 0;

                // With a null parts list, the lifted comparison null > 0 is false, so the node is
                // hidden rather than throwing. The same pattern protects the schedule and
                // spreadsheet checks.
                fabricationBOMElement.Visible = (exchViewModel.PartsIncludedInEstimate?.Count > 0) && isInputValid;
                fabricationCodeMaterialsElement.Visible = fabricationBOMElement.Visible;
                // Unlike Bill of Materials and Code Materials, Activities does not depend on
                // isInputValid.
                fabricationActivitiesElement.Visible = exchViewModel.PartsIncludedInEstimate?.Count > 0;

                fabScheduleResultElement.Visible = isInputValid && exchViewModel.ScheduleViewModel.TasksOutput?.Count > 0;

                spreadsheetsElement.Visible = exchViewModel.SpreadsheetWorkbook?.SpreadsheetCalcList?.Count > 0
                    && exchViewModel.IsSpreadsheetWorkbookActive;

                // Applies to every form type and is not overridden by the type-specific blocks
                // below.
                tubeCodeCalcResultElement.Visible = (exchViewModel.Tubes.CodeCalcViewModel.JointEfficiency != null);

                if (exchViewModel is AirCoolerViewModel airCoolerViewModel)
                {
                    tubesheetSummaryResultElement.Visible = false;
                    tubesheetReportResultElement.Visible = false;
                    // On an air cooler, only Headers can appear among the type-specific
                    // code-calculation nodes. It shows when any header box has a code-calculation
                    // model.
                    headerCodeCalcsResultElement.Visible = airCoolerViewModel.HeaderBoxViewModelList.Any(x => x.CodeCalcViewModel != null);
                    cylinderCodeCalcsResultElement.Visible = false;
                    flangeCodeCalcsResultElement.Visible = false;
                    nozzleCodeCalcsResultElement.Visible = false;
                    floatingHeadReportResultElement.Visible = false;
                }

                if (exchViewModel is ShellTubeViewModel shellTubeViewModel)
                {
                    // If the code-calculation view model is null, the lifted comparison is false
                    // and the node stays hidden.
                    tubesheetSummaryResultElement.Visible = shellTubeViewModel.TubesheetCodeCalcViewModel?.TubesheetCalcCases.Count > 0;
                    tubesheetReportResultElement.Visible = shellTubeViewModel.FrontTubesheetCodeCalcReportViewModel?.TubesheetCases.Count > 0;
                    headerCodeCalcsResultElement.Visible = false;
                    cylinderCodeCalcsResultElement.Visible = shellTubeViewModel.PartsInput.OfType<CylinderViewModel>().Any(x => x.CodeCalcViewModel != null);
                    // Flanges that belong to a nozzle are left out, so only standalone flanges
                    // make the Flanges node visible.
                    flangeCodeCalcsResultElement.Visible = shellTubeViewModel.PartsInput.OfType<FlangeViewModel>().Any(x => x.CodeCalcViewModel != null && x.ParentNozzleId == null);
                    nozzleCodeCalcsResultElement.Visible = shellTubeViewModel.Nozzles.Any(x => x.CodeCalcViewModel?.HasBeenRun ?? false);
                    floatingHeadReportResultElement.Visible = shellTubeViewModel.PartsInput.OfType<FloatingHeadFlangeViewModel>().Any(x => x.CodeCalcViewModel != null);
                }

                if (exchViewModel is VesselViewModel vesselViewModel)
                {
                    tubesheetSummaryResultElement.Visible = false;
                    tubesheetReportResultElement.Visible = false;
                    headerCodeCalcsResultElement.Visible = false;
                    floatingHeadReportResultElement.Visible = false;
                    cylinderCodeCalcsResultElement.Visible = vesselViewModel.PartsInput.OfType<CylinderViewModel>().Any(x => x.CodeCalcViewModel != null);
                    flangeCodeCalcsResultElement.Visible = vesselViewModel.PartsInput.OfType<FlangeViewModel>().Any(x => x.CodeCalcViewModel != null && x.ParentNozzleId == null);
                    nozzleCodeCalcsResultElement.Visible = vesselViewModel.Nozzles.Any(x => x.CodeCalcViewModel?.HasBeenRun ?? false);

                    // The Internals input node appears only for the Column vessel type.
                    bundleOrInternalsInputElement.Visible = vesselViewModel.VesselTypeInput == Calc.Enums.VesselType.Column;
                }

                // This must come after every code-calculation child has been set. The group shows
                // when at least one child is visible. Removed nodes are not in Nodes, so they do
                // not count.
                codeCalcsResultElement.Visible = Nodes.OfType<CodeCalcNavTreeNode>().Any(x => x.Visible);

                emissionsResultElement.Visible = exchViewModel.EmissionsItemViewModels.Count > 0;
                emissionsChartElement.Visible = emissionsResultElement.Visible;

                settingPlanResultElement.Visible = exchViewModel.SettingPlanDrawingViewModels.Count > 0;

                // Copies visibility onto the result tab pages. Group nodes have no page and are
                // skipped. Headers and Tubesheet Summary share one page, so when both remain in
                // Nodes, the later one, Tubesheet Summary, decides that page.
                foreach (NavTreeNode node in Nodes)
                {
                    if (!(node is InputNavTreeNode) && node.TabPage != null)
                    {
                        node.TabPage.PageVisible = node.Visible;
                    }
                }

                // Focus jumps to Fabrication only on the update where its results first appear, so
                // later updates leave the user's choice alone.
                if (!wereFabResultsVisible && areFabResultsVisible)
                {
                    treeList1.FocusedNode = treeList1.FindNodeByKeyID(fabricationCostSummaryResultElement.Id);
                }

                // This cannot clash with the step above, because fabrication results need valid
                // input. Messages is always visible here, since invalid input means at least one
                // message exists.
                if (!isInputValid)
                {
                    treeList1.FocusedNode = treeList1.FindNodeByKeyID(messagesResultElement.Id);
                }

                // The severity string picks the Messages icon. Any value not listed, including
                // null, falls through to index 5.
                if (exchViewModel.MessageSeverity == "info")
                {
                    messagesResultElement.ImageIndex = 1;
                }
                else if (exchViewModel.MessageSeverity == "design")
                {
                    messagesResultElement.ImageIndex = 3;
                }
                else if (exchViewModel.MessageSeverity == "warning")
                {
                    messagesResultElement.ImageIndex = 0;
                }
                else if (exchViewModel.MessageSeverity == "input")
                {
                    messagesResultElement.ImageIndex = 2;
                }
                else
                {
                    messagesResultElement.ImageIndex = 5;
                }
            }

            // Detaches from the view model so its OutputUpdated event no longer references this
            // control. Clearing the captured locals turns any later UpdateVisibility call into an
            // early return.
            void OnDisposed(object s, EventArgs a)
            {
                exchViewModel.OutputUpdated -= OnOutputUpdated;
                exchForm = null;
                exchViewModel = null;
            }
        }

        /// <summary>
        /// Switches the form to the focused node's tab page and records the node's Id as the last
        /// overall, input or output selection. Group nodes have no page, so focusing one changes
        /// nothing.
        /// </summary>
        internal void SelectFocusedPage()
        {
            if (treeList1.GetFocusedRow() is NavTreeNode focusedRow
                && focusedRow.TabPage is XtraTabPage page)
            {
                if (focusedRow is InputNavTreeNode)
                {
                    _lastSelectedInputNodeId = focusedRow.Id;
                }
                else
                {
                    _lastSelectedOutputNodeId = focusedRow.Id;
                }

                _lastSelectedNodeId = focusedRow.Id;
                // The page is selected through its own TabControl, so input and output pages in
                // separate tab controls each keep their own selection.
                page.TabControl.SelectedTabPage = page;
            }
        }

        /// <summary>
        /// Moves focus to the given node and straight back. Each FocusedNodeChanged event triggers
        /// Refresh and SelectFocusedPage, so the tree redraws after a Visible change. Any
        /// exception, such as a missing key, is swallowed and the focus may stay moved.
        /// </summary>
        public void ResetSelection(NavTreeNode exchInputElement)
        {
            try
            {
                // The original node is captured first, so focus returns to it even if the
                // temporary focus changes the selected tab page.
                TreeListNode focusedNode = treeList1.FocusedNode;
                treeList1.FocusedNode = treeList1.FindNodeByKeyID(exchInputElement.Id);
                treeList1.FocusedNode = focusedNode;
            }
            catch
            { }
        }

        /// <summary>
        /// Restores the last focus recorded by any instance. A node is used only if it still
        /// exists, is visible and has a page. Ids are list positions, so Id 29 restores Headers on
        /// an air cooler but Tubesheet Summary on a shell-tube form. Nodes must already be set by
        /// LinkToExchForm.
        /// </summary>
        internal void UseLastNode()
        {
            // A null stored Id never equals an int Id, so nothing is restored before the first
            // selection.
            var lastSelectedNode = Nodes.FirstOrDefault(x => x.Id == _lastSelectedNodeId);
            if ((lastSelectedNode != null) && (lastSelectedNode.Visible == true) && lastSelectedNode.TabPage != null)
            {
                treeList1.FocusedNode = treeList1.FindNodeByKeyID(lastSelectedNode.Id);
            }

            // In widescreen mode, input and output are restored one after the other. Each focus
            // change runs SelectFocusedPage, so both pages get selected in their own tab controls,
            // and the output node ends up focused.
            if (IocContainer.AppSettings.WidescreenModeEnabled)
            {
                var lastSelectedInputNode = Nodes.FirstOrDefault(x => x.Id == _lastSelectedInputNodeId);
                if ((lastSelectedInputNode != null) && (lastSelectedInputNode.Visible == true) && lastSelectedInputNode.TabPage != null)
                {
                    treeList1.FocusedNode = treeList1.FindNodeByKeyID(lastSelectedInputNode.Id);
                }

                var lastSelectedOutputNode = Nodes.FirstOrDefault(x => x.Id == _lastSelectedOutputNodeId);
                if ((lastSelectedOutputNode != null) && (lastSelectedOutputNode.Visible == true) && lastSelectedOutputNode.TabPage != null)
                {
                    treeList1.FocusedNode = treeList1.FindNodeByKeyID(lastSelectedOutputNode.Id);
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container. The view model unsubscription is handled
        /// separately by the Disposed event wired in LinkToExchForm.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: a single read-only, non-editable tree-view column filling the control,
        /// with fixed 26-pixel rows. The focused, selected and hidden-selection back colors set
        /// here are replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeList1
            // 
            this.treeList1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.treeList1.Appearance.Empty.Options.UseBackColor = true;
            this.treeList1.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.treeList1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.treeList1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeList1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.treeList1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.treeList1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.treeList1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.treeList1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.treeList1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.treeList1.Appearance.Row.Options.UseBackColor = true;
            this.treeList1.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.treeList1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.treeList1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeList1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.treeList1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeList1.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsBehavior.ReadOnly = true;
            this.treeList1.OptionsBehavior.ResizeNodes = false;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList1.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeList1.OptionsView.ShowIndentAsRowStyle = true;
            this.treeList1.RowHeight = 26;
            this.treeList1.Size = new System.Drawing.Size(362, 413);
            this.treeList1.TabIndex = 0;
            this.treeList1.TreeLevelWidth = 12;
            this.treeList1.TreeViewColumn = this.treeListColumn1;
            this.treeList1.ViewStyle = DevExpress.XtraTreeList.TreeListViewStyle.TreeView;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn1.AppearanceCell.Options.UseFont = true;
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.MinWidth = 50;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // ExchNavTreeControl
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.treeList1);
            this.Name = "ExchNavTreeControl";
            this.Size = new System.Drawing.Size(362, 413);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
