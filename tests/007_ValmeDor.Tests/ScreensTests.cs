using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ValmeDor.Calc;
using ValmeDor.MiddleTier;
using ValmeDor.View;
using ValmeDor.ViewModels;
using Xunit;

namespace ValmeDor.Tests
{
    /// <summary>
    /// The screens behind the main window, each reached as its ribbon or explorer reaches it.
    /// </summary>
    [Collection("ValmeDor program")]
    public class ScreensTests
    {
        /// <summary>
        /// A made-up shell-and-tube, added as the ribbon's New button adds it, opened in its form
        /// and run behind the licence check.
        /// </summary>
        internal static (ShellTubeViewModel, View.ExchForm) RunSampleShellTube()
        {
            BehindLicenceStart.CreateMainWindow(null);
            var controller = IocContainer.ProjectController;
            var viewModel = new ShellTubeViewModel();
            controller.AddHeatExchanger(viewModel, "New Shell and Tube");
            viewModel.ItemNo = "E-101";
            viewModel.ShellDiam = 24;
            viewModel.TemaFront = "A";
            viewModel.TemaShell = "E";
            viewModel.TemaRear = "S";
            viewModel.ShellDesignPressure = viewModel.ChanDesignPressure = 150;
            viewModel.ShellDesignTemp = viewModel.ChanDesignTemp = 300;
            viewModel.Tubes.OutsideDiameter = 0.75;
            viewModel.Tubes.Thickness = 0.083;
            viewModel.Tubes.Length = 20;
            viewModel.Tubes.CountPerBundle = 300;
            foreach (var nozzle in viewModel.Nozzles)
                nozzle.NominalSize = 6;
            var form = controller.ShowExchForm(viewModel.Id);
            BehindLicenceCheck.Run(viewModel);
            return (viewModel, form);
        }

        [Fact]
        public void OutputFormShowsTheBillOfMaterialsAfterARun()
        {
            UiThread.Run(() =>
            {
                var (viewModel, form) = RunSampleShellTube();

                Assert.Equal("Calculations complete", viewModel.CalcStatus);
                Assert.True(viewModel.TotalPurchasePrice > 0, string.Join(" | ", viewModel.MessageList.Select(x => x.Message)));
                var grid = form.BillOfMaterialsOutputControl.billOfMaterialsGridControl;
                var rows = ((System.Collections.IEnumerable)grid.DataSource).Cast<PartViewModel>().ToList();
                Assert.NotEmpty(rows);
                Assert.Contains(rows, x => x.Name.IndexOf("Tubesheet", StringComparison.OrdinalIgnoreCase) >= 0);
            });
        }

        [Fact]
        public void NavigationTreeSwitchesPagesByKeyAndClick()
        {
            UiThread.Run(() =>
            {
                var (_, form) = RunSampleShellTube();
                var tree = form.exchNavTreeControl1.Controls.OfType<DevExpress.XtraTreeList.TreeList>().Single();
                void Send(string handler, EventArgs args) => typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { args });

                // The run leaves the fabrication results focused; the row below them is the bill of materials.
                Send("OnKeyDown", new KeyEventArgs(Keys.Down));
                Assert.Same(form.billOfMaterialsPage, form.billOfMaterialsPage.TabControl.SelectedTabPage);
                // A click on the Nozzles row opens that input page.
                var y = Enumerable.Range(0, tree.Height).First(i => (tree.GetDataRecordByNode(tree.CalcHitInfo(new System.Drawing.Point(40, i)).Node) as NavTreeNode)?.Text == "Nozzles");
                Send("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 40, y, 0));
                Assert.Same(form.nozzlesInputPage, form.nozzlesInputPage.TabControl.SelectedTabPage);
            });
        }

