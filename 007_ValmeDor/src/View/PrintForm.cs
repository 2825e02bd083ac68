using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraPrintingLinks;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The print preview of estimate output or code calculations: the items to print and the
    /// sections (or code calculation pages) to print of each, beside the report they make. Each
    /// chosen item's form composes its part of the report with its PrintLinkGenerator, and the
    /// parts follow one another in the grid's order.
    /// </summary>
    public class PrintForm : PrintPreviewRibbonFormEx
    {
        /// <summary>
        /// The estimate sections in report order, each with the PrintLinkGenerator flag it sets.
        /// </summary>
        static readonly List<(string Name, Action<PrintLinkGenerator, bool> Set)> Sections = new List<(string, Action<PrintLinkGenerator, bool>)>
        {
            ("Setting Plan", (g, x) => g.PrintSettingPlan = x),
            ("Fabrication Data", (g, x) => g.PrintFabricationData = x),
            ("Fabrication Chart", (g, x) => g.PrintFabricationChart = x),
            ("Messages", (g, x) => g.PrintMessages = x),
            ("Bill of Materials", (g, x) => g.PrintBom = x),
            ("Activities", (g, x) => g.PrintActivitiesData = x),
            ("Activity Details", (g, x) => g.PrintActivitiesDetails = x),
            ("Fabrication Schedule", (g, x) => g.PrintFabricationSchedule = x),
            ("Installation Data", (g, x) => g.PrintInstallationData = x),
            ("Installation Chart", (g, x) => g.PrintInstallationChart = x),
            ("Operating Cost", (g, x) => g.PrintOperatingData = x),
            ("Emissions Data", (g, x) => g.PrintEmissionsData = x),
            ("Emissions Chart", (g, x) => g.PrintEmissionsChart = x),
        };

        readonly IList<ExchViewModel> _exchViewModels;
        readonly bool _isCodeCalcPrint;
        internal readonly CheckedListBox ItemList = new CheckedListBox { Dock = DockStyle.Top, Height = 150, CheckOnClick = true, IntegralHeight = false };
        internal readonly CheckedListBox SectionList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        internal readonly Button PreviewButton = new Button { Text = "Preview", Dock = DockStyle.Bottom };

        public PrintForm(IList<ExchViewModel> exchViewModels, Size size, bool isCodeCalcPrint)
        {
            _exchViewModels = exchViewModels;
            _isCodeCalcPrint = isCodeCalcPrint;
            Text = isCodeCalcPrint ? "Print Code Calculations" : "Print Estimate Results";
            Size = size;
            StartPosition = FormStartPosition.CenterParent;

            foreach (var exchViewModel in exchViewModels)
                ItemList.Items.Add(exchViewModel.ItemAndOption, true);
            // Code calculations are chosen by their page's caption, as PrintLinkGenerator matches them.
            var sectionNames = isCodeCalcPrint ? CodeCalcReportNames.GetAllNames() : Sections.Select(x => x.Name).ToList();
            foreach (var name in sectionNames)
                SectionList.Items.Add(name, true);

            var choices = new Panel { Dock = DockStyle.Left, Width = 220, Padding = new Padding(6) };
            choices.Controls.Add(SectionList);
            choices.Controls.Add(new Label { Text = isCodeCalcPrint ? "Code calculations" : "Sections", Dock = DockStyle.Top, Height = 20 });
            choices.Controls.Add(ItemList);
            choices.Controls.Add(new Label { Text = "Items", Dock = DockStyle.Top, Height = 20 });
            choices.Controls.Add(PreviewButton);
            Controls.Add(choices);

            PreviewButton.Click += (s, a) => ComposeReport();
            Shown += (s, a) => ComposeReport();
        }

        /// <summary>
        /// Shows each chosen item's form (MainWindow.IsPringing keeps the grid where it is) and
        /// lets its PrintLinkGenerator give the links of the chosen sections; the links of all
        /// items make one document, which the preview shows. The forms' print layout is undone
        /// once the document is made.
        /// </summary>
        private void ComposeReport()
        {
            var report = new CompositeLink();
            var generators = new List<PrintLinkGenerator>();
            var chosen = SectionList.CheckedItems.Cast<string>().ToList();
            foreach (int index in ItemList.CheckedIndices)
            {
                var exchId = _exchViewModels[index].Id;
                var exchForm = IocContainer.MainWindow.MdiChildren.OfType<ExchForm>().FirstOrDefault(x => x.ExchId == exchId)
                    ?? IocContainer.ProjectController.ShowExchForm(exchId);
                var generator = exchForm.PrintLinkGenerator;
                generator.IsCodeCalcPrint = _isCodeCalcPrint;
                generator.CodeCalcNamesToPrint.Clear();
                if (_isCodeCalcPrint)
                    generator.CodeCalcNamesToPrint.AddRange(chosen);
                else
                    foreach (var (name, set) in Sections)
                        set(generator, chosen.Contains(name));
                report.Links.AddRange(generator.GetPrintLinks());
                generators.Add(generator);
            }
            report.CreateDocument();
            generators.ForEach(x => x.SetLinkedControlsToNormalState());
            PrintingSystem = report.PrintingSystem;
        }
    }
}
