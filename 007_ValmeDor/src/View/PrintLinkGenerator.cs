/*
 * Builds the ordered list of DevExpress print links that makes up a printed report of the
 * ExchForm's output tabs. GetPrintLinks wires the links to the form's controls on its first call,
 * then prepares the charts and the activities grid for printing. It then walks the visible tab
 * pages in a fixed order, adding each selected section's links, usually followed by the shared
 * page-break link. The result is built in the printLinks field, which AddPagePrintLinks also
 * appends to. SetLinkedControlsToNormalState restores docking and tab selection once printing is
 * done.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using ValmeDor.Controls;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace ValmeDor.View
{
    internal class PrintLinkGenerator
    {
        /// <summary>
        /// Form whose tab pages and output controls supply every printable component used here.
        /// </summary>
        readonly ExchForm _exchForm;
        /// <summary>
        /// Spacer link that draws an empty, transparent, borderless 200x30 brick, placed between a
        /// section's data and its chart.
        /// </summary>
        readonly Link _whiteSpaceLink;
        /// <summary>
        /// Taken from the messages output control during initialization, so it is null until the
        /// first GetPrintLinks call.
        /// </summary>
        PrintableComponentLink _messagesLink;
        /// <summary>
        /// The list created in the constructor is replaced by the fabrication control's own list on
        /// initialization.
        /// </summary>
        List<PrintableComponentLink> _fabricationLinks;
        readonly PrintableComponentLink _linkExchPriceChart;
        List<PrintableComponentLink> _linkInstCostLayout;
        readonly PrintableComponentLink _linkInstCostChart;
        /// <summary>
        /// One shared instance is inserted after each section; every time it is rendered, its
        /// detail area forces a page break.
        /// </summary>
        readonly Link _pageBreakLink;
        readonly List<PrintableComponentLink> _operingEventPrintableComponents;
        readonly PrintableComponentLink _bomGridViewPrintLink = new PrintableComponentLink { VerticalContentSplitting = VerticalContentSplitting.Exact };
        readonly Link _bomLabelLink = new Link();
        readonly PrintableComponentLink _activitiesPrintLink = new PrintableComponentLink();
        readonly Link _activitiesLabelLink = new Link { VerticalContentSplitting = VerticalContentSplitting.Exact };
        Link _settingPlanPrintableLink;
        /// <summary>
        /// Guards InitializePrinting so the CreateDetailArea handlers are attached once; attaching
        /// them again would make each render run every handler twice.
        /// </summary>
        bool _isInitialized;

        /// <summary>
        /// Only creates the link objects; their components are assigned later in
        /// InitializePrinting, which reads them from the form.
        /// </summary>
        internal PrintLinkGenerator(ExchForm exchForm)
        {
            _exchForm = exchForm;
            _whiteSpaceLink = new Link();
            _fabricationLinks = new List<PrintableComponentLink>();
            _linkExchPriceChart = new PrintableComponentLink();
            _linkInstCostLayout = new List<PrintableComponentLink>();
            _linkInstCostChart = new PrintableComponentLink();
            _pageBreakLink = new Link();
            _operingEventPrintableComponents = new List<PrintableComponentLink>();
        }

        /// <summary>
        /// Binds chart and grid links to the form's controls, takes the other links from the output
        /// controls, and attaches the render handlers for the page-break and spacer links.
        /// </summary>
        private void InitializePrinting()
        {
            _fabricationLinks = _exchForm.FabricationOutputControl.PrintLinks;
            _linkExchPriceChart.Component = _exchForm.exchPriceChart;
            _linkInstCostLayout = _exchForm.installationOutputControl1.Printables;
            _linkInstCostChart.Component = _exchForm.instCostChart;
            _operingEventPrintableComponents.Clear();
            _operingEventPrintableComponents.AddRange(_exchForm.operatingEventsOutputControl1.PrintLinks);
            _bomGridViewPrintLink.Component = _exchForm.BillOfMaterialsOutputControl.billOfMaterialsGridControl;
            _activitiesPrintLink.Component = _exchForm.FabricatonActivityOutputControl.activitiesGridControl;
            _messagesLink = _exchForm.MessagesOutputControl._messagesLink;
            _settingPlanPrintableLink = _exchForm.DrawingOutputControl._settingPlanLink;

            // The break is inserted at the top of this link's area, so whatever link follows
            // starts on a new page.
            _pageBreakLink.CreateDetailArea += (s, e) =>
            {
                e.Graph.PrintingSystem.InsertPageBreak(0);
            };

            _whiteSpaceLink.CreateDetailArea += (s, e) =>
            {
                // The brick has no text, so its only effect is to take up 30 units of height.
                var whiteSpace = new TextBrick
                {
                    Rect = new Rectangle(0, 0, 200, 30),
                    BackColor = Color.Transparent,
                    Sides = DevExpress.XtraPrinting.BorderSide.None
                };
                e.Graph.DrawBrick(whiteSpace);
            };
        }

        /// <summary>
        /// Set by the caller before GetPrintLinks; each flag selects a section, but it only counts
        /// when that section's tab page is visible.
        /// </summary>
        internal bool PrintSettingPlan { get; set; }
        internal bool PrintFabricationData { get; set; }
        internal bool PrintFabricationChart { get; set; }
        internal bool PrintBom { get; set; }
        internal bool PrintMessages { get; set; }
        internal bool PrintActivitiesData { get; set; }
        /// <summary>
        /// Adds no section of its own; it switches the activities grid between expanded detail
        /// printing and collapsed summary printing.
        /// </summary>
        internal bool PrintActivitiesDetails { get; set; }
        internal bool PrintInstallationData { get; set; }
        internal bool PrintInstallationChart { get; set; }
        internal bool PrintOperatingData { get; set; }
        internal bool PrintFabricationSchedule { get; set; }
        internal bool PrintEmissionsData { get; set; }
        internal bool PrintEmissionsChart { get; set; }
        /// <summary>
        /// When true, all the normal sections are skipped and only the code calc pages named in
        /// CodeCalcNamesToPrint are printed.
        /// </summary>
        internal bool IsCodeCalcPrint { get; set; }

        /// <summary>
        /// Compared with the tab page captions using exact, case-sensitive string equality.
        /// </summary>
        internal List<string> CodeCalcNamesToPrint { get; } = new List<string>();

        /// <summary>
        /// Returns the links in print order as an object array; each call rebuilds the list from
        /// the current flags.
        /// </summary>
        internal object[] GetPrintLinks()
        {
            if (!_isInitialized)
            {
                InitializePrinting();
                _isInitialized = true;
            }
            _exchForm.Show();
            SetupLinkedControlsForPrinting();
            // Must be reset before any AddPagePrintLinks call, since that method appends to this
            // same field.
            printLinks = new List<object>();
            if (!IsCodeCalcPrint)
            {
                if (_exchForm.settingPlanPage.PageVisible)
                {
                    if (PrintSettingPlan)
                    {
                        printLinks.Add(_settingPlanPrintableLink);
                        printLinks.Add(_pageBreakLink);
                    }
                }
                if (_exchForm.fabricatonSummaryOutputPage.PageVisible)
                {
                    // Example: with data only, the result is the fabrication links, the spacer,
                    // and a break; with the chart only, it is the chart link and a break.
                    if (PrintFabricationData || PrintFabricationChart)
                    {
                        _exchForm.fabricatonSummaryOutputPage.Show();
                        if (PrintFabricationData)
                        {
                            printLinks.AddRange(_fabricationLinks);
                            printLinks.Add(_whiteSpaceLink);
                        }
                        if (PrintFabricationChart)
                        {
                            printLinks.Add(_linkExchPriceChart);
                        }
                        printLinks.Add(_pageBreakLink);
                    }
                }

                if (_exchForm.msgPage.PageVisible)
                {
                    if (PrintMessages)
                    {
                        _exchForm.msgPage.Show();
                        printLinks.Add(_messagesLink);
                        printLinks.Add(_pageBreakLink);
                    }
                }

                if (_exchForm.billOfMaterialsPage.PageVisible)
                {
                    if (PrintBom)
                    {
                        printLinks.Add(_bomLabelLink);
                        printLinks.Add(_bomGridViewPrintLink);
                        printLinks.Add(_pageBreakLink);
                    }
                }

                if (_exchForm.activitiesPage.PageVisible)
                {
                    if (PrintActivitiesData)
                    {
                        printLinks.Add(_activitiesLabelLink);
                        printLinks.Add(_activitiesPrintLink);
                        printLinks.Add(_pageBreakLink);
                    }
                }

                // No explicit break is needed here, because AddPagePrintLinks appends one itself.
                if (_exchForm.schedulePage.PageVisible)
                {
                    if (PrintFabricationSchedule)
                    {
                        AddPagePrintLinks(_exchForm.schedulePage);
                    }
                }

                if (_exchForm.instCostSummaryPage.PageVisible)
                {
                    if (PrintInstallationData || PrintInstallationChart)
                    {
                        if (PrintInstallationData)
                        {
                            // With both flags set, the order is: layout links, spacer, details-tab
                            // links, the details break, the chart, and a final break, so the chart
                            // starts on its own page.
                            printLinks.AddRange(_linkInstCostLayout);
                            printLinks.Add(_whiteSpaceLink);
                            AddPagePrintLinks(_exchForm.installationDetailsTabPage);
                        }
                        if (PrintInstallationChart)
                        {
                            printLinks.Add(_linkInstCostChart);
                        }
                        printLinks.Add(_pageBreakLink);
                    }
                }

                if (_exchForm.operCostPage.PageVisible)
                {
                    if (PrintOperatingData)
                    {
                        AddPagePrintLinks(_exchForm.operCostPage);
                        printLinks.Add(_pageBreakLink);
                    }
                }

                if (_exchForm.emissionsOutputPage.PageVisible)
                {
                    if (PrintEmissionsData)
                    {
                        AddPagePrintLinks(_exchForm.emissionsOutputPage);
                    }
                }

                if (_exchForm.emissionsChartPage.PageVisible)
                {
                    if (PrintEmissionsChart)
                    {
                        AddPagePrintLinks(_exchForm.emissionsChartPage);
                    }
                }
            }

            // Pages are checked in the fixed order 1 to 7, whatever order the names were given in;
            // a name listed twice still prints its page once.
            if (IsCodeCalcPrint)
            {
                var tabPages = new List<XtraTabPage>
                {
                    _exchForm.codeCalcPage1,
                    _exchForm.codeCalcPage2,
                    _exchForm.codeCalcPage3,
                    _exchForm.codeCalcPage4,
                    _exchForm.codeCalcPage5,
                    _exchForm.codeCalcPage6,
                    _exchForm.codeCalcPage7
                };
                foreach (var page in tabPages)
                {
                    // Example: with the names "B" then "A", and page 1 captioned "A" and page 2
                    // "B", page 1's links come first.
                    if (CodeCalcNamesToPrint.Contains(page.Text))
                    {
                        AddPagePrintLinks(page);
                    }
                }
            }

            return printLinks.ToArray();
        }

        /// <summary>
        /// Shared accumulator that GetPrintLinks fills and AddPagePrintLinks appends to.
        /// </summary>
        List<object> printLinks = new List<object>();
        /// <summary>
        /// Looks only at the page's first child control. If the page is visible and has any
        /// control, a page break is added even when that control implements neither interface.
        /// </summary>
        private void AddPagePrintLinks(XtraTabPage tabPage)
        {
            if (tabPage.PageVisible && tabPage.Controls.Count > 0)
            {
                if (tabPage.Controls[0] is IPrintCustomizedOutputControl printable)
                {
                    // Set before the links are read, so the control can switch to its print
                    // layout; SetLinkedControlsToNormalState clears it again for codeCalcPage1.
                    printable.IsPrintViewActive = true;
                }
                if (tabPage.Controls[0] is IPrintableOutputControl customPrintable)
                {
                    tabPage.Show();
                    printLinks.AddRange(customPrintable.PrintLinks);
                }
                printLinks.Add(_pageBreakLink);
            }
        }

        private void SetupLinkedControlsForPrinting()
        {
            // Undocking comes first because a control docked with Fill takes its size from the
            // container, so the width set below would not hold.
            _exchForm.exchPriceChart.Dock = System.Windows.Forms.DockStyle.None;
            _exchForm.instCostChart.Dock = System.Windows.Forms.DockStyle.None;
            // Width is fixed at 600 units scaled for screen DPI; the current height is kept.
            _exchForm.exchPriceChart.Size = new Size(MyDpiHelper.ScaledLength(600), _exchForm.exchPriceChart.Height);
            _exchForm.instCostChart.Size = new Size(MyDpiHelper.ScaledLength(600), _exchForm.instCostChart.Height);
            // Detailed mode expands all groups, prints the header, and keeps the grid's own
            // appearance. Summary mode collapses groups, uses print styles with white group rows,
            // and drops the header.
            if (PrintActivitiesDetails)
            {
                _exchForm.FabricatonActivityOutputControl.activitiesGridView.OptionsPrint.ExpandAllGroups = true;
                _exchForm.FabricatonActivityOutputControl.activitiesGridView.OptionsPrint.UsePrintStyles = false;
                _exchForm.FabricatonActivityOutputControl.activitiesGridView.OptionsPrint.PrintHeader = true;
            }
            else
            {
                _exchForm.FabricatonActivityOutputControl.activitiesGridView.OptionsPrint.ExpandAllGroups = false;
                _exchForm.FabricatonActivityOutputControl.activitiesGridView.OptionsPrint.UsePrintStyles = true;
                _exchForm.FabricatonActivityOutputControl.activitiesGridView.AppearancePrint.GroupRow.BackColor = Color.White;
                _exchForm.FabricatonActivityOutputControl.activitiesGridView.OptionsPrint.PrintHeader = false;
            }

            // Called last, after the charts and grid have been set up.
            _exchForm.SelectTabPagesForPrinting();
        }

        /// <summary>
        /// Meant to be called after printing to undo what SetupLinkedControlsForPrinting and
        /// AddPagePrintLinks changed.
        /// </summary>
        internal void SetLinkedControlsToNormalState()
        {
            void DisablePrintView(XtraTabPage tabPage)
            {
                if (tabPage.Controls.Count > 0)
                {
                    if (tabPage.Controls[0] is IPrintCustomizedOutputControl printable)
                    {
                        printable.IsPrintViewActive = false;
                    }
                }
            };
            // Restoring Fill lets the charts follow the container again, replacing the fixed print
            // width.
            _exchForm.instCostChart.Dock = System.Windows.Forms.DockStyle.Fill;
            _exchForm.exchPriceChart.Dock = System.Windows.Forms.DockStyle.Fill;
            // Printing switches tabs through Show and SelectTabPagesForPrinting, so the page
            // focused in the navigation tree is selected again.
            _exchForm.exchNavTreeControl1.SelectFocusedPage();
            DisablePrintView(_exchForm.codeCalcPage1);
        }
    }
}