        [Fact]
        public void DesignComparisonGridShowsTheRowsFormattedValues()
        {
            UiThread.Run(() =>
            {
                RunSampleShellTube();
                var mainWindow = IocContainer.MainWindow;
                ((DevExpress.XtraBars.BarItem)typeof(MainWindow).GetField("printComparisonReport", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(mainWindow)).PerformClick();

                var grid = mainWindow.MdiChildren.OfType<ShellTubeOutputForm>().Single().VGrid;
                string Shown(string field)
                {
                    var row = grid.Rows.GetRowByFieldName(field);
                    return row.Properties.Caption + ": " + grid.GetCellDisplayText(row, 0);
                }
                Assert.Equal("TEMA Type: AES", Shown("TemaType"));
                // The caption with its unit, the number as the caption operation formats it.
                Assert.Matches(@"^Empty Weight Total \(lb\): \d{1,3}(,\d{3})+$", Shown("EmptyWtTotal"));
            });
        }

        /// <summary>
        /// A click on the Service row's Visible box in the comparison's row list draws the Service row, with
        /// each item's service, in the comparison grid.
        /// </summary>
        [Fact]
        public void ARowTurnedOnInTheDesignComparisonIsDrawnWithEachItemsValue()
        {
            UiThread.Run(() =>
            {
                var (first, _) = RunSampleShellTube();
                var mainWindow = IocContainer.MainWindow;
                try
                {
                    // A second item as the ribbon's Duplicate makes it, each with its service, both run.
                    IocContainer.ProjectController.InsertHeatExch(first, 1);
                    var second = (ShellTubeViewModel)IocContainer.Project.ExchCollectionViewModel[1];
                    first.Service = "Naphtha cooler";
                    second.Service = "Gas oil cooler";
                    BehindLicenceCheck.Run(first);
                    BehindLicenceCheck.Run(second);
                    mainWindow.Show();
                    ProjectGridTests.Field<DevExpress.XtraBars.BarItem>(mainWindow, "printComparisonReport").PerformClick();
                    var form = mainWindow.MdiChildren.OfType<ShellTubeOutputForm>().Single();
                    form.WindowState = FormWindowState.Maximized;
                    ProjectGridTests.Pump();

                    var grid = form.VGrid;
                    var service = grid.Rows.GetRowByFieldName("Service");
                    Assert.False(service.Visible);
                    var rows = form.rowDisplayOptionItemsGridControl;
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)rows.MainView;
                    var handle = Enumerable.Range(0, view.RowCount).Single(i => ((RowDisplayOptionItem)view.GetRow(i)).BaseRow == service);
                    var box = rows.GetCellDisplayRectangle(view.VisibleColumns.ToList().FindIndex(x => x.FieldName == "BaseRow.Visible"), handle, false);
                    var click = rows.PointToScreen(new Point(box.X + box.Width / 2, box.Y + box.Height / 2));
                    var shown = Screen(grid);
                    ProjectGridTests.User($"mousemove {click.X} {click.Y} click 1");

                    Assert.True(service.Visible);
                    Assert.False(shown.SequenceEqual(Screen(grid)), "The grid is drawn as it was.");
                    Assert.Contains(Enumerable.Range(0, grid.Height), y => grid.CalcHitInfo(new Point(5, y)).Row == service);
                    Assert.Equal(new[] { "Naphtha cooler", "Gas oil cooler" }, Enumerable.Range(0, 2).Select(i => grid.GetCellDisplayText(service, i)));
                }
                finally
                {
                    // The main window's Dispose ends the message loop (Application.Exit); the pump takes that
                    // before the next test's message boxes.
                    mainWindow.Dispose();
                    ProjectGridTests.Pump();
                }
            });
        }

        /// <summary>The control's pixels as the screen shows them.</summary>
        private static byte[] Screen(Control control)
        {
            var bounds = Rectangle.Intersect(control.RectangleToScreen(control.ClientRectangle), System.Windows.Forms.Screen.PrimaryScreen.Bounds);
            using (var bitmap = new Bitmap(bounds.Width, bounds.Height))
            using (var stream = new MemoryStream())
            {
                using (var graphics = Graphics.FromImage(bitmap))
                    graphics.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                return stream.ToArray();
            }
        }

        [Fact]
        public void NewShellTubeIsPricedWithItsBundleShellAndChannel()
        {
            UiThread.Run(() =>
            {
                var (viewModel, _) = RunSampleShellTube();

                // A new exchanger's default scope is the whole unit: the shell and the channel
                // weigh in besides the bundle.
                Assert.True(viewModel.EmptyWeightTotal > viewModel.BundleWeightTotal, $"empty {viewModel.EmptyWeightTotal}, bundle {viewModel.BundleWeightTotal}");
            });
        }

        [Fact]
        public void NewShellTubePipelinesArePricedAsTheCalcsOwnLines()
        {
            UiThread.Run(() =>
            {
                var (viewModel, _) = RunSampleShellTube();

                // The new exchanger's lines, left at their defaults, take the calc's default
                // materials and come back as the same eight lines.
                Assert.Equal("Calculations complete", viewModel.CalcStatus);
                Assert.Equal(8, viewModel.Pipelines.Count);
                var shellInlet = viewModel.Pipelines.Single(x => x.Service == "Shell Inlet");
                Assert.Equal(viewModel.MatShellBase, shellInlet.MaterialOutput);
                Assert.True(shellInlet.Cost > 0);
            });
        }

