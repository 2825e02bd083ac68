/*
 * Shows one exchanger item's inputs and outputs, taking its view model from the project's
 * collection by id. The constructor builds the form, places and binds the output controls, and
 * records which tab pages count as output. Those pages are then moved between the input and output
 * tab controls whenever the widescreen setting is applied. When the view model raises
 * OutputUpdated, the two cost charts are rebuilt. Selecting a row in the operating-events grid
 * swaps in an editor that matches the event's type. The Disposed handler detaches the form from
 * the view model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using ValmeDor.Controls;
using ValmeDor.ViewModels;
using ValmeDor.View;
using Diagram = DevExpress.XtraCharts.Diagram;
using XYDiagram = DevExpress.XtraCharts.XYDiagram;
using SideBySideBarSeriesLabel = DevExpress.XtraCharts.SideBySideBarSeriesLabel;
using SideBySideBarSeriesView = DevExpress.XtraCharts.SideBySideBarSeriesView;
using DevExpress.XtraRichEdit;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;

namespace ValmeDor.View
{
	/// <summary>
	/// Hosts the input pages on the left splitter panel and the output pages on the right one; with
	/// widescreen mode off, the right panel is hidden and the output pages sit with the inputs.
	/// </summary>
	internal class ExchForm : RibbonForm, INavigatableForm
	{
		/// <summary>
		/// Every page of outputTabControl except noOutputPage, captured before any page is moved.
		/// SetupWidescreenMode and OnShown both rely on this list to tell output pages from input
		/// pages.
		/// </summary>
		internal List<XtraTabPage> OutputTabPages;
		/// <summary>
		/// Looked up by id in the constructor and set to null by the Disposed handler, so code that
		/// runs after disposal sees null.
		/// </summary>
		protected internal ExchViewModel ExchViewModel;
		private string _currencyUom;
		/// <summary>
		/// Stays true until OnShown runs.
		/// </summary>
		protected bool IsLoading = true;
		/// <summary>
		/// Placed at a fixed offset rather than docked, like operatingEventsOutputControl1 below;
		/// the other output controls fill their pages.
		/// </summary>
		internal FabricationOutputControl FabricationOutputControl = new FabricationOutputControl
		{
			Location = new System.Drawing.Point(15, 15),
		};
		internal BillOfMaterialsOutputControl BillOfMaterialsOutputControl = new BillOfMaterialsOutputControl
		{
			Dock = DockStyle.Fill
		};
		internal FabricatonActivityOutputControl FabricatonActivityOutputControl = new FabricatonActivityOutputControl
		{
			Dock = DockStyle.Fill
		};
		internal MessagesOutputControl MessagesOutputControl = new MessagesOutputControl
		{
			Dock = DockStyle.Fill
		};
		internal OperatingCostOutputControl operatingEventsOutputControl1 = new OperatingCostOutputControl
		{
			Location = new System.Drawing.Point(15, 15),
		};
		internal SpreadsheetCalcListControl spreadsheetCalcListControl = new SpreadsheetCalcListControl
		{
			Dock = DockStyle.Fill
		};
		internal InstallationDetailsOutputControl InstallationMaterialsOutputControl = new InstallationDetailsOutputControl
		{
			Dock = DockStyle.Fill,
		};
		internal DrawingOutputControl DrawingOutputControl = new DrawingOutputControl
		{
			Dock = DockStyle.Fill,
		};
		/// <summary>
		/// Assigned only in the id constructor, after every output control is on its page; the
		/// parameterless constructor leaves it null.
		/// </summary>
		internal PrintLinkGenerator PrintLinkGenerator { get; }

		/// <summary>
		/// Set only through the one-way binding to CurrencyUom.UnitOfMeasure made in BindControls.
		/// </summary>
		public string CurrencyUom
		{
			get { return _currencyUom; }
			set
			{
				// Assigning the same value returns early, so the chart axis titles are not
				// rewritten.
				if (value == _currencyUom)
					return;

				_currencyUom = value;
				var priceDiagram = (XYDiagram)this.exchPriceChart.Diagram;
				// Reads the currency from the view model rather than from value. A null Currency
				// leaves the title as "1000 " alone. The installation chart plots TotalCost /
				// 1000, which matches this prefix.
				priceDiagram.AxisY.Title.Text = "1000 " + ExchViewModel.CurrencyUom.UnitOfMeasure.Currency?.ShortName;
				var instDiagram = (XYDiagram)this.instCostChart.Diagram;
				instDiagram.AxisY.Title.Text = "1000 " + ExchViewModel.CurrencyUom.UnitOfMeasure.Currency?.ShortName;
			}
		}

		/// <summary>
		/// Builds only the layout: ExchViewModel stays null, nothing is bound and no events are
		/// wired.
		/// </summary>
		internal ExchForm()
		{
			InitializeComponent();
		}

		internal ExchForm(string exchId)
		{
			this.SuspendDrawing();
			// FirstOrDefault gives null when no item has this id. The OutputUpdated subscription
			// below dereferences the result, so exchId must match an item.
			this.ExchViewModel = IocContainer.Project.ExchCollectionViewModel.FirstOrDefault(x => x.Id == exchId);
			// This setting is on the helper class, not on this form, so it applies to every editor
			// in the process.
			DevExpress.XtraEditors.Drawing.MouseWheelHelper.SmartMouseWheelProcessing = false;

			// The tab pages used below are created here, so this call must come before any
			// Controls.Add on them.
			InitializeComponent();
			fabricatonSummaryOutputPage.Controls.Add(FabricationOutputControl);
			billOfMaterialsPage.Controls.Add(BillOfMaterialsOutputControl);
			installationDetailsTabPage.Controls.Add(InstallationMaterialsOutputControl);
			settingPlanPage.Controls.Add(DrawingOutputControl);
			activitiesPage.Controls.Add(FabricatonActivityOutputControl);
			msgPage.Controls.Add(MessagesOutputControl);
			operCostPage.Controls.Add(operatingEventsOutputControl1);
			spreadsheetsPage.Controls.Add(spreadsheetCalcListControl);

			PrintLinkGenerator = new PrintLinkGenerator(this);

			// Clears the navigation tree's hot-tracked node while the side panel overlay is being
			// resized.
			sidePanel1.OverlayResizeEnter += (s, a) =>
			{
				exchNavTreeControl1.TreeListHotTracker.HotTrackNode = null;
			};

			//controls
			this.MessagesOutputControl.BindControl(ExchViewModel);
			operatingEventsOutputControl1.BindControl(ExchViewModel);
			this.FabricationOutputControl.BindControl(ExchViewModel);
			installationOutputControl1.BindControl(ExchViewModel);
			InstallationMaterialsOutputControl.BindControl(ExchViewModel);
			this.BillOfMaterialsOutputControl.BindControl(ExchViewModel);
			this.FabricatonActivityOutputControl.BindControl(ExchViewModel);
			spreadsheetCalcListControl.BindControl(ExchViewModel);
			this.DrawingOutputControl.BindControl(ExchViewModel);

			// Captured while the designer order still holds: every output page is on
			// outputTabControl. SetupWidescreenMode, called a few lines down, may move them to
			// inputTabControl.
			this.OutputTabPages = new List<XtraTabPage>();
			this.OutputTabPages.AddRange(this.outputTabControl.TabPages.Cast<XtraTabPage>());
			this.OutputTabPages.Remove(noOutputPage);

			foreach (XtraTabPage c in this.inputTabControl.TabPages)
			{
				c.AutoScroll = true;
			}
			foreach (XtraTabPage c in this.outputTabControl.TabPages)
			{
				c.AutoScroll = true;
			}

			// The project's collection holds the view model. The Disposed handler removes this
			// subscription and the ItemNoChanged one, so the view model stops referring to the
			// form.
			ExchViewModel.OutputUpdated += ExchViewModel_OutputUpdated;
			Disposed += (s, a) =>
			{
				// After the first run ExchViewModel is null, so a second Disposed notification
				// does nothing.
				if (ExchViewModel == null)
				{
					return;
				}
				ExchViewModel.OutputUpdated -= ExchViewModel_OutputUpdated;
				ExchViewModel.PropertyChanged -= ItemNoChanged;
				ExchViewModel = null;
			};

			opEventGridView.UserCellPadding = new Padding(10, 0, 0, 0);

			// Pages are arranged, and the stored splitter width is applied, before bindings exist
			// and before the form is shown.
			SetupWidescreenMode();
			SetupInputWindowWidth();

			this.ExchId = exchId;
			this.BindControls();

			// With headers hidden, pages change only from code, such as SelectFirstInputPage and
			// the navigation tree linked below.
			this.inputTabControl.ShowTabHeader = DefaultBoolean.False;
			this.outputTabControl.ShowTabHeader = DefaultBoolean.False;

			noOutputLabel.Anchor = AnchorStyles.None;
			noOutputLabel.Appearance.BackColor = Color.FromArgb(244, 244, 244);
			noOutputLabel.Appearance.Font = new Font("Tahoma", 9F);
			noOutputLabel.Appearance.ForeColor = Color.FromArgb(140, 140, 140);
			noOutputLabel.Location = new Point(185, 357);
			noOutputLabel.Name = "noOutputLabel";
			noOutputLabel.Padding = new Padding(14);
			noOutputLabel.Size = new Size(201, 42);
			noOutputLabel.TabIndex = 0;
			noOutputLabel.Text = "Run calculations to view output";

			// Centres the label on noOutputPage. Only X is divided by the DPI scale. Example with
			// the designer page of 533×636 and this 201×42 label: X = (266 − 100) / 1.0 = 166, or
			// 166 / 1.5 → 111 at 150 %; Y = 318 − 21 = 297 in both cases.
			noOutputLabel.Location = new Point(
				Convert.ToInt32(((noOutputPage.Size.Width / 2) - (this.noOutputLabel.Size.Width / 2)) / MyDpiHelper.DpiScale), (noOutputPage.Size.Height / 2) - (this.noOutputLabel.Size.Height / 2));

			this.noOutputPage.Controls.Add(this.noOutputLabel);

			this.SetupEvents();
			GridViewHelper.EnableHotTracking(this.opEventGridView, this.opEventGridControl);

			// Writes the splitter position back to app settings only when it is above 10 and
			// differs from the stored value, so a nearly collapsed panel is never saved.
			this.exchSplitPanel.Panel1.SizeChanged += (sender, args) =>
			{
				if (exchSplitPanel.SplitterPosition > 10 && IocContainer.AppSettings.ExchSplitterPosition != exchSplitPanel.SplitterPosition)
					IocContainer.AppSettings.ExchSplitterPosition = exchSplitPanel.SplitterPosition;
			};

			exchNavTreeControl1.LinkToExchForm(this);
			SetStyles();

			// Neither emissions control is kept in a field. They are reachable only through their
			// page's Controls, and the bar chart is not docked.
			var emissionsOutputControl = new EmissionsOutputControl();
			emissionsOutputControl.BindControl(ExchViewModel);
			emissionsOutputPage.Controls.AddWithDockStyleFill(emissionsOutputControl);

			var emissionsChartControl = new EmissionsChartControl();
			emissionsChartControl.BindControl(ExchViewModel);
			emissionsChartPage.Controls.Add(emissionsChartControl);
		}

		/// <summary>
		/// Replaces the DodgerBlue row colours that InitializeComponent sets, so this must run
		/// after it.
		/// </summary>
		private void SetStyles()
		{
			opEventGridView.Appearance.FocusedRow.BackColor = Styles.SelectedItemColor;
			opEventGridView.Appearance.SelectedRow.BackColor = Styles.SelectedItemColor;
			opEventGridView.Appearance.HideSelectionRow.BackColor = Styles.SelectedItemColor;
		}

		void ExchViewModel_OutputUpdated(object sender, EventArgs e)
		{
			this.ConfigureOutputControls();
		}

		/// <summary>
		/// Only subscribed in BindControls after the "Text" binding has been added, so the indexer
		/// finds that binding.
		/// </summary>
		void ItemNoChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(this.ExchViewModel.ItemNo))
				this.DataBindings["Text"].ReadValue();
		}

		/// <summary>
		/// Responds only to ExchSplitterPosition changes; SetupInputWindowWidth itself returns if
		/// the form is being disposed.
		/// </summary>
		void SplitterPositionChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(IocContainer.AppSettings.ExchSplitterPosition))
			{
				this.SetupInputWindowWidth();
			}
		}

		/// <summary>
		/// Responds only to WidescreenModeEnabled changes; SetupWidescreenMode re-runs its disposal
		/// check.
		/// </summary>
		void WideScreenModeChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(IocContainer.AppSettings.WidescreenModeEnabled))
			{
				this.SetupWidescreenMode();
			}
		}

		/// <summary>
		/// Output pages live on outputTabControl in widescreen mode and on inputTabControl
		/// otherwise. This selects the activities page, then the bill of materials page, then
		/// reselects the page that was current, so the user's view ends where it began.
		/// </summary>
		internal void SelectTabPagesForPrinting()
		{
			var c = inputTabControl;
			if (IocContainer.AppSettings.WidescreenModeEnabled)
			{
				c = outputTabControl;
			}

			var currentTabPage = c.SelectedTabPage;
			c.SelectedTabPage = activitiesPage;
			c.SelectedTabPage = billOfMaterialsPage;
			c.SelectedTabPage = currentTabPage;
		}

		internal void SelectFirstInputPage()
		{
			inputTabControl.SelectedTabPage = exchInputPage;
			exchInputPage.Show();
		}

		/// <summary>
		/// Each ribbon view button opens a different form for the same view model: activities and
		/// installation go through MainWindow.SetupView, and the bill of materials goes through the
		/// project controller.
		/// </summary>
		private void SetupEvents()
		{
			activitiesViewItem.ItemClick += (sender, args) =>
			{
				IocContainer.ProjectController.MainWindow.SetupView(new EditActivitiesForm(this.ExchViewModel));
			};
			mechanicalViewItem.ItemClick += (sender, args) =>
			{
				IocContainer.ProjectController.ShowBillOfMaterialsForm(this.ExchViewModel);
			};
			installationViewItem.ItemClick += (sender, args) =>
			{
				IocContainer.ProjectController.MainWindow.SetupView(new InstallationItemsInputForm(this.ExchViewModel));
			};
		}

		/// <summary>
		/// Returns without binding when no view model was found.
		/// </summary>
		private void BindControls()
		{
			if (this.ExchViewModel == null)
				return;

			// The grid edits OperatingEventsInput directly, so adding and deleting events in the
			// handlers below changes the view model's list.
			this.opEventGridControl.DataSource = this.ExchViewModel.OperatingEventsInput;

			this.DataBindings.Add("Text", this.ExchViewModel, nameof(this.ExchViewModel.ItemNo), true);
			// Mono's bindings do not follow PropertyChanged, so the title is read again when the number changes;
			// an old title would be written back into ItemNo when another form is activated.
			this.ExchViewModel.PropertyChanged += this.ItemNoChanged;
			// DataSourceUpdateMode.Never makes this one-way: the view model drives CurrencyUom,
			// and the form never writes the unit back.
			this.DataBindings.Add(nameof(this.CurrencyUom), this.ExchViewModel, nameof(this.ExchViewModel.CurrencyUom) + "." + nameof(this.ExchViewModel.CurrencyUom.UnitOfMeasure), false, DataSourceUpdateMode.Never);
			// Both input pages appear or disappear with the project's include-cost flags and never
			// write those flags back.
			this.DataBindings.Add(nameof(this.OpCostInputVisible), IocContainer.Project, nameof(IocContainer.Project.IncludeOperatingCost), false, DataSourceUpdateMode.Never);
			this.DataBindings.Add(nameof(this.InstCostInputVisible), IocContainer.Project, nameof(IocContainer.Project.IncludeInstallationCost), false, DataSourceUpdateMode.Never);

			// Passes null, so Bind substitutes string.Empty as the null display value.
			Bind(this.costEvalPeriodTB, IocContainer.Project, nameof(IocContainer.Project.CostEvaluationPeriodYearsInput), null);
		}

		public bool OpCostInputVisible
		{
			get { return this.opCostInputPage.PageVisible; }
			set { this.opCostInputPage.PageVisible = value; }
		}

		/// <summary>
		/// Binds each label's Text one-way to the unit of measure, the same path used for
		/// CurrencyUom.
		/// </summary>
		protected void BindCurrencyLabel(List<LabelControl> labelControls)
		{
			foreach (var c in labelControls)
			{
				c.DataBindings.Add("Text", this.ExchViewModel, nameof(this.ExchViewModel.CurrencyUom) + "." + nameof(this.ExchViewModel.CurrencyUom.UnitOfMeasure), false, DataSourceUpdateMode.Never);
			}
		}

		public bool InstCostInputVisible
		{
			get { return this.instCostInputPage.PageVisible; }
			set { this.instCostInputPage.PageVisible = value; }
		}

		/// <summary>
		/// The lookup stores Number and shows Name; its popup lists Number, Name and Description,
		/// with Number left-aligned. The popup fits its width over up to 30 rows and shows at most
		/// 30. Each call appends the three columns again.
		/// </summary>
		public static void SetupFabricationProcessEdit(UnitlessLookupEdit edit, string name, object datasource, BindingList<FabricationProcessViewModel> processes)
		{
			edit.DataSource = processes;
			edit.Editor.Properties.ValueMember = nameof(FabricationProcessViewModel.Number);
			edit.Editor.Properties.DisplayMember = nameof(FabricationProcessViewModel.Name);
			edit.BindData(name, datasource, false);
			edit.Editor.Properties.Columns.Add(new LookUpColumnInfo(nameof(FabricationProcessViewModel.Number)));
			edit.Editor.Properties.Columns.Add(new LookUpColumnInfo(nameof(FabricationProcessViewModel.Name)));
			edit.Editor.Properties.Columns.Add(new LookUpColumnInfo(nameof(FabricationProcessViewModel.Description)));
			edit.Editor.Properties.BestFitRowCount = 30;
			edit.Editor.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
			edit.Editor.Properties.UseDropDownRowsAsMaxCount = true;
			edit.Editor.Properties.DropDownRows = 30;
			edit.Editor.Properties.ShowFooter = false;
			edit.Editor.Properties.Columns[0].Alignment = HorzAlignment.Near;
		}

		/// <summary>
		/// A null nullValue becomes string.Empty. "A.B" is bound as "A.XsProperties.B" and a plain
		/// "B" as "XsProperties.B". Segments after the second are dropped. EvvotixValue is
		/// one-way: the control never writes it back.
		/// </summary>
		protected internal void BindWithEvvotixValue(Control control, object bindingSource, string dataMember, object nullValue = null)
		{
			if (nullValue == null)
			{
				nullValue = string.Empty;
			}

			// EditValue is two-way and is pushed to the source on every property change. The
			// EvvotixValue bindings added below only read from the source.
			control.DataBindings.Add("EditValue", bindingSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged, nullValue);

			if (dataMember.Contains("."))
			{
				// Only the first two segments are used. For example, "A.B.C" becomes
				// "A.XsProperties.B".
				var splitter = dataMember.Split('.');
				dataMember = splitter[0] + ".XsProperties." + splitter[1];
				control.DataBindings.Add("EvvotixValue", bindingSource, dataMember, true, DataSourceUpdateMode.Never, nullValue);
			}
			else
			{
				control.DataBindings.Add("EvvotixValue", bindingSource, "XsProperties." + dataMember, true, DataSourceUpdateMode.Never, nullValue);
			}
		}

		/// <summary>
		/// Unlike BindWithEvvotixValue, this adds only the two-way EditValue binding and can be
		/// used without a form instance.
		/// </summary>
		public static void Bind(Control control, object bindingSource, string dataMember, object nullValue = null)
		{
			if (nullValue == null)
				nullValue = string.Empty;

			control.DataBindings.Add("EditValue", bindingSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged, nullValue);
		}

		/// <summary>
		/// Display and value are both Name, so the bound value is the material's name string rather
		/// than the view model object.
		/// </summary>
		protected internal void BindMaterialLookupEdit(LookUpEdit edit, object datasource)
		{
			edit.Properties.DataSource = datasource;
			edit.Properties.DisplayMember = nameof(MaterialViewModel.Name);
			edit.Properties.ValueMember = nameof(MaterialViewModel.Name);
			edit.Properties.Columns.Add(new LookUpColumnInfo(nameof(MaterialViewModel.Name)));
		}

		internal void FormSelected()
		{
			this.exchNavTreeControl1.UseLastNode();
		}

		public string ExchId { get; set; }

		/// <summary>
		/// Colours can only be set here, after SetupWidescreenMode has placed the pages. Output
		/// pages hosted on inputTabControl (widescreen off) are white, and real input pages use the
		/// form background. Every page, both charts and both panels pass mouse-wheel input through
		/// MouseWheelRedirector.
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);

			this.IsLoading = false;
			foreach (XtraTabPage c in this.inputTabControl.TabPages)
			{
				MouseWheelRedirector.Attach(c);
				if (this.OutputTabPages?.Contains(c) == true)
				{
					c.BackColor = Color.White;
				}
				else
				{
					c.BackColor = Styles.FormBackgroundColor;
				}
			}
			foreach (XtraTabPage c in this.outputTabControl.TabPages)
			{
				MouseWheelRedirector.Attach(c);
				c.BackColor = Color.White;
			}
			MouseWheelRedirector.Attach(this.instCostChart);
			MouseWheelRedirector.Attach(this.exchPriceChart);
			MouseWheelRedirector.Attach(this.sidePanel1);
			MouseWheelRedirector.Attach(this.exchSplitPanel);
		}

		/// <summary>
		/// Applies the stored splitter position only when one exists and differs from the current
		/// one. Runs in the constructor and on ExchSplitterPosition changes.
		/// </summary>
		internal void SetupInputWindowWidth()
		{
			if (this.Disposing || this.IsDisposed)
				return;

			if (IocContainer.AppSettings.ExchSplitterPosition.HasValue && this.exchSplitPanel.SplitterPosition != IocContainer.AppSettings.ExchSplitterPosition)
				this.exchSplitPanel.SplitterPosition = IocContainer.AppSettings.ExchSplitterPosition.Value;
		}

		/// <summary>
		/// fabricatonSummaryOutputPage serves as a marker. If it is already on the target control,
		/// all output pages are assumed to be there and nothing moves, so repeated calls do not
		/// move pages twice. Moving pages appends them after any pages already on the target
		/// control.
		/// </summary>
		internal virtual void SetupWidescreenMode()
		{
			if (this.Disposing || this.IsDisposed)
				return;

			exchSplitPanel.PanelVisibility = IocContainer.AppSettings.WidescreenModeEnabled ? SplitPanelVisibility.Both : SplitPanelVisibility.Panel1;

			if (IocContainer.AppSettings.WidescreenModeEnabled)
			{
				//skip for vertical splitter
				if (this.outputTabControl.TabPages.Contains(fabricatonSummaryOutputPage))
					return;

				foreach (XtraTabPage page in this.OutputTabPages)
				{
					this.inputTabControl.TabPages.Remove(page);
					this.outputTabControl.TabPages.Add(page);
				}
				// After moving to widescreen, focus goes to the fabrication summary if visible,
				// otherwise to messages; if neither is visible, the selection is left as the
				// control chose it.
				if (this.fabricatonSummaryOutputPage.PageVisible)
					this.outputTabControl.SelectedTabPage = fabricatonSummaryOutputPage;
				else if (this.msgPage.PageVisible)
					this.outputTabControl.SelectedTabPage = msgPage;
			}
			else
			{
				//skip for horizontal splitter
				if (this.inputTabControl.TabPages.Contains(fabricatonSummaryOutputPage))
					return;

				foreach (XtraTabPage page in this.OutputTabPages)
				{
					this.outputTabControl.TabPages.Remove(page);
					this.inputTabControl.TabPages.Add(page);
				}
			}
		}

		/// <summary>
		/// The old editor is disposed before the new one is chosen, so the panel is empty when the
		/// focused row is null or of an unlisted type. The checks are separate if statements, so if
		/// a view model matched more than one type, the later check would win.
		/// </summary>
		private void opEventGridView_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
		{
			var viewModel = e.Row as OperatingEventViewModelBase;
			this.opCostPanel.Controls.ClearAndDispose();
			OperatingEventUserControl c = null;

			if (viewModel is UserDefinedEventViewModel)
			{
				c = new UserDefinedEventUserControl();
			}
			if (viewModel is HeatRecoveryEventViewModel)
			{
				c = new HeatRecoveryUserControl();
			}
			if (viewModel is UtilityStreamEventViewModel)
			{
				c = new UtilityEventUserControl();
			}
			if (viewModel is ReplaceShellTubePartEventViewModel)
			{
				c = new ReplaceShellTubePartUserControl();
			}
			if (viewModel is MotorPowerEventViewModel)
			{
				c = new MotorElectricityUserControl();
			}
			if (viewModel is LossEventViewModel)
			{
				c = new LossEventUserControl();
			}

			if (c == null)
			{
				return;
			}

			// The editor gets both the event and the whole exchanger view model.
			c.BindControls(viewModel, ExchViewModel);
			c.Dock = DockStyle.Fill;

			this.opCostPanel.Controls.Add(c);
		}

		/// <summary>
		/// Suppresses the grid's error message and puts the editor back to its value from before
		/// the invalid edit.
		/// </summary>
		private void pipelineGridView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
		{
			e.ExceptionMode = ExceptionMode.NoAction;
			(sender as GridView).ActiveEditor.EditValue = (sender as GridView).ActiveEditor.OldEditValue;
		}

		/// <summary>
		/// Clearing series 0 also removes the sample points built in InitializeComponent. Each cost
		/// item's key becomes the bar label and its value the bar length; AddExchPriceChartPoint
		/// skips null and zero values.
		/// </summary>
		internal void UpdateExchPriceChartData()
		{
			this.exchPriceChart.SuspendLayout();

			this.exchPriceChart.Series[0].Points.Clear();
			this.exchPriceChart.Visible = true;
			this.exchPriceChart.Titles[0].Text = "Fabrication Costs for " + this.ExchViewModel.ItemAndOption;
			foreach (var kvp in ExchViewModel.FabricationChartCostItems)
			{
				AddExchPriceChartPoint(this.exchPriceChart, kvp.Value, kvp.Key);
			}
			this.exchPriceChart.ResumeLayout();
		}

		/// <summary>
		/// Rows named "TOTAL" in any letter case are left out. Each cost is divided by 1000 to
		/// match the "1000 …" axis title, so a TotalCost of 25000 plots as 25. Any exception while
		/// building, such as a null Name in ToUpper, hides the chart instead of showing partial
		/// data.
		/// </summary>
		internal virtual void UpdateInstCostChartData()
		{
			this.instCostChart.SuspendLayout();

			this.instCostChart.Titles[0].Text = "Installation Costs for " + this.ExchViewModel.ItemAndOption;

			this.instCostChart.Series[0].Points.Clear();
			this.instCostChart.Visible = true;

			try
			{
				foreach (var item in ExchViewModel.InstallationItemsOutput.Where(x => x.Name.ToUpper() != "TOTAL"))
				{
					AddExchPriceChartPoint(this.instCostChart, item.TotalCost / 1000, item.Name);
				}
			}
			catch
			{
				this.instCostChart.Visible = false;
			}

			this.instCostChart.ResumeLayout();
		}

		protected void AddExchPriceChartPoint(DevExpress.XtraCharts.ChartControl chart, double? pointValue, string pointLabel)
		{
			// A null value fails HasValue, and a zero value fails the first test, so neither
			// becomes a bar. For example, 0 and null are skipped, while 0.5 is added.
			if (pointValue != 0 && pointValue.HasValue)
				chart.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint(pointLabel, pointValue));
		}

		/// <summary>
		/// Called for each OutputUpdated. The installation chart is rebuilt only when
		/// Installation.TotalCost has a value, so otherwise it keeps its earlier points.
		/// </summary>
		internal virtual void ConfigureOutputControls()
		{

			if (this.IsDisposed)
				return;

			this.SuspendLayout();
			this.UpdateExchPriceChartData();
			if (ExchViewModel.Installation.TotalCost.HasValue)
			{
				UpdateInstCostChartData();
			}
			this.ResumeLayout();
		}

		private void deleteOperatingEventBtn_Click(object sender, EventArgs e)
		{
			// Removes the focused row from OperatingEventsInput through the grid.
			this.opEventGridView.DeleteRow(this.opEventGridView.FocusedRowHandle);
		}

		/// <summary>
		/// Adds an event only for an AirCoolerViewModel. Focus moves to the last row either way;
		/// setting FocusedRowHandle fires FocusedRowObjectChanged, which loads that row's editor.
		/// </summary>
		private void motorElecItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (this.ExchViewModel is AirCoolerViewModel viewModel)
			{
				viewModel.AddNewMotorPowerEvent();
			}

			this.opEventGridView.FocusedRowHandle = this.opEventGridView.RowCount - 1;
		}

		/// <summary>
		/// Available for every exchanger view model, unlike the heat recovery, utility and part
		/// replacement events, which need a ShellTubeViewModel.
		/// </summary>
		private void userDefinedEventItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.ExchViewModel.AddNewUserDefinedEvent();
			this.opEventGridView.FocusedRowHandle = this.opEventGridView.RowCount - 1;
		}

		/// <summary>
		/// For other view model types nothing is added, and the existing last row is focused.
		/// </summary>
		private void heatRecItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (this.ExchViewModel is ShellTubeViewModel viewModel)
				viewModel.AddNewHeatRecoveryEvent();

			this.opEventGridView.FocusedRowHandle = this.opEventGridView.RowCount - 1;
		}

		private void utilityEventItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (this.ExchViewModel is ShellTubeViewModel viewModel)
				viewModel.AddNewUtilityStreamEvent();
			this.opEventGridView.FocusedRowHandle = this.opEventGridView.RowCount - 1;
		}

		private void replacePartEventItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (this.ExchViewModel is ShellTubeViewModel viewModel)
				viewModel.AddNewReplaceShellTubePartEvent();
			this.opEventGridView.FocusedRowHandle = this.opEventGridView.RowCount - 1;
		}

		private void lossEventItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.ExchViewModel.AddNewLossEvent();
			this.opEventGridView.FocusedRowHandle = this.opEventGridView.RowCount - 1;
		}

		/// <summary>
		/// Disposes the container that owns the bar manager, popup menus and error provider, then
		/// the base form.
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
		/// Chart series here hold sample points that UpdateExchPriceChartData and
		/// UpdateInstCostChartData clear at runtime. As laid out, the motor, heat recovery, utility
		/// and part replacement menu items have Visibility Never; only user defined and production
		/// loss show in the Add Event menu.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExchForm));
			XYDiagram xyDiagram1 = new XYDiagram();
			DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
			SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new SideBySideBarSeriesLabel();
			DevExpress.XtraCharts.SeriesPoint seriesPoint1 = new DevExpress.XtraCharts.SeriesPoint("Tube Mat", new object[] { 10D, 10D });
			DevExpress.XtraCharts.SeriesPoint seriesPoint2 = new DevExpress.XtraCharts.SeriesPoint("Header Mat", new object[] { 20D, 20D });
			DevExpress.XtraCharts.SeriesPoint seriesPoint3 = new DevExpress.XtraCharts.SeriesPoint("Aluminum", new object[] { 10D, 10D });
			DevExpress.XtraCharts.SeriesPoint seriesPoint4 = new DevExpress.XtraCharts.SeriesPoint("Bundle Labor", new object[] { 20D, 20D });
			DevExpress.XtraCharts.SeriesPoint seriesPoint5 = new DevExpress.XtraCharts.SeriesPoint("Structure", new object[] { 10D, 10D });
			DevExpress.XtraCharts.SeriesPoint seriesPoint6 = new DevExpress.XtraCharts.SeriesPoint("Louvers", new object[] { 20D, 20D });
			DevExpress.XtraCharts.SeriesPoint seriesPoint7 = new DevExpress.XtraCharts.SeriesPoint("Heating Coil", new object[] { 10D, 10D });
			DevExpress.XtraCharts.SeriesPoint seriesPoint8 = new DevExpress.XtraCharts.SeriesPoint("Air Recirculation", new object[] { 20D, 20D });
			SideBySideBarSeriesView sideBySideBarSeriesView1 = new SideBySideBarSeriesView();
			DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
			XYDiagram xyDiagram2 = new XYDiagram();
			DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
			SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new SideBySideBarSeriesLabel();
			DevExpress.XtraCharts.SeriesPoint seriesPoint9 = new DevExpress.XtraCharts.SeriesPoint("Freight", new object[] { 10D, 10D });
			DevExpress.XtraCharts.SeriesPoint seriesPoint10 = new DevExpress.XtraCharts.SeriesPoint("Equipment Setting", new object[] { 20D, 20D });
			DevExpress.XtraCharts.SeriesPoint seriesPoint11 = new DevExpress.XtraCharts.SeriesPoint("Foundation / Steel", new object[] { 10D, 10D });
			DevExpress.XtraCharts.SeriesPoint seriesPoint12 = new DevExpress.XtraCharts.SeriesPoint("Piping", new object[] { 20D, 20D });
			DevExpress.XtraCharts.SeriesPoint seriesPoint13 = new DevExpress.XtraCharts.SeriesPoint("Instrumentation", new object[] { 10D, 10D });
			DevExpress.XtraCharts.SeriesPoint seriesPoint14 = new DevExpress.XtraCharts.SeriesPoint("Insulation / Paint", new object[] { 20D, 20D });
			DevExpress.XtraCharts.SeriesPoint seriesPoint15 = new DevExpress.XtraCharts.SeriesPoint("Eng / Procurement", new object[] { 10D, 10D });
			DevExpress.XtraCharts.SeriesPoint seriesPoint16 = new DevExpress.XtraCharts.SeriesPoint("Construction Overhead", new object[] { 20D, 20D });
			DevExpress.XtraCharts.SeriesPoint seriesPoint17 = new DevExpress.XtraCharts.SeriesPoint("Insurance / Taxes", new object[] { 15D });
			DevExpress.XtraCharts.SeriesPoint seriesPoint18 = new DevExpress.XtraCharts.SeriesPoint("Contingency / Fee", new object[] { 20D });
			DevExpress.XtraCharts.SeriesPoint seriesPoint19 = new DevExpress.XtraCharts.SeriesPoint("Electrical", new object[] { 5D });
			SideBySideBarSeriesView sideBySideBarSeriesView2 = new SideBySideBarSeriesView();
			DevExpress.XtraCharts.ChartTitle chartTitle2 = new DevExpress.XtraCharts.ChartTitle();
			this.opCostPanel = new DevExpress.XtraEditors.PanelControl();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.motorElecItem = new DevExpress.XtraBars.BarButtonItem();
			this.userDefinedEventItem = new DevExpress.XtraBars.BarButtonItem();
			this.heatRecItem = new DevExpress.XtraBars.BarButtonItem();
			this.utilityEventItem = new DevExpress.XtraBars.BarButtonItem();
			this.replacePartEventItem = new DevExpress.XtraBars.BarButtonItem();
			this.lossEventItem = new DevExpress.XtraBars.BarButtonItem();
			this.activityOptionsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
			this.collapseActiviyViewBtn = new DevExpress.XtraBars.BarButtonItem();
			this.expandActiviyViewBtn = new DevExpress.XtraBars.BarButtonItem();
			this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.installationViewItem = new DevExpress.XtraBars.BarButtonItem();
			this.activitiesViewItem = new DevExpress.XtraBars.BarButtonItem();
			this.mechanicalViewItem = new DevExpress.XtraBars.BarButtonItem();
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.customizeRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.repositoryItemMemoEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.CostTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			this.eventPanel = new DevExpress.XtraEditors.PanelControl();
			this.opEventGridControl = new DevExpress.XtraGrid.GridControl();
			this.opEventGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colOperationEventId4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEventName5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.inputTabControl = new DevExpress.XtraTab.XtraTabControl();
			this.exchInputPage = new ValmeDor.Controls.MyXtraTabPage();
			this.nozzlesInputPage = new ValmeDor.Controls.MyXtraTabPage();
			this.instCostInputPage = new ValmeDor.Controls.MyXtraTabPage();
			this.opCostInputPage = new ValmeDor.Controls.MyXtraTabPage();
			this.operationLabel = new ValmeDor.Controls.MyLabelControl();
			this.eventLbl = new ValmeDor.Controls.MyLabelControl();
			this.addOpEventDropBtn = new DevExpress.XtraEditors.DropDownButton();
			this.popupMenuOpEvents = new DevExpress.XtraBars.PopupMenu(this.components);
			this.deleteOperationEventsBtn = new ValmeDor.Controls.ExcelButton();
			this.costEvalLabel = new ValmeDor.Controls.MyLabelControl();
			this.costEvalPeriodTB = new ValmeDor.Controls.MyTextEdit();
			this.costEvalUOM = new ValmeDor.Controls.MyLabelControl();
			this.eventPropLbl = new ValmeDor.Controls.MyLabelControl();
			this.tubesInputTabPage = new DevExpress.XtraTab.XtraTabPage();
			this.bundleInputPage = new DevExpress.XtraTab.XtraTabPage();
			this.optionsInputPage = new DevExpress.XtraTab.XtraTabPage();
			this.designConditionInputPage = new DevExpress.XtraTab.XtraTabPage();
			this.inputTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.outputTabControl = new DevExpress.XtraTab.XtraTabControl();
			this.fabricatonSummaryOutputPage = new ValmeDor.Controls.MyXtraTabPage();
			this.fabricationCharOutputPage = new DevExpress.XtraTab.XtraTabPage();
			this.fabricatonChartPanel = new DevExpress.XtraEditors.PanelControl();
			this.exchPriceChart = new DevExpress.XtraCharts.ChartControl();
			this.instCostSummaryPage = new ValmeDor.Controls.MyXtraTabPage();
			this.installationOutputControl1 = new InstallationOutputControl();
			this.instCostChartPage = new DevExpress.XtraTab.XtraTabPage();
			this.installationChartPanel = new DevExpress.XtraEditors.PanelControl();
			this.instCostChart = new DevExpress.XtraCharts.ChartControl();
			this.msgPage = new ValmeDor.Controls.MyXtraTabPage();
			this.operCostPage = new ValmeDor.Controls.MyXtraTabPage();
			this.noOutputPage = new ValmeDor.Controls.MyXtraTabPage();
			this.billOfMaterialsPage = new DevExpress.XtraTab.XtraTabPage();
			this.activitiesPage = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.codeCalcPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.codeCalcPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.schedulePage = new DevExpress.XtraTab.XtraTabPage();
			this.codeCalcPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.codeCalcPage4 = new DevExpress.XtraTab.XtraTabPage();
			this.codeCalcPage5 = new DevExpress.XtraTab.XtraTabPage();
			this.codeCalcPage6 = new DevExpress.XtraTab.XtraTabPage();
			this.spreadsheetsPage = new DevExpress.XtraTab.XtraTabPage();
			this.installationDetailsTabPage = new DevExpress.XtraTab.XtraTabPage();
			this.codeMaterialsPage = new DevExpress.XtraTab.XtraTabPage();
			this.emissionsOutputPage = new DevExpress.XtraTab.XtraTabPage();
			this.emissionsChartPage = new DevExpress.XtraTab.XtraTabPage();
			this.settingPlanPage = new DevExpress.XtraTab.XtraTabPage();
			this.codeCalcPage7 = new DevExpress.XtraTab.XtraTabPage();
			this.noOutputLabel = new ValmeDor.Controls.MyLabelControl();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.sidePanel1 = new DevExpress.XtraEditors.SidePanel();
			this.exchNavTreeControl1 = new ExchNavTreeControl();
			this.exchSplitPanel = new DevExpress.XtraEditors.SplitContainerControl();
			((System.ComponentModel.ISupportInitialize)(this.opCostPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.activityOptionsPopup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CostTextEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eventPanel)).BeginInit();
			this.eventPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.opEventGridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.opEventGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.inputTabControl)).BeginInit();
			this.inputTabControl.SuspendLayout();
			this.opCostInputPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuOpEvents)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.costEvalPeriodTB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.outputTabControl)).BeginInit();
			this.outputTabControl.SuspendLayout();
			this.fabricationCharOutputPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fabricatonChartPanel)).BeginInit();
			this.fabricatonChartPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.exchPriceChart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).BeginInit();
			this.instCostSummaryPage.SuspendLayout();
			this.instCostChartPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.installationChartPanel)).BeginInit();
			this.installationChartPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.instCostChart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).BeginInit();
			this.sidePanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.exchSplitPanel)).BeginInit();
			this.exchSplitPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// opCostPanel
			// 
			this.opCostPanel.Location = new System.Drawing.Point(213, 158);
			this.opCostPanel.LookAndFeel.SkinName = "Office 2013 Light Gray";
			this.opCostPanel.LookAndFeel.UseDefaultLookAndFeel = false;
			this.opCostPanel.Margin = new System.Windows.Forms.Padding(0);
			this.opCostPanel.Name = "opCostPanel";
			this.opCostPanel.Size = new System.Drawing.Size(310, 283);
			this.opCostPanel.TabIndex = 39;
			// 
			// barManager1
			// 
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.motorElecItem,
			this.userDefinedEventItem,
			this.heatRecItem,
			this.utilityEventItem,
			this.replacePartEventItem,
			this.lossEventItem});
			this.barManager1.MaxItemId = 15;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(1315, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 801);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(1315, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 801);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1315, 0);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 801);
			// 
			// motorElecItem
			// 
			this.motorElecItem.Caption = "Motor Electricity";
			this.motorElecItem.Description = "Model the cost of the electricity for the motors that drive the fans";
			this.motorElecItem.Id = 0;
			this.motorElecItem.ItemAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.motorElecItem.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
			this.motorElecItem.ItemAppearance.Hovered.Options.UseFont = true;
			this.motorElecItem.ItemAppearance.Hovered.Options.UseForeColor = true;
			this.motorElecItem.ItemInMenuAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.motorElecItem.ItemInMenuAppearance.Hovered.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
			this.motorElecItem.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.motorElecItem.ItemInMenuAppearance.Hovered.Options.UseForeColor = true;
			this.motorElecItem.ItemInMenuAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.motorElecItem.ItemInMenuAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
			this.motorElecItem.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.motorElecItem.ItemInMenuAppearance.Normal.Options.UseForeColor = true;
			this.motorElecItem.Name = "motorElecItem";
			this.motorElecItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.motorElecItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.motorElecItem_ItemClick);
			// 
			// userDefinedEventItem
			// 
			this.userDefinedEventItem.Caption = "User Defined";
			this.userDefinedEventItem.Description = "Model special events such as cleaning a tube bundle, or inspecting a heat exchanger";
			this.userDefinedEventItem.Id = 1;
			this.userDefinedEventItem.ItemAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.userDefinedEventItem.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
			this.userDefinedEventItem.ItemAppearance.Hovered.Options.UseFont = true;
			this.userDefinedEventItem.ItemAppearance.Hovered.Options.UseForeColor = true;
			this.userDefinedEventItem.ItemInMenuAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.userDefinedEventItem.ItemInMenuAppearance.Hovered.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
			this.userDefinedEventItem.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.userDefinedEventItem.ItemInMenuAppearance.Hovered.Options.UseForeColor = true;
			this.userDefinedEventItem.ItemInMenuAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.userDefinedEventItem.ItemInMenuAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
			this.userDefinedEventItem.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.userDefinedEventItem.ItemInMenuAppearance.Normal.Options.UseForeColor = true;
			this.userDefinedEventItem.Name = "userDefinedEventItem";
			this.userDefinedEventItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.userDefinedEventItem_ItemClick);
			// 
			// heatRecItem
			// 
			this.heatRecItem.Caption = "Heat Recovery";
			this.heatRecItem.Description = "Model the value generated from waste heat streams";
			this.heatRecItem.Id = 2;
			this.heatRecItem.ItemAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.heatRecItem.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
			this.heatRecItem.ItemAppearance.Hovered.Options.UseFont = true;
			this.heatRecItem.ItemAppearance.Hovered.Options.UseForeColor = true;
			this.heatRecItem.ItemInMenuAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.heatRecItem.ItemInMenuAppearance.Hovered.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
			this.heatRecItem.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.heatRecItem.ItemInMenuAppearance.Hovered.Options.UseForeColor = true;
			this.heatRecItem.ItemInMenuAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.heatRecItem.ItemInMenuAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
			this.heatRecItem.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.heatRecItem.ItemInMenuAppearance.Normal.Options.UseForeColor = true;
			this.heatRecItem.Name = "heatRecItem";
			this.heatRecItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.heatRecItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.heatRecItem_ItemClick);
			// 
			// utilityEventItem
			// 
			this.utilityEventItem.Caption = "Utility Consumption";
			this.utilityEventItem.Description = "Model the cost of using a utility stream such as cooling water";
			this.utilityEventItem.Id = 3;
			this.utilityEventItem.ItemAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.utilityEventItem.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
			this.utilityEventItem.ItemAppearance.Hovered.Options.UseFont = true;
			this.utilityEventItem.ItemAppearance.Hovered.Options.UseForeColor = true;
			this.utilityEventItem.ItemInMenuAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.utilityEventItem.ItemInMenuAppearance.Hovered.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
			this.utilityEventItem.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.utilityEventItem.ItemInMenuAppearance.Hovered.Options.UseForeColor = true;
			this.utilityEventItem.ItemInMenuAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.utilityEventItem.ItemInMenuAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
			this.utilityEventItem.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.utilityEventItem.ItemInMenuAppearance.Normal.Options.UseForeColor = true;
			this.utilityEventItem.Name = "utilityEventItem";
			this.utilityEventItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.utilityEventItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.utilityEventItem_ItemClick);
			// 
			// replacePartEventItem
			// 
			this.replacePartEventItem.Caption = "Part Replacement";
			this.replacePartEventItem.Description = "Model the cost of purchasing and installing parts that have failed";
			this.replacePartEventItem.Id = 4;
			this.replacePartEventItem.ItemAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.replacePartEventItem.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
			this.replacePartEventItem.ItemAppearance.Hovered.Options.UseFont = true;
			this.replacePartEventItem.ItemAppearance.Hovered.Options.UseForeColor = true;
			this.replacePartEventItem.ItemInMenuAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.replacePartEventItem.ItemInMenuAppearance.Hovered.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
			this.replacePartEventItem.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.replacePartEventItem.ItemInMenuAppearance.Hovered.Options.UseForeColor = true;
			this.replacePartEventItem.ItemInMenuAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.replacePartEventItem.ItemInMenuAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
			this.replacePartEventItem.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.replacePartEventItem.ItemInMenuAppearance.Normal.Options.UseForeColor = true;
			this.replacePartEventItem.Name = "replacePartEventItem";
			this.replacePartEventItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.replacePartEventItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.replacePartEventItem_ItemClick);
			// 
			// lossEventItem
			// 
			this.lossEventItem.Caption = "Production Loss";
			this.lossEventItem.Description = "Model losses that occur when a heat exchanger goes offline";
			this.lossEventItem.Id = 6;
			this.lossEventItem.ItemAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.lossEventItem.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
			this.lossEventItem.ItemAppearance.Hovered.Options.UseFont = true;
			this.lossEventItem.ItemAppearance.Hovered.Options.UseForeColor = true;
			this.lossEventItem.ItemInMenuAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.lossEventItem.ItemInMenuAppearance.Hovered.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
			this.lossEventItem.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.lossEventItem.ItemInMenuAppearance.Hovered.Options.UseForeColor = true;
			this.lossEventItem.ItemInMenuAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.lossEventItem.ItemInMenuAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
			this.lossEventItem.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.lossEventItem.ItemInMenuAppearance.Normal.Options.UseForeColor = true;
			this.lossEventItem.Name = "lossEventItem";
			this.lossEventItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lossEventItem_ItemClick);
			// 
			// activityOptionsPopup
			// 
			this.activityOptionsPopup.ItemLinks.Add(this.collapseActiviyViewBtn);
			this.activityOptionsPopup.ItemLinks.Add(this.expandActiviyViewBtn);
			this.activityOptionsPopup.Name = "activityOptionsPopup";
			this.activityOptionsPopup.Ribbon = this.ribbonControl1;
			// 
			// collapseActiviyViewBtn
			// 
			this.collapseActiviyViewBtn.Caption = "Collapse Groups";
			this.collapseActiviyViewBtn.Id = 6;
			this.collapseActiviyViewBtn.Name = "collapseActiviyViewBtn";
			// 
			// expandActiviyViewBtn
			// 
			this.expandActiviyViewBtn.Caption = "Expand Groups";
			this.expandActiviyViewBtn.Id = 7;
			this.expandActiviyViewBtn.Name = "expandActiviyViewBtn";
			// 
			// ribbonControl1
			// 
			this.ribbonControl1.ExpandCollapseItem.Id = 0;
			this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.ribbonControl1.ExpandCollapseItem,
			this.installationViewItem,
			this.activitiesViewItem,
			this.mechanicalViewItem,
			this.collapseActiviyViewBtn,
			this.expandActiviyViewBtn});
			this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
			this.ribbonControl1.MaxItemId = 1;
			this.ribbonControl1.Name = "ribbonControl1";
			this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
			this.ribbonPage1});
			this.ribbonControl1.Size = new System.Drawing.Size(1315, 143);
			// 
			// installationViewItem
			// 
			this.installationViewItem.Caption = "Installation View";
			this.installationViewItem.Id = 1;
			this.installationViewItem.Name = "installationViewItem";
			// 
			// activitiesViewItem
			// 
			this.activitiesViewItem.Caption = "Activities View";
			this.activitiesViewItem.Id = 2;
			this.activitiesViewItem.Name = "activitiesViewItem";
			// 
			// mechanicalViewItem
			// 
			this.mechanicalViewItem.Caption = "Mechanical View";
			this.mechanicalViewItem.Id = 3;
			this.mechanicalViewItem.Name = "mechanicalViewItem";
			// 
			// ribbonPage1
			// 
			this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.customizeRibbonGroup});
			this.ribbonPage1.Name = "ribbonPage1";
			this.ribbonPage1.Text = "PROJECT";
			// 
			// customizeRibbonGroup
			// 
			this.customizeRibbonGroup.AllowTextClipping = false;
			this.customizeRibbonGroup.ItemLinks.Add(this.mechanicalViewItem);
			this.customizeRibbonGroup.ItemLinks.Add(this.activitiesViewItem);
			this.customizeRibbonGroup.ItemLinks.Add(this.installationViewItem);
			this.customizeRibbonGroup.Name = "customizeRibbonGroup";
			this.customizeRibbonGroup.ShowCaptionButton = false;
			this.customizeRibbonGroup.Text = "Views";
			// 
			// repositoryItemMemoEdit6
			// 
			this.repositoryItemMemoEdit6.Name = "repositoryItemMemoEdit6";
			// 
			// repositoryItemMemoEdit5
			// 
			this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
			// 
			// repositoryItemTextEdit4
			// 
			this.repositoryItemTextEdit4.AutoHeight = false;
			this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
			// 
			// repositoryItemTextEdit5
			// 
			this.repositoryItemTextEdit5.AutoHeight = false;
			this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
			// 
			// CostTextEdit2
			// 
			this.CostTextEdit2.AutoHeight = false;
			this.CostTextEdit2.Name = "CostTextEdit2";
			// 
			// repositoryItemTextEdit3
			// 
			this.repositoryItemTextEdit3.AutoHeight = false;
			this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
			// 
			// dxErrorProvider1
			// 
			this.dxErrorProvider1.ContainerControl = this;
			// 
			// eventPanel
			// 
			this.eventPanel.Controls.Add(this.opEventGridControl);
			this.eventPanel.Location = new System.Drawing.Point(13, 158);
			this.eventPanel.Margin = new System.Windows.Forms.Padding(0);
			this.eventPanel.Name = "eventPanel";
			this.eventPanel.Size = new System.Drawing.Size(195, 283);
			this.eventPanel.TabIndex = 40;
			// 
			// opEventGridControl
			// 
			this.opEventGridControl.Cursor = System.Windows.Forms.Cursors.Default;
			this.opEventGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.opEventGridControl.Location = new System.Drawing.Point(2, 2);
			this.opEventGridControl.MainView = this.opEventGridView;
			this.opEventGridControl.Margin = new System.Windows.Forms.Padding(0);
			this.opEventGridControl.Name = "opEventGridControl";
			this.opEventGridControl.ShowOnlyPredefinedDetails = true;
			this.opEventGridControl.Size = new System.Drawing.Size(191, 279);
			this.opEventGridControl.TabIndex = 37;
			this.opEventGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.opEventGridView});
			// 
			// opEventGridView
			// 
			this.opEventGridView.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.opEventGridView.Appearance.Empty.Options.UseBackColor = true;
			this.opEventGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
			this.opEventGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.opEventGridView.Appearance.FocusedRow.Options.UseBackColor = true;
			this.opEventGridView.Appearance.FocusedRow.Options.UseForeColor = true;
			this.opEventGridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Transparent;
			this.opEventGridView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.Gainsboro;
			this.opEventGridView.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.opEventGridView.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.opEventGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.opEventGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.opEventGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.DodgerBlue;
			this.opEventGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
			this.opEventGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.opEventGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.opEventGridView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.opEventGridView.Appearance.Row.Options.UseBackColor = true;
			this.opEventGridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.DodgerBlue;
			this.opEventGridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			this.opEventGridView.Appearance.SelectedRow.Options.UseBackColor = true;
			this.opEventGridView.Appearance.SelectedRow.Options.UseForeColor = true;
			this.opEventGridView.Appearance.VertLine.BackColor = System.Drawing.Color.Black;
			this.opEventGridView.Appearance.VertLine.Options.UseBackColor = true;
			this.opEventGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.opEventGridView.ColumnPanelRowHeight = 24;
			this.opEventGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colOperationEventId4,
			this.colEventName5});
			this.opEventGridView.GridControl = this.opEventGridControl;
			this.opEventGridView.Name = "opEventGridView";
			this.opEventGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.opEventGridView.OptionsFilter.AllowColumnMRUFilterList = false;
			this.opEventGridView.OptionsFilter.AllowFilterEditor = false;
			this.opEventGridView.OptionsFilter.AllowFilterIncrementalSearch = false;
			this.opEventGridView.OptionsMenu.EnableColumnMenu = false;
			this.opEventGridView.OptionsMenu.ShowAutoFilterRowItem = false;
			this.opEventGridView.OptionsPrint.PrintFooter = false;
			this.opEventGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.opEventGridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
			this.opEventGridView.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.False;
			this.opEventGridView.OptionsSelection.UseIndicatorForSelection = false;
			this.opEventGridView.OptionsView.BestFitMaxRowCount = 2;
			this.opEventGridView.OptionsView.RowAutoHeight = true;
			this.opEventGridView.OptionsView.ShowColumnHeaders = false;
			this.opEventGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.opEventGridView.OptionsView.ShowGroupPanel = false;
			this.opEventGridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.opEventGridView.OptionsView.ShowIndicator = false;
			this.opEventGridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			this.opEventGridView.RowHeight = 26;
			this.opEventGridView.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.opEventGridView_FocusedRowObjectChanged);
			// 
			// colOperationEventId4
			// 
			this.colOperationEventId4.FieldName = "Id";
			this.colOperationEventId4.Name = "colOperationEventId4";
			// 
			// colEventName5
			// 
			this.colEventName5.Caption = "Operation and Maintenance Events";
			this.colEventName5.FieldName = "Name";
			this.colEventName5.Name = "colEventName5";
			this.colEventName5.OptionsColumn.AllowEdit = false;
			this.colEventName5.OptionsColumn.AllowFocus = false;
			this.colEventName5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colEventName5.OptionsFilter.AllowAutoFilter = false;
			this.colEventName5.OptionsFilter.AllowFilter = false;
			this.colEventName5.Visible = true;
			this.colEventName5.VisibleIndex = 0;
			// 
			// repositoryItemMemoEdit2
			// 
			this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
			// 
			// inputTabControl
			// 
			this.inputTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.inputTabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.inputTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.inputTabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
			this.helpProvider1.SetHelpKeyword(this.inputTabControl, "350");
			this.helpProvider1.SetHelpNavigator(this.inputTabControl, System.Windows.Forms.HelpNavigator.TopicId);
			this.inputTabControl.Location = new System.Drawing.Point(0, 0);
			this.inputTabControl.Name = "inputTabControl";
			this.inputTabControl.PaintStyleName = "Flat";
			this.inputTabControl.SelectedTabPage = this.exchInputPage;
			this.helpProvider1.SetShowHelp(this.inputTabControl, true);
			this.inputTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
			this.inputTabControl.Size = new System.Drawing.Size(608, 658);
			this.inputTabControl.TabIndex = 0;
			this.inputTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.exchInputPage,
			this.nozzlesInputPage,
			this.instCostInputPage,
			this.opCostInputPage,
			this.tubesInputTabPage,
			this.bundleInputPage,
			this.optionsInputPage,
			this.designConditionInputPage,
			this.inputTabPage1});
			// 
			// exchInputPage
			// 
			this.exchInputPage.AutoScroll = true;
			this.exchInputPage.AutoScrollMargin = new System.Drawing.Size(0, 6);
			this.exchInputPage.FireScrollEventOnMouseWheel = true;
			this.exchInputPage.Margin = new System.Windows.Forms.Padding(0);
			this.exchInputPage.Name = "exchInputPage";
			this.exchInputPage.Size = new System.Drawing.Size(608, 636);
			this.exchInputPage.Text = "Heat Exchanger";
			// 
			// nozzlesInputPage
			// 
			this.nozzlesInputPage.AutoScroll = true;
			this.nozzlesInputPage.AutoScrollMargin = new System.Drawing.Size(0, 6);
			this.nozzlesInputPage.FireScrollEventOnMouseWheel = true;
			this.nozzlesInputPage.Name = "nozzlesInputPage";
			this.nozzlesInputPage.Padding = new System.Windows.Forms.Padding(12);
			this.nozzlesInputPage.Size = new System.Drawing.Size(608, 636);
			this.nozzlesInputPage.Text = "Nozzles";
			// 
			// instCostInputPage
			// 
			this.instCostInputPage.AutoScroll = true;
			this.instCostInputPage.AutoScrollMargin = new System.Drawing.Size(0, 6);
			this.instCostInputPage.FireScrollEventOnMouseWheel = true;
			this.instCostInputPage.Name = "instCostInputPage";
			this.instCostInputPage.Size = new System.Drawing.Size(608, 636);
			this.instCostInputPage.Text = "Installation";
			// 
			// opCostInputPage
			// 
			this.opCostInputPage.AutoScroll = true;
			this.opCostInputPage.AutoScrollMargin = new System.Drawing.Size(0, 6);
			this.opCostInputPage.Controls.Add(this.operationLabel);
			this.opCostInputPage.Controls.Add(this.eventLbl);
			this.opCostInputPage.Controls.Add(this.addOpEventDropBtn);
			this.opCostInputPage.Controls.Add(this.deleteOperationEventsBtn);
			this.opCostInputPage.Controls.Add(this.costEvalLabel);
			this.opCostInputPage.Controls.Add(this.costEvalPeriodTB);
			this.opCostInputPage.Controls.Add(this.costEvalUOM);
			this.opCostInputPage.Controls.Add(this.eventPanel);
			this.opCostInputPage.Controls.Add(this.eventPropLbl);
			this.opCostInputPage.Controls.Add(this.opCostPanel);
			this.opCostInputPage.FireScrollEventOnMouseWheel = true;
			this.opCostInputPage.Name = "opCostInputPage";
			this.opCostInputPage.Size = new System.Drawing.Size(608, 636);
			this.opCostInputPage.Text = "Operation";
			// 
			// operationLabel
			// 
			this.operationLabel.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.operationLabel.Appearance.Options.UseFont = true;
			this.operationLabel.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.operationLabel.AppearanceDisabled.Options.UseFont = true;
			this.operationLabel.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.operationLabel.AppearanceHovered.Options.UseFont = true;
			this.operationLabel.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.operationLabel.AppearancePressed.Options.UseFont = true;
			this.operationLabel.Location = new System.Drawing.Point(13, 15);
			this.operationLabel.Margin = new System.Windows.Forms.Padding(10, 12, 3, 10);
			this.operationLabel.Name = "operationLabel";
			this.operationLabel.Size = new System.Drawing.Size(56, 13);
			this.operationLabel.TabIndex = 124;
			this.operationLabel.Text = "Operation";
			this.operationLabel.UseMnemonic = false;
			// 
			// eventLbl
			// 
			this.eventLbl.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.eventLbl.Appearance.BorderColor = System.Drawing.Color.Gainsboro;
			this.eventLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.eventLbl.Appearance.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
			this.eventLbl.Appearance.Options.UseBackColor = true;
			this.eventLbl.Appearance.Options.UseBorderColor = true;
			this.eventLbl.Appearance.Options.UseFont = true;
			this.eventLbl.Appearance.Options.UseForeColor = true;
			this.eventLbl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.eventLbl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.eventLbl.Location = new System.Drawing.Point(13, 132);
			this.eventLbl.Margin = new System.Windows.Forms.Padding(0, 8, 5, 0);
			this.eventLbl.Name = "eventLbl";
			this.eventLbl.Padding = new System.Windows.Forms.Padding(8);
			this.eventLbl.Size = new System.Drawing.Size(195, 28);
			this.eventLbl.TabIndex = 43;
			this.eventLbl.Text = "Operating Events";
			this.eventLbl.UseMnemonic = false;
			// 
			// addOpEventDropBtn
			// 
			this.addOpEventDropBtn.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
			this.addOpEventDropBtn.DropDownControl = this.popupMenuOpEvents;
			this.addOpEventDropBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("addOpEventDropBtn.ImageOptions.Image")));
			this.addOpEventDropBtn.Location = new System.Drawing.Point(13, 97);
			this.addOpEventDropBtn.LookAndFeel.SkinName = "Seven Classic";
			this.addOpEventDropBtn.LookAndFeel.UseDefaultLookAndFeel = false;
			this.addOpEventDropBtn.Margin = new System.Windows.Forms.Padding(9, 40, 3, 3);
			this.addOpEventDropBtn.Name = "addOpEventDropBtn";
			this.addOpEventDropBtn.Size = new System.Drawing.Size(95, 23);
			this.addOpEventDropBtn.TabIndex = 0;
			this.addOpEventDropBtn.Text = "Add Event";
			// 
			// popupMenuOpEvents
			// 
			this.popupMenuOpEvents.DrawMenuSideStrip = DevExpress.Utils.DefaultBoolean.False;
			this.popupMenuOpEvents.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.heatRecItem),
			new DevExpress.XtraBars.LinkPersistInfo(this.motorElecItem),
			new DevExpress.XtraBars.LinkPersistInfo(this.replacePartEventItem),
			new DevExpress.XtraBars.LinkPersistInfo(this.lossEventItem),
			new DevExpress.XtraBars.LinkPersistInfo(this.utilityEventItem),
			new DevExpress.XtraBars.LinkPersistInfo(this.userDefinedEventItem)});
			this.popupMenuOpEvents.Manager = this.barManager1;
			this.popupMenuOpEvents.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesTextDescription;
			this.popupMenuOpEvents.Name = "popupMenuOpEvents";
			// 
			// deleteOperationEventsBtn
			// 
			this.deleteOperationEventsBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("deleteOperationEventsBtn.ImageOptions.Image")));
			this.deleteOperationEventsBtn.Location = new System.Drawing.Point(114, 97);
			this.deleteOperationEventsBtn.Name = "deleteOperationEventsBtn";
			this.deleteOperationEventsBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.deleteOperationEventsBtn.Size = new System.Drawing.Size(94, 23);
			this.deleteOperationEventsBtn.TabIndex = 1;
			this.deleteOperationEventsBtn.Text = "Delete Event";
			this.deleteOperationEventsBtn.Click += new System.EventHandler(this.deleteOperatingEventBtn_Click);
			// 
			// costEvalLabel
			// 
			this.costEvalLabel.Location = new System.Drawing.Point(14, 41);
			this.costEvalLabel.Name = "costEvalLabel";
			this.costEvalLabel.Size = new System.Drawing.Size(83, 13);
			this.costEvalLabel.TabIndex = 3;
			this.costEvalLabel.Text = "Evaluation period";
			this.costEvalLabel.UseMnemonic = false;
			// 
			// costEvalPeriodTB
			// 
			this.costEvalPeriodTB.EvvotixValue = null;
			this.costEvalPeriodTB.Location = new System.Drawing.Point(103, 38);
			this.costEvalPeriodTB.Name = "costEvalPeriodTB";
			this.costEvalPeriodTB.Size = new System.Drawing.Size(71, 20);
			this.costEvalPeriodTB.TabIndex = 2;
			// 
			// costEvalUOM
			// 
			this.costEvalUOM.Location = new System.Drawing.Point(180, 41);
			this.costEvalUOM.Name = "costEvalUOM";
			this.costEvalUOM.Size = new System.Drawing.Size(27, 13);
			this.costEvalUOM.TabIndex = 10;
			this.costEvalUOM.Text = "years";
			this.costEvalUOM.UseMnemonic = false;
			// 
			// eventPropLbl
			// 
			this.eventPropLbl.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.eventPropLbl.Appearance.BorderColor = System.Drawing.Color.Gainsboro;
			this.eventPropLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.eventPropLbl.Appearance.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
			this.eventPropLbl.Appearance.Options.UseBackColor = true;
			this.eventPropLbl.Appearance.Options.UseBorderColor = true;
			this.eventPropLbl.Appearance.Options.UseFont = true;
			this.eventPropLbl.Appearance.Options.UseForeColor = true;
			this.eventPropLbl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.eventPropLbl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.eventPropLbl.Location = new System.Drawing.Point(213, 132);
			this.eventPropLbl.Margin = new System.Windows.Forms.Padding(0);
			this.eventPropLbl.Name = "eventPropLbl";
			this.eventPropLbl.Padding = new System.Windows.Forms.Padding(8);
			this.eventPropLbl.Size = new System.Drawing.Size(310, 28);
			this.eventPropLbl.TabIndex = 44;
			this.eventPropLbl.Text = "Operating Event Properties";
			this.eventPropLbl.UseMnemonic = false;
			// 
			// tubesInputTabPage
			// 
			this.tubesInputTabPage.Name = "tubesInputTabPage";
			this.tubesInputTabPage.Size = new System.Drawing.Size(608, 636);
			this.tubesInputTabPage.Text = "Tubes";
			// 
			// bundleInputPage
			// 
			this.bundleInputPage.Name = "bundleInputPage";
			this.bundleInputPage.Size = new System.Drawing.Size(608, 636);
			this.bundleInputPage.Text = "Bundle";
			// 
			// optionsInputPage
			// 
			this.optionsInputPage.Name = "optionsInputPage";
			this.optionsInputPage.Size = new System.Drawing.Size(608, 636);
			this.optionsInputPage.Text = "options";
			// 
			// designConditionInputPage
			// 
			this.designConditionInputPage.Name = "designConditionInputPage";
			this.designConditionInputPage.Size = new System.Drawing.Size(608, 636);
			this.designConditionInputPage.Text = "Design Cond";
			// 
			// inputTabPage1
			// 
			this.inputTabPage1.Name = "inputTabPage1";
			this.inputTabPage1.Size = new System.Drawing.Size(608, 636);
			this.inputTabPage1.Text = "Input Page 1";
			// 
			// outputTabControl
			// 
			this.outputTabControl.AppearancePage.PageClient.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.outputTabControl.AppearancePage.PageClient.Options.UseBackColor = true;
			this.outputTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.outputTabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.outputTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.outputTabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
			this.helpProvider1.SetHelpKeyword(this.outputTabControl, "368");
			this.helpProvider1.SetHelpNavigator(this.outputTabControl, System.Windows.Forms.HelpNavigator.TopicId);
			this.outputTabControl.Location = new System.Drawing.Point(0, 0);
			this.outputTabControl.Name = "outputTabControl";
			this.outputTabControl.PaintStyleName = "Flat";
			this.outputTabControl.SelectedTabPage = this.fabricatonSummaryOutputPage;
			this.helpProvider1.SetShowHelp(this.outputTabControl, true);
			this.outputTabControl.Size = new System.Drawing.Size(533, 658);
			this.outputTabControl.TabIndex = 0;
			this.outputTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.fabricatonSummaryOutputPage,
			this.fabricationCharOutputPage,
			this.instCostSummaryPage,
			this.instCostChartPage,
			this.msgPage,
			this.operCostPage,
			this.noOutputPage,
			this.billOfMaterialsPage,
			this.activitiesPage,
			this.xtraTabPage1,
			this.codeCalcPage1,
			this.codeCalcPage2,
			this.schedulePage,
			this.codeCalcPage3,
			this.codeCalcPage4,
			this.codeCalcPage5,
			this.codeCalcPage6,
			this.spreadsheetsPage,
			this.installationDetailsTabPage,
			this.codeMaterialsPage,
			this.emissionsOutputPage,
			this.emissionsChartPage,
			this.settingPlanPage,
			this.codeCalcPage7});
			// 
			// fabricatonSummaryOutputPage
			// 
			this.fabricatonSummaryOutputPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.fabricatonSummaryOutputPage.Appearance.PageClient.Options.UseBackColor = true;
			this.fabricatonSummaryOutputPage.AutoScroll = true;
			this.fabricatonSummaryOutputPage.AutoScrollMargin = new System.Drawing.Size(0, 10);
			this.fabricatonSummaryOutputPage.FireScrollEventOnMouseWheel = true;
			this.fabricatonSummaryOutputPage.Name = "fabricatonSummaryOutputPage";
			this.fabricatonSummaryOutputPage.Padding = new System.Windows.Forms.Padding(12);
			this.fabricatonSummaryOutputPage.Size = new System.Drawing.Size(533, 636);
			this.fabricatonSummaryOutputPage.Text = "Purchase Price";
			// 
			// fabricationCharOutputPage
			// 
			this.fabricationCharOutputPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.fabricationCharOutputPage.Appearance.PageClient.Options.UseBackColor = true;
			this.fabricationCharOutputPage.Controls.Add(this.fabricatonChartPanel);
			this.fabricationCharOutputPage.Name = "fabricationCharOutputPage";
			this.fabricationCharOutputPage.Size = new System.Drawing.Size(533, 636);
			this.fabricationCharOutputPage.Text = "xtraTabPage1";
			// 
			// fabricatonChartPanel
			// 
			this.fabricatonChartPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.fabricatonChartPanel.Controls.Add(this.exchPriceChart);
			this.fabricatonChartPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fabricatonChartPanel.Location = new System.Drawing.Point(0, 0);
			this.fabricatonChartPanel.MaximumSize = new System.Drawing.Size(700, 500);
			this.fabricatonChartPanel.Name = "fabricatonChartPanel";
			this.fabricatonChartPanel.Size = new System.Drawing.Size(533, 500);
			this.fabricatonChartPanel.TabIndex = 3;
			// 
			// exchPriceChart
			// 
			this.exchPriceChart.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
			this.exchPriceChart.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
			xyDiagram1.AxisX.Label.Font = new System.Drawing.Font("Tahoma", 10F);
			xyDiagram1.AxisX.Label.MaxLineCount = 1;
			xyDiagram1.AxisX.Label.ResolveOverlappingOptions.AllowHide = false;
			xyDiagram1.AxisX.Label.ResolveOverlappingOptions.MinIndent = 10;
			xyDiagram1.AxisX.Reverse = true;
			xyDiagram1.AxisX.Tickmarks.MinorVisible = false;
			xyDiagram1.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.True;
			xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
			xyDiagram1.AxisY.Interlaced = true;
			xyDiagram1.AxisY.Label.Font = new System.Drawing.Font("Tahoma", 9F);
			xyDiagram1.AxisY.Label.ResolveOverlappingOptions.AllowRotate = false;
			xyDiagram1.AxisY.Label.ResolveOverlappingOptions.AllowStagger = false;
			xyDiagram1.AxisY.Label.TextPattern = "{V:#,#}";
			xyDiagram1.AxisY.Tickmarks.CrossAxis = true;
			xyDiagram1.AxisY.Tickmarks.MinorVisible = false;
			xyDiagram1.AxisY.Title.Font = new System.Drawing.Font("Tahoma", 9F);
			xyDiagram1.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
			xyDiagram1.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.True;
			xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
			xyDiagram1.LabelsResolveOverlappingMinIndent = 3;
			xyDiagram1.Rotated = true;
			this.exchPriceChart.Diagram = xyDiagram1;
			this.exchPriceChart.Dock = System.Windows.Forms.DockStyle.Top;
			this.exchPriceChart.Legend.Name = "Default Legend";
			this.exchPriceChart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
			this.exchPriceChart.Location = new System.Drawing.Point(0, 0);
			this.exchPriceChart.Name = "exchPriceChart";
			this.exchPriceChart.Padding.Bottom = 10;
			this.exchPriceChart.Padding.Left = 10;
			this.exchPriceChart.Padding.Right = 10;
			this.exchPriceChart.Padding.Top = 10;
			series1.CrosshairLabelPattern = "{A}: {V:#,#}";
			sideBySideBarSeriesLabel1.Border.Visibility = DevExpress.Utils.DefaultBoolean.True;
			sideBySideBarSeriesLabel1.MaxLineCount = 2;
			sideBySideBarSeriesLabel1.MaxWidth = 70;
			sideBySideBarSeriesLabel1.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.Default;
			sideBySideBarSeriesLabel1.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
			sideBySideBarSeriesLabel1.TextPattern = "{A}\n{VP:0%}";
			series1.Label = sideBySideBarSeriesLabel1;
			series1.LegendTextPattern = "{A}";
			series1.Name = "Series 1";
			series1.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
			seriesPoint1,
			seriesPoint2,
			seriesPoint3,
			seriesPoint4,
			seriesPoint5,
			seriesPoint6,
			seriesPoint7,
			seriesPoint8});
			sideBySideBarSeriesView1.ColorEach = true;
			series1.View = sideBySideBarSeriesView1;
			this.exchPriceChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
			series1};
			this.exchPriceChart.Size = new System.Drawing.Size(533, 500);
			this.exchPriceChart.TabIndex = 2;
			this.exchPriceChart.TabStop = false;
			chartTitle1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			chartTitle1.Indent = 0;
			chartTitle1.Text = "Purchase Price";
			chartTitle1.TextColor = System.Drawing.Color.FromArgb(80, 80, 80);
			this.exchPriceChart.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
			chartTitle1});
			// 
			// instCostSummaryPage
			// 
			this.instCostSummaryPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.instCostSummaryPage.Appearance.PageClient.Options.UseBackColor = true;
			this.instCostSummaryPage.AutoScroll = true;
			this.instCostSummaryPage.Controls.Add(this.installationOutputControl1);
			this.instCostSummaryPage.FireScrollEventOnMouseWheel = true;
			this.instCostSummaryPage.MinimumSize = new System.Drawing.Size(400, 200);
			this.instCostSummaryPage.Name = "instCostSummaryPage";
			this.instCostSummaryPage.Size = new System.Drawing.Size(533, 636);
			this.instCostSummaryPage.Text = "Installation Cost";
			// 
			// installationOutputControl1
			// 
			this.installationOutputControl1.Location = new System.Drawing.Point(15, 15);
			this.installationOutputControl1.Name = "installationOutputControl1";
			this.installationOutputControl1.Size = new System.Drawing.Size(600, 596);
			this.installationOutputControl1.TabIndex = 0;
			// 
			// instCostChartPage
			// 
			this.instCostChartPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.instCostChartPage.Appearance.PageClient.Options.UseBackColor = true;
			this.instCostChartPage.Controls.Add(this.installationChartPanel);
			this.instCostChartPage.Name = "instCostChartPage";
			this.instCostChartPage.Size = new System.Drawing.Size(533, 636);
			this.instCostChartPage.Text = "xtraTabPage1";
			// 
			// installationChartPanel
			// 
			this.installationChartPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.installationChartPanel.Controls.Add(this.instCostChart);
			this.installationChartPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.installationChartPanel.Location = new System.Drawing.Point(0, 0);
			this.installationChartPanel.MaximumSize = new System.Drawing.Size(700, 600);
			this.installationChartPanel.Name = "installationChartPanel";
			this.installationChartPanel.Size = new System.Drawing.Size(533, 600);
			this.installationChartPanel.TabIndex = 3;
			// 
			// instCostChart
			// 
			this.instCostChart.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
			this.instCostChart.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
			xyDiagram2.AxisX.Label.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
			xyDiagram2.AxisX.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
			xyDiagram2.AxisX.Label.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Empty;
			xyDiagram2.AxisX.Label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			xyDiagram2.AxisX.Label.MaxLineCount = 1;
			xyDiagram2.AxisX.Label.ResolveOverlappingOptions.AllowStagger = false;
			xyDiagram2.AxisX.Label.ResolveOverlappingOptions.MinIndent = 1;
			xyDiagram2.AxisX.Reverse = true;
			xyDiagram2.AxisX.Tickmarks.MinorVisible = false;
			xyDiagram2.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.True;
			xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
			xyDiagram2.AxisX.VisualRange.Auto = false;
			xyDiagram2.AxisX.VisualRange.AutoSideMargins = false;
			xyDiagram2.AxisX.VisualRange.MaxValueSerializable = "Electrical";
			xyDiagram2.AxisX.VisualRange.MinValueSerializable = "Freight";
			xyDiagram2.AxisX.VisualRange.SideMarginsValue = 0.5D;
			xyDiagram2.AxisX.WholeRange.AutoSideMargins = false;
			xyDiagram2.AxisX.WholeRange.SideMarginsValue = 0.5D;
			xyDiagram2.AxisY.Interlaced = true;
			xyDiagram2.AxisY.Label.Font = new System.Drawing.Font("Tahoma", 9F);
			xyDiagram2.AxisY.Label.ResolveOverlappingOptions.AllowRotate = false;
			xyDiagram2.AxisY.Label.ResolveOverlappingOptions.AllowStagger = false;
			xyDiagram2.AxisY.Label.TextPattern = "{V:#,#}";
			xyDiagram2.AxisY.Tickmarks.CrossAxis = true;
			xyDiagram2.AxisY.Tickmarks.MinorVisible = false;
			xyDiagram2.AxisY.Title.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			xyDiagram2.AxisY.Title.Text = "text";
			xyDiagram2.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
			xyDiagram2.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.True;
			xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
			xyDiagram2.AxisY.WholeRange.AutoSideMargins = false;
			xyDiagram2.AxisY.WholeRange.SideMarginsValue = 4D;
			xyDiagram2.LabelsResolveOverlappingMinIndent = 3;
			xyDiagram2.Rotated = true;
			this.instCostChart.Diagram = xyDiagram2;
			this.instCostChart.Dock = System.Windows.Forms.DockStyle.Fill;
			this.instCostChart.Legend.Name = "Default Legend";
			this.instCostChart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
			this.instCostChart.Location = new System.Drawing.Point(0, 0);
			this.instCostChart.MinimumSize = new System.Drawing.Size(0, 200);
			this.instCostChart.Name = "instCostChart";
			this.instCostChart.Padding.Bottom = 10;
			this.instCostChart.Padding.Left = 10;
			this.instCostChart.Padding.Right = 10;
			this.instCostChart.Padding.Top = 10;
			series2.CrosshairLabelPattern = "{A}: {V:#,#}";
			sideBySideBarSeriesLabel2.Border.Visibility = DevExpress.Utils.DefaultBoolean.True;
			sideBySideBarSeriesLabel2.MaxLineCount = 2;
			sideBySideBarSeriesLabel2.MaxWidth = 71;
			sideBySideBarSeriesLabel2.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.Default;
			sideBySideBarSeriesLabel2.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
			sideBySideBarSeriesLabel2.TextPattern = "{A}\n{VP:0%}";
			series2.Label = sideBySideBarSeriesLabel2;
			series2.LegendTextPattern = "{A}";
			series2.Name = "Series 1";
			series2.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
			seriesPoint9,
			seriesPoint10,
			seriesPoint11,
			seriesPoint12,
			seriesPoint13,
			seriesPoint14,
			seriesPoint15,
			seriesPoint16,
			seriesPoint17,
			seriesPoint18,
			seriesPoint19});
			sideBySideBarSeriesView2.ColorEach = true;
			series2.View = sideBySideBarSeriesView2;
			this.instCostChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
			series2};
			this.instCostChart.Size = new System.Drawing.Size(533, 600);
			this.instCostChart.TabIndex = 2;
			this.instCostChart.TabStop = false;
			chartTitle2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartTitle2.Indent = 0;
			chartTitle2.Text = "Total Installation Costs";
			chartTitle2.TextColor = System.Drawing.Color.FromArgb(80, 80, 80);
			this.instCostChart.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
			chartTitle2});
			// 
			// msgPage
			// 
			this.msgPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.msgPage.Appearance.PageClient.Options.UseBackColor = true;
			this.msgPage.FireScrollEventOnMouseWheel = true;
			this.msgPage.Name = "msgPage";
			this.msgPage.Padding = new System.Windows.Forms.Padding(12);
			this.msgPage.Size = new System.Drawing.Size(533, 636);
			this.msgPage.Text = "Messages";
			// 
			// operCostPage
			// 
			this.operCostPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.operCostPage.Appearance.PageClient.Options.UseBackColor = true;
			this.operCostPage.FireScrollEventOnMouseWheel = true;
			this.operCostPage.Name = "operCostPage";
			this.operCostPage.Size = new System.Drawing.Size(533, 636);
			this.operCostPage.Text = "Operating Cost";
			// 
			// noOutputPage
			// 
			this.noOutputPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.noOutputPage.Appearance.PageClient.Options.UseBackColor = true;
			this.noOutputPage.FireScrollEventOnMouseWheel = true;
			this.noOutputPage.Name = "noOutputPage";
			this.noOutputPage.Size = new System.Drawing.Size(533, 636);
			this.noOutputPage.Text = "Output Reports";
			// 
			// billOfMaterialsPage
			// 
			this.billOfMaterialsPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.billOfMaterialsPage.Appearance.PageClient.Options.UseBackColor = true;
			this.billOfMaterialsPage.Name = "billOfMaterialsPage";
			this.billOfMaterialsPage.Size = new System.Drawing.Size(533, 636);
			this.billOfMaterialsPage.Text = "BOM";
			// 
			// activitiesPage
			// 
			this.activitiesPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.activitiesPage.Appearance.PageClient.Options.UseBackColor = true;
			this.activitiesPage.Name = "activitiesPage";
			this.activitiesPage.Size = new System.Drawing.Size(533, 636);
			this.activitiesPage.Text = "Activities";
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.xtraTabPage1.Appearance.PageClient.Options.UseBackColor = true;
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(533, 636);
			this.xtraTabPage1.Text = "Welds";
			// 
			// codeCalcPage1
			// 
			this.codeCalcPage1.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.codeCalcPage1.Appearance.PageClient.Options.UseBackColor = true;
			this.codeCalcPage1.Name = "codeCalcPage1";
			this.codeCalcPage1.Size = new System.Drawing.Size(533, 636);
			this.codeCalcPage1.Text = "xtraTabPage2";
			// 
			// codeCalcPage2
			// 
			this.codeCalcPage2.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.codeCalcPage2.Appearance.PageClient.Options.UseBackColor = true;
			this.codeCalcPage2.Name = "codeCalcPage2";
			this.codeCalcPage2.Size = new System.Drawing.Size(533, 636);
			this.codeCalcPage2.Text = "xtraTabPage2";
			// 
			// schedulePage
			// 
			this.schedulePage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.schedulePage.Appearance.PageClient.Options.UseBackColor = true;
			this.schedulePage.Name = "schedulePage";
			this.schedulePage.Size = new System.Drawing.Size(533, 636);
			this.schedulePage.Text = "xtraTabPage2";
			// 
			// codeCalcPage3
			// 
			this.codeCalcPage3.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.codeCalcPage3.Appearance.PageClient.Options.UseBackColor = true;
			this.codeCalcPage3.Name = "codeCalcPage3";
			this.codeCalcPage3.Size = new System.Drawing.Size(533, 636);
			this.codeCalcPage3.Text = "codeCalcPage3";
			// 
			// codeCalcPage4
			// 
			this.codeCalcPage4.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.codeCalcPage4.Appearance.PageClient.Options.UseBackColor = true;
			this.codeCalcPage4.Name = "codeCalcPage4";
			this.codeCalcPage4.Size = new System.Drawing.Size(533, 636);
			this.codeCalcPage4.Text = "codeCalcPage4";
			// 
			// codeCalcPage5
			// 
			this.codeCalcPage5.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.codeCalcPage5.Appearance.PageClient.Options.UseBackColor = true;
			this.codeCalcPage5.Name = "codeCalcPage5";
			this.codeCalcPage5.Size = new System.Drawing.Size(533, 636);
			this.codeCalcPage5.Text = "codeCalcPage5";
			// 
			// codeCalcPage6
			// 
			this.codeCalcPage6.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.codeCalcPage6.Appearance.PageClient.Options.UseBackColor = true;
			this.codeCalcPage6.Name = "codeCalcPage6";
			this.codeCalcPage6.Size = new System.Drawing.Size(533, 636);
			this.codeCalcPage6.Text = "codeCalcPage6";
			// 
			// spreadsheetsPage
			// 
			this.spreadsheetsPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.spreadsheetsPage.Appearance.PageClient.Options.UseBackColor = true;
			this.spreadsheetsPage.Name = "spreadsheetsPage";
			this.spreadsheetsPage.Size = new System.Drawing.Size(533, 636);
			this.spreadsheetsPage.Text = "xtraTabPage2";
			// 
			// installationDetailsTabPage
			// 
			this.installationDetailsTabPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.installationDetailsTabPage.Appearance.PageClient.Options.UseBackColor = true;
			this.installationDetailsTabPage.Name = "installationDetailsTabPage";
			this.installationDetailsTabPage.Size = new System.Drawing.Size(533, 636);
			this.installationDetailsTabPage.Text = "xtraTabPage2";
			// 
			// codeMaterialsPage
			// 
			this.codeMaterialsPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.codeMaterialsPage.Appearance.PageClient.Options.UseBackColor = true;
			this.codeMaterialsPage.Name = "codeMaterialsPage";
			this.codeMaterialsPage.Size = new System.Drawing.Size(533, 636);
			this.codeMaterialsPage.Text = "xtraTabPage2";
			// 
			// emissionsOutputPage
			// 
			this.emissionsOutputPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.emissionsOutputPage.Appearance.PageClient.Options.UseBackColor = true;
			this.emissionsOutputPage.Name = "emissionsOutputPage";
			this.emissionsOutputPage.Size = new System.Drawing.Size(533, 636);
			this.emissionsOutputPage.Text = "xtraTabPage2";
			// 
			// emissionsChartPage
			// 
			this.emissionsChartPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.emissionsChartPage.Appearance.PageClient.Options.UseBackColor = true;
			this.emissionsChartPage.Name = "emissionsChartPage";
			this.emissionsChartPage.Size = new System.Drawing.Size(533, 636);
			this.emissionsChartPage.Text = "xtraTabPage2";
			// 
			// settingPlanPage
			// 
			this.settingPlanPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.settingPlanPage.Appearance.PageClient.Options.UseBackColor = true;
			this.settingPlanPage.Name = "settingPlanPage";
			this.settingPlanPage.Size = new System.Drawing.Size(533, 636);
			this.settingPlanPage.Text = "drawings";
			// 
			// codeCalcPage7
			// 
			this.codeCalcPage7.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.codeCalcPage7.Appearance.PageClient.Options.UseBackColor = true;
			this.codeCalcPage7.Name = "codeCalcPage7";
			this.codeCalcPage7.Size = new System.Drawing.Size(533, 636);
			this.codeCalcPage7.Text = "codeCalcPage7";
			// 
			// noOutputLabel
			// 
			this.noOutputLabel.Location = new System.Drawing.Point(0, 0);
			this.noOutputLabel.Name = "noOutputLabel";
			this.noOutputLabel.Size = new System.Drawing.Size(75, 14);
			this.noOutputLabel.TabIndex = 0;
			this.noOutputLabel.UseMnemonic = false;
			// 
			// gridBand1
			// 
			this.gridBand1.Caption = "gridBand1";
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.VisibleIndex = -1;
			this.gridBand1.Width = 675;
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = "help.chm";
			// 
			// sidePanel1
			// 
			this.sidePanel1.Controls.Add(this.exchNavTreeControl1);
			this.sidePanel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.sidePanel1.Location = new System.Drawing.Point(0, 143);
			this.sidePanel1.MinimumSize = new System.Drawing.Size(70, 0);
			this.sidePanel1.Name = "sidePanel1";
			this.sidePanel1.Size = new System.Drawing.Size(170, 658);
			this.sidePanel1.TabIndex = 22;
			this.sidePanel1.Text = "sidePanel1";
			// 
			// exchNavTreeControl1
			// 
			this.exchNavTreeControl1.AutoScroll = true;
			this.exchNavTreeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.exchNavTreeControl1.Location = new System.Drawing.Point(0, 0);
			this.exchNavTreeControl1.MinimumSize = new System.Drawing.Size(20, 0);
			this.exchNavTreeControl1.Name = "exchNavTreeControl1";
			this.exchNavTreeControl1.Size = new System.Drawing.Size(169, 658);
			this.exchNavTreeControl1.TabIndex = 0;
			// 
			// exchSplitPanel
			// 
			this.exchSplitPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.exchSplitPanel.Location = new System.Drawing.Point(170, 143);
			this.exchSplitPanel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.exchSplitPanel.LookAndFeel.UseDefaultLookAndFeel = false;
			this.exchSplitPanel.Name = "exchSplitPanel";
			this.exchSplitPanel.Panel1.Controls.Add(this.inputTabControl);
			this.exchSplitPanel.Panel1.Text = "Panel1";
			this.exchSplitPanel.Panel2.Controls.Add(this.outputTabControl);
			this.exchSplitPanel.Panel2.Text = "Panel2";
			this.exchSplitPanel.Size = new System.Drawing.Size(1145, 658);
			this.exchSplitPanel.SplitterPosition = 608;
			this.exchSplitPanel.TabIndex = 30;
			this.exchSplitPanel.Text = "splitContainerControl1";
			// 
			// ExchForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.ClientSize = new System.Drawing.Size(1315, 801);
			this.Controls.Add(this.exchSplitPanel);
			this.Controls.Add(this.sidePanel1);
			this.Controls.Add(this.ribbonControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "ExchForm";
			this.Ribbon = this.ribbonControl1;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.opCostPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.activityOptionsPopup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CostTextEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eventPanel)).EndInit();
			this.eventPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.opEventGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.opEventGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.inputTabControl)).EndInit();
			this.inputTabControl.ResumeLayout(false);
			this.opCostInputPage.ResumeLayout(false);
			this.opCostInputPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuOpEvents)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costEvalPeriodTB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.outputTabControl)).EndInit();
			this.outputTabControl.ResumeLayout(false);
			this.fabricationCharOutputPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.fabricatonChartPanel)).EndInit();
			this.fabricatonChartPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.exchPriceChart)).EndInit();
			this.instCostSummaryPage.ResumeLayout(false);
			this.instCostChartPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.installationChartPanel)).EndInit();
			this.installationChartPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.instCostChart)).EndInit();
			this.sidePanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.exchSplitPanel)).EndInit();
			this.exchSplitPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Owns components created with this container, and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		protected internal DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
		protected internal ValmeDor.Controls.MyXtraTabPage fabricatonSummaryOutputPage;
		private ValmeDor.Controls.ExcelButton deleteOperationEventsBtn;
		protected internal ValmeDor.Controls.MyXtraTabPage instCostSummaryPage;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit CostTextEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit6;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
		private DevExpress.XtraEditors.DropDownButton addOpEventDropBtn;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.PopupMenu popupMenuOpEvents;
		private DevExpress.XtraBars.BarManager barManager1;
		protected internal DevExpress.XtraBars.BarButtonItem heatRecItem;
		protected internal DevExpress.XtraBars.BarButtonItem motorElecItem;
		protected internal DevExpress.XtraBars.BarButtonItem replacePartEventItem;
		protected internal DevExpress.XtraBars.BarButtonItem userDefinedEventItem;
		protected internal DevExpress.XtraBars.BarButtonItem utilityEventItem;
		private DevExpress.XtraGrid.GridControl opEventGridControl;
		private DevExpress.XtraGrid.Columns.GridColumn colOperationEventId4;
		private DevExpress.XtraGrid.Columns.GridColumn colEventName5;
		private DevExpress.XtraEditors.PanelControl eventPanel;
		protected internal ValmeDor.Controls.MyXtraTabPage exchInputPage;
		protected internal ValmeDor.Controls.MyXtraTabPage nozzlesInputPage;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private ValmeDor.Controls.MyTextEdit costEvalPeriodTB;
		private ValmeDor.Controls.MyLabelControl costEvalLabel;
		private ValmeDor.Controls.MyLabelControl costEvalUOM;
		private ValmeDor.Controls.MyLabelControl noOutputLabel;
		private DevExpress.XtraBars.BarButtonItem lossEventItem;
		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup customizeRibbonGroup;
		protected internal DevExpress.XtraBars.BarButtonItem mechanicalViewItem;
		private DevExpress.XtraBars.BarButtonItem collapseActiviyViewBtn;
		private DevExpress.XtraBars.BarButtonItem expandActiviyViewBtn;
		private DevExpress.XtraBars.PopupMenu activityOptionsPopup;
		protected internal DevExpress.XtraBars.BarButtonItem installationViewItem;
		protected internal DevExpress.XtraBars.BarButtonItem activitiesViewItem;
		protected internal ValmeDor.Controls.MyXtraTabPage instCostInputPage;
		protected internal ValmeDor.Controls.MyXtraTabPage opCostInputPage;
		protected internal ValmeDor.Controls.MyXtraTabPage operCostPage;
		protected internal ValmeDor.Controls.MyXtraTabPage msgPage;
		protected internal DevExpress.XtraTab.XtraTabPage billOfMaterialsPage;
		protected internal DevExpress.XtraTab.XtraTabPage activitiesPage;
		/// <summary>
		/// Excluded from OutputTabPages, so it always stays on outputTabControl and shows the
		/// centred "Run calculations" label.
		/// </summary>
		protected internal ValmeDor.Controls.MyXtraTabPage noOutputPage;
		protected internal DevExpress.XtraTab.XtraTabPage fabricationCharOutputPage;
		protected internal DevExpress.XtraTab.XtraTabPage instCostChartPage;
		protected internal DevExpress.XtraCharts.ChartControl exchPriceChart;
		protected internal DevExpress.XtraCharts.ChartControl instCostChart;
		private DevExpress.XtraEditors.PanelControl fabricatonChartPanel;
		private DevExpress.XtraEditors.PanelControl installationChartPanel;
		protected internal DevExpress.XtraTab.XtraTabPage bundleInputPage;
		protected internal DevExpress.XtraTab.XtraTabPage optionsInputPage;
		private DevExpress.XtraEditors.SidePanel sidePanel1;
		private DevExpress.XtraEditors.SplitContainerControl exchSplitPanel;
		/// <summary>
		/// Linked to this form in the constructor; FormSelected asks it to restore its last node.
		/// </summary>
		internal ExchNavTreeControl exchNavTreeControl1;
		protected internal InstallationOutputControl installationOutputControl1;
		/// <summary>
		/// Focusing a row here decides which editor opCostPanel shows.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView opEventGridView;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		protected internal DevExpress.XtraTab.XtraTabPage designConditionInputPage;
		/// <summary>
		/// Holds the input pages and, when widescreen mode is off, the output pages too.
		/// </summary>
		private DevExpress.XtraTab.XtraTabControl inputTabControl;
		protected internal DevExpress.XtraTab.XtraTabPage codeCalcPage1;
		protected internal DevExpress.XtraTab.XtraTabPage codeCalcPage2;
		protected internal DevExpress.XtraTab.XtraTabPage inputTabPage1;
		protected internal DevExpress.XtraTab.XtraTabPage schedulePage;
		private ValmeDor.Controls.MyLabelControl eventLbl;
		private ValmeDor.Controls.MyLabelControl eventPropLbl;
		/// <summary>
		/// Holds at most one operating-event editor at a time, replaced on each focus change.
		/// </summary>
		private DevExpress.XtraEditors.PanelControl opCostPanel;
		protected internal DevExpress.XtraTab.XtraTabPage codeCalcPage3;
		protected internal DevExpress.XtraTab.XtraTabPage codeCalcPage4;
		protected internal DevExpress.XtraTab.XtraTabPage codeCalcPage5;
		protected internal DevExpress.XtraTab.XtraTabPage spreadsheetsPage;
		protected internal DevExpress.XtraTab.XtraTabPage installationDetailsTabPage;
		/// <summary>
		/// Lives in the second splitter panel, which is hidden when widescreen mode is off.
		/// </summary>
		private DevExpress.XtraTab.XtraTabControl outputTabControl;
		protected internal DevExpress.XtraTab.XtraTabPage codeMaterialsPage;
		protected internal DevExpress.XtraTab.XtraTabPage codeCalcPage6;
		protected internal DevExpress.XtraTab.XtraTabPage emissionsOutputPage;
		protected internal DevExpress.XtraTab.XtraTabPage emissionsChartPage;
		protected internal DevExpress.XtraTab.XtraTabPage settingPlanPage;
		protected internal DevExpress.XtraTab.XtraTabPage codeCalcPage7;
		protected internal DevExpress.XtraTab.XtraTabPage tubesInputTabPage;
		private ValmeDor.Controls.MyLabelControl operationLabel;
	}
}