        [Fact]
        public void SettingPlanIsWrittenAsDxfAndSvg()
        {
            UiThread.Run(() =>
            {
                var (viewModel, _) = RunSampleShellTube();
                var drawing = Assert.Single(viewModel.SettingPlanDrawingViewModels);
                drawing.CreateDrawing();

                var dxfFile = BehindLicenceStart.TempFile("setting-plan.dxf");
                using (var file = File.Create(dxfFile))
                    drawing.SaveAsDXF(file);
                var svgFile = BehindLicenceStart.TempFile("setting-plan.svg");
                using (var file = File.Create(svgFile))
                    drawing.SaveAsSVG(file);

                // Read back: the template's title block filled in, the shell drawn, the nozzles marked.
                var model = WW.Cad.IO.DxfReader.Read(dxfFile);
                var texts = model.Entities.OfType<WW.Cad.Model.Entities.DxfText>().Select(x => x.Text).ToList();
                Assert.Contains("ITEM E-101", texts.Single(x => x.StartsWith("ITEM ")));
                Assert.Contains("T1", texts);
                Assert.Contains("S1", texts);
                Assert.True(model.Entities.OfType<WW.Cad.Model.Entities.DxfLine>().Count() > 4);
                Assert.Contains(model.Entities, x => x is WW.Cad.Model.Entities.DxfArc);
                var svg = System.Xml.Linq.XDocument.Load(svgFile).Descendants().ToList();
                Assert.Equal(model.Entities.OfType<WW.Cad.Model.Entities.DxfLine>().Count(), svg.Count(x => x.Name.LocalName == "line"));
                Assert.Contains(svg, x => x.Name.LocalName == "text" && x.Value == "S1");
            });
        }

        [Fact]
        public void EachPartEditorOpensOnItsPart()
        {
            UiThread.Run(() =>
            {
                var (viewModel, _) = RunSampleShellTube();
                var failed = new List<string>();
                // One part of each kind, its editor shown as the parts list shows it.
                foreach (var part in viewModel.PartsInput.GroupBy(x => x.GetType()).Select(x => x.First()))
                {
                    try
                    {
                        using (var host = new Form())
                        {
                            var editor = PartUserControl.GetNewPartUserControl(part, viewModel);
                            editor.BindData(part, viewModel);
                            host.Controls.Add(editor);
                            host.Show();
                        }
                    }
                    catch (ArgumentException ex)
                    {
                        failed.Add(part.GetType().Name + ": " + ex.Message);
                    }
                }
                Assert.Empty(failed);
                Assert.Contains(viewModel.PartsInput, x => x is FlatCoverPlateViewModel);
            });
        }

        /// <summary>A made-up air cooler, added to the open project as the ribbon's New button adds it, and run behind the licence check.</summary>
        internal static AirCoolerViewModel RunSampleAirCooler()
        {
            var viewModel = new AirCoolerViewModel();
            IocContainer.ProjectController.AddHeatExchanger(viewModel, "New Air Cooler");
            viewModel.ItemNo = "A-201";
            viewModel.DesPress = viewModel.DesTemp = 300;
            viewModel.BayWidth = 10;
            viewModel.TubeRows = 6;
            viewModel.BareAreaPerExchanger = 1000;
            viewModel.Tubes.OutsideDiameter = 1;
            viewModel.Tubes.Thickness = 0.083;
            viewModel.Tubes.Length = 20;
            foreach (var nozzle in viewModel.Nozzles.Where(x => x.NominalSize == null))
                nozzle.NominalSize = 6;
            BehindLicenceCheck.Run(viewModel);
            return viewModel;
        }

        [Fact]
        public void NewAirCoolerIsPricedAndItsSettingPlanDrawn()
        {
            UiThread.Run(() =>
            {
                BehindLicenceStart.CreateMainWindow(null);
                var viewModel = RunSampleAirCooler();

                // Its default lines, left as they are, are the calc's own: none lacks a material.
                Assert.True(viewModel.TotalPurchasePrice > 0, string.Join(" | ", viewModel.MessageList.Select(x => x.Message)));
                Assert.Equal(3, viewModel.Pipelines.Count);
                var drawing = Assert.Single(viewModel.SettingPlanDrawingViewModels);
                drawing.CreateDrawing();
                var dxfFile = BehindLicenceStart.TempFile("air-cooler-setting-plan.dxf");
                using (var file = File.Create(dxfFile))
                    drawing.SaveAsDXF(file);
                var texts = WW.Cad.IO.DxfReader.Read(dxfFile).Entities.OfType<WW.Cad.Model.Entities.DxfText>().Select(x => x.Text).ToList();
                Assert.Contains("AIR COOLER SETTING PLAN", texts);
                Assert.Contains(texts, x => x.StartsWith("ITEM A-201 "));
            });
        }

        [Fact]
        public void ProjectComparisonPairsTheExchangersOfTwoFiles()
        {
            var first = ProjectFileTests.SaveSampleProject("compare-first.eo");
            var second = BehindLicenceStart.TempFile("compare-second.eo");
            UiThread.Run(() =>
            {
                var shellTube = IocContainer.Project.ExchCollectionViewModel.OfType<ShellTubeViewModel>().Single();
                shellTube.ShellDiam = 30;
                IocContainer.Project.ExchCollectionViewModel.Remove(IocContainer.Project.ExchCollectionViewModel.OfType<AirCoolerViewModel>().Single());
                Assert.True(IocContainer.ProjectController.SaveProjectToFile(second));

                var comparison = new ProjectComparisonViewModel();
                comparison.CompareProjects(first, second);

                // Each item's row is followed by its counterpart's; an item missing from the second file is marked.
                Assert.Equal(2, comparison.ShellTubeOutputViewModels.Count);
                Assert.StartsWith("25", comparison.ShellTubeOutputViewModels[0].ShellAndKettleDiam);
                Assert.StartsWith("30", comparison.ShellTubeOutputViewModels[1].ShellAndKettleDiam);
                Assert.EndsWith("compare-second.eo", comparison.ShellTubeOutputViewModels[1].Item);
                Assert.Equal(2, comparison.AirCoolerOutputViewModels.Count);
                Assert.Contains("*ITEM NOT FOUND*", comparison.AirCoolerOutputViewModels[1].Item);

                IocContainer.MainWindow.ShowComparisonReport(comparison);
                Assert.Contains(IocContainer.MainWindow.MdiChildren, x => x is View.ShellTubeOutputForm);
                Assert.Contains(IocContainer.MainWindow.MdiChildren, x => x is View.AirCoolerOutputForm);
            });
        }

        /// <summary>
        /// Runs the action (on the UI thread) with every modal box that it shows answered (closed)
        /// from another thread as it appears; returns their texts.
        /// </summary>
        private static List<string> AnswerDialogs(Action action)
        {
            var texts = new List<string>();
            var message = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm")?.GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            var running = true;
            var answerer = new System.Threading.Thread(() =>
            {
                while (running)
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList().Where(x => x.Modal && x.IsHandleCreated && x.Visible))
                    {
                        lock (texts)
                            texts.Add(message != null && message.DeclaringType.IsInstanceOfType(form) ? (string)message.GetValue(form) : form.Text);
                        form.BeginInvoke(new Action(form.Close));
                    }
                    System.Threading.Thread.Sleep(300);
                }
            }) { IsBackground = true };
            answerer.Start();
            try { action(); }
            finally { running = false; answerer.Join(); }
            return texts;
        }

        [Fact]
        public void ShopRatesAreTunedToTheActualPrices()
        {
            UiThread.Run(() =>
            {
                BehindLicenceStart.CreateMainWindow(null);
                var controller = IocContainer.ProjectController;
                // Made-up prices: each actual (bid) price is the material plus 1.25 times the
                // labour, so the fitted labour-rate factor is 1.25.
                foreach (var (item, labor, material) in new[] { ("E-101", 40000.0, 60000.0), ("E-102", 25000.0, 15000.0) })
                {
                    var viewModel = new ShellTubeViewModel();
                    controller.AddHeatExchanger(viewModel, "New Shell and Tube");
                    viewModel.ItemNo = item;
                    viewModel.LaborPricePerExch = labor;
                    viewModel.MaterialPricePerExch = material;
                    viewModel.TotalPurchasePrice = (labor + material) * viewModel.Quantity;
                    viewModel.PurchasePriceTotalBid = (material + 1.25 * labor) * viewModel.Quantity;
                }
                var shop = IocContainer.Project.ShopViewModelInput;
                var setup = new View.TuneShopRatesSetupForm(shop);
                Assert.Equal(1, setup.EquipmentTypeCount);
                Assert.Same(shop.ShellTubeRates, setup.EquipmentRatesViewModel);
                shop.ShellTubeRates.LaborRate = 80;

                var answered = AnswerDialogs(() =>
                {
                    var form = new View.TuneShopRatesForm(shop, setup.EquipmentRatesViewModel);
                    var tune = (Button)typeof(View.TuneShopRatesForm).GetField("autoTuneLaborRatesBtn", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    form.Show();
                    tune.PerformClick();
                    form.Close();
                });

                // The form's run of the revised items, the tuner's run and the button's run after it
                // stop at RunCalcs' licence message; the fit uses the prices in the project.
                Assert.Equal(3, answered.Count(x => x.StartsWith("License for ValmeDor is missing")));
                Assert.Contains(answered, x => x.Contains("80 USD/hr increased to 100 USD/hr"));
                Assert.Equal(100, shop.ShellTubeRates.LaborRate);
            });
        }

        [Fact]
        public void ReportDesignerBindsTheTemplatesDataSource()
        {
            UiThread.Run(() =>
            {
                BehindLicenceStart.CreateMainWindow(null);
                var quotation = new PurchaseQuotationViewModel { Number = "PQ-7" };
                var report = IocContainer.ReportRepository.GetReport(ReportTypes.PurchaseQuotation);
                // As the ribbon's purchase-quotation template button opens the designer.
                using (var designer = new ReportDesignerForm(report, ReportServer.GetPurchaseQuotationDatasources(quotation)))
                using (var template = new MemoryStream(report.SnapFile))
                {
                    designer.snapControl1.LoadDocument(template, DevExpress.Snap.Core.API.SnapDocumentFormat.Snap);
                    var source = Assert.Single(designer.snapControl1.Document.DataSources);
                    Assert.Equal("Purchase Request", source.DataSourceName);
                    Assert.Same(quotation, ((IEnumerable<PurchaseQuotationViewModel>)source.DataSource).Single());
                    Assert.Contains("Number PQ-7", designer.snapControl1.Document.Text);
                }
            });
        }

        [Fact]
        public void PurchaseQuotationIsWrittenAsAnEmailDraft()
        {
            UiThread.Run(() =>
            {
                var (viewModel, _) = RunSampleShellTube();
                // The wizard's steps: the exchanger's line items, two of them chosen, one vendor.
                var items = PurchaseLineItem.GetPurchaseLineItems(new[] { viewModel }).Take(2).ToList();
                Assert.Equal(2, items.Count);
                var quotation = new PurchaseQuotationViewModel();
                quotation.Initialize(items, IocContainer.Project);
                quotation.Vendors.Add(new ContactPersonViewModel { FirstName = "Ann", LastName = "Vendor", Email = "ann@vendor.example" });
                IocContainer.Project.PurchaseQuotationViewModels.Add(quotation);
                var drafts = Directory.Exists(OptimizerPaths.TempFilePath) ? Directory.GetFiles(OptimizerPaths.TempFilePath, "*.eml") : new string[0];

                // The draft is written, then opened with its program: no mail program here, so
                // that start fails after the file is written.
                try { ReportServer.EmailQuotations(new[] { quotation }); }
                catch (System.ComponentModel.Win32Exception) { }

                var draft = Assert.Single(Directory.GetFiles(OptimizerPaths.TempFilePath, "*.eml").Except(drafts));
                var message = MimeKit.MimeMessage.Load(draft);
                Assert.Equal("ann@vendor.example", Assert.Single(message.To.Mailboxes).Address);
                Assert.Equal("1", message.Headers["X-Unsent"]);
                var attachment = Assert.Single(message.Attachments.OfType<MimeKit.MimePart>());
                Assert.Equal("Request for quotation " + quotation.Number + ".rtf", attachment.FileName);
                using (var content = new MemoryStream())
                {
                    attachment.Content.DecodeTo(content);
                    var text = new DevExpress.XtraRichEdit.API.Native.Document { RtfText = System.Text.Encoding.Default.GetString(content.ToArray()) }.Text;
                    Assert.Contains("Purchase Quotation", text);
                    // The template's fields, filled from the quotation: its number and a line per item.
                    Assert.Contains("Number " + quotation.Number, text);
                    // A description's line break is not kept in the document's line; its first line is.
                    Assert.All(items, x => Assert.Contains(x.Description.Split('\n')[0], text));
                }
            });
        }

        /// <summary>
        /// The code-material dialog as a part's material editor opens it: the user moves to another
        /// row, then leaves with Escape; the material passed in stays.
        /// </summary>
        [Fact]
        public void EscapeOnTheCodeMaterialDialogKeepsTheMaterialItOpenedWith()
        {
            UiThread.Run(() =>
            {
                BehindLicenceStart.StartProgram();
                var materials = CodeMaterials.CodeMaterialListForDiv1WithNullMaterial;
                var given = (int?)materials[1].material_id;
                using (var form = new CodeLineItemSelectionForm())
                {
                    form.BindToMaterial(given);
                    form.Show();
                    Application.DoEvents();
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(CodeLineItemSelectionForm).GetField("materialsGridView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    view.FocusedRowHandle = 3;
                    Assert.NotEqual(given, (int?)materials[3].material_id);

                    typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { Keys.Escape });

                    Assert.Equal(given, form.CodeMaterialId);
                }
            });
        }

        [Fact]
        public void ReportDesignerOpensWithTheTemplatesDataAndTitle()
        {
            UiThread.Run(() =>
            {
                BehindLicenceStart.CreateMainWindow(null);
                var quotation = new PurchaseQuotationViewModel { Number = "PQ-8" };
                var report = IocContainer.ReportRepository.GetReport(ReportTypes.PurchaseQuotation);
                // As the ribbon's purchase-quotation template button opens the designer, with no
                // document loaded again.
                using (var designer = new ReportDesignerForm(report, ReportServer.GetPurchaseQuotationDatasources(quotation)))
                {
                    Assert.Equal(report.Name + " " + report.Description, designer.Text);
                    Assert.Same(quotation, ((IEnumerable<PurchaseQuotationViewModel>)Assert.Single(designer.snapControl1.Document.DataSources).DataSource).Single());
                    Assert.Contains("Number PQ-8", designer.snapControl1.Document.Text);
                }
            });
        }

        /// <summary>
        /// The freight method chosen on the shell-and-tube form: the water span is open for barge
        /// freight and closed for truck freight, whose estimate has no water leg.
        /// </summary>
        [Fact]
        public void WaterSpanIsOpenForFreightOverWater()
        {
            UiThread.Run(() =>
            {
                var (viewModel, form) = RunSampleShellTube();
                var combo = ((ShellTubeForm)form).freightMethodCB;
                var waterSpan = (Control)typeof(ShellTubeForm).GetField("waterSpanEdit", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                void Choose(string freight)
                {
                    // The combo's binding puts the choice into the installation; leaving the combo
                    // validates it.
                    viewModel.Installation.FreightMethodInput = freight;
                    typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combo, new object[] { EventArgs.Empty });
                }

                Choose("Barge");
                Assert.True(waterSpan.Enabled);
                Choose("Truck");
                Assert.False(waterSpan.Enabled);
            });
        }

        /// <summary>
        /// A priced air cooler whose project currency is switched: every fabrication price of the
        /// air cooler is converted, the bundle's among them.
        /// </summary>
        [Fact]
        public void AirCoolerPricesAllFollowTheProjectCurrency()
        {
            UiThread.Run(() =>
            {
                BehindLicenceStart.CreateMainWindow(null);
                var viewModel = RunSampleAirCooler();
                var bundle = viewModel.PriceBundleLessTubes;
                var structure = viewModel.PriceStructure;
                Assert.True(bundle > 0 && structure > 0, $"bundle {bundle}, structure {structure}");

                IocContainer.Project.Currency = Repository.CurrencyRepository.GetCurrencyByName("EUR");

                Assert.NotEqual(structure, viewModel.PriceStructure);
                Assert.Equal((bundle / structure).Value, (viewModel.PriceBundleLessTubes / viewModel.PriceStructure).Value, 6);
            });
        }

        [Fact]
        public void KettleSettingPlanShowsTheKettleDiameterInItsSize()
        {
            UiThread.Run(() =>
            {
                var (viewModel, _) = RunSampleShellTube();
                viewModel.TemaShell = "K";
                viewModel.KettleDiam = 42;
                BehindLicenceCheck.Run(viewModel);

                var drawing = Assert.IsType<ShellTubeSettingPlanDrawing>(Assert.Single(viewModel.SettingPlanDrawingViewModels));
                Assert.Equal("24 / 42 x 240", drawing.TemaSize);
            });
        }
    }
}
