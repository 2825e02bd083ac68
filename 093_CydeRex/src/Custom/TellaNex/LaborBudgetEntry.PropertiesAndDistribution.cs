/*
 * Backs the labor budget entry form: it holds a labor budget collection and start arguments, takes
 * the current period and store from the period chooser and the store grid, and builds a print
 * preview of either the hourly or the salary budget. Each weekday's percentage edit turns that
 * day's percentage into a dollar amount from the sales projection and marks the form dirty, so a
 * distribution change counts as an unsaved edit.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using DevExpress.Utils;
using WELVANIX.UI;
using WELVANIX.Common;
using DevExpress.XtraEditors.DXErrorProvider;
using WELVANIX.Framework;
using WELVANIX.Data;

using CydeRex.Dw.Biz;
using CydeRex.UiCore;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal;
using CydeRex.Custom.TellaNex.Args;

namespace CydeRex.Custom.TellaNex
{
	[StartArgsType(typeof(LaborBudgetEntryStartArgs))]
	[SmallImage("worker2")]
	[Caption("Labor Budget Entry")]
	[SecurityRole("Labor")]
	public partial class LaborBudgetEntry : PluginModule
	{
		#region Properties

		private ENLaborBudgetCollection _Labors;
		protected ENLaborBudgetCollection Labors
		{
			[DebuggerStepThrough]
			get { return _Labors; }
			[DebuggerStepThrough]
			set { _Labors = value; }
		}
		private LaborBudgetEntryStartArgs _LaborBudgetStartArgs;
		protected LaborBudgetEntryStartArgs LaborBudgetStartArgs
		{
			[DebuggerStepThrough]
			get { return _LaborBudgetStartArgs; }
			[DebuggerStepThrough]
			set { _LaborBudgetStartArgs = value; }
		}
		/// <summary>
		/// Returns the chooser's selected period only when the current time falls inside its
		/// StartDate to EndDate range, both ends included. Any earlier or later week gives -1.
		/// </summary>
		private int CurrentPeriodId
		{
			[DebuggerStepThrough]
			get
			{
				if (DateTime.Now.ToDateTime() >= dwPeriodChooser1.StartDate && DateTime.Now.ToDateTime() <= dwPeriodChooser1.EndDate)
					return dwPeriodChooser1.SelectedPeriod;
				return -1;
			}
		}

		/// <summary>
		/// Reads the focused store row's colStoreName cell as an int, with -1 as the fallback
		/// handed to ToInt.
		/// </summary>
		private int CurrentStoreId
		{
			[DebuggerStepThrough]
			get { return storesGridView.GetFocusedRowCellValue(colStoreName).ToInt(-1); }
		}

		#endregion Properties

		#region Constructors

		/// <summary>
		/// InitializeComponent creates the grid, chooser, edit and print controls that every
		/// handler below reads.
		/// </summary>
		public LaborBudgetEntry()
			: base()
		{
			InitializeComponent();
		}

		#endregion Constructors
				
		private void printButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The check item picks which print link is used. Both branches build the same header
			// and footer, and only the title line and the link differ.
			if (hourlyBarCheckItem.Checked)
			{
				DevExpress.XtraPrinting.PageHeaderFooter phf = pclHourly.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;
				phf.Header.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
				phf.Header.Content.Clear();
				// The embedded \r\n splits the header into a store line and a week line. The week
				// dates come from the chooser as MM/dd/yyyy, for example 03/04/2024-03/10/2024.
				phf.Header.Content.Add(string.Format("Store: {0:g0}\r\nSales Week: {1:MM/dd/yyyy}-{2:MM/dd/yyyy}", storesGridView.GetFocusedRowCellValue(colStoreName), dwPeriodChooser1.StartDate, dwPeriodChooser1.EndDate));
				phf.Header.Content.Add("");
				phf.Header.Content.Add("Labor Budget (Hourly)");
				phf.Footer.Content.Clear();
				// This bracketed text is a printing-system placeholder that each page replaces
				// with its own number and the total page count.
				phf.Footer.Content.Add("[Page # of Pages #]");
				phf.Footer.Content.Add("");
				phf.Footer.Content.Add(DateTime.Now.ToString());

				// The auto-fit setting on the next line scales the output to one page wide.
				pclHourly.CreateDocument();
				// Execute After Creating Document. 
				printingSystem1.Document.AutoFitToPagesWidth = 1;
				pclHourly.ShowRibbonPreview(null);
			}
			else
			{
				// Same layout as the hourly branch, built on the salary link.
				DevExpress.XtraPrinting.PageHeaderFooter phf = pclSalary.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;
				phf.Header.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
				phf.Header.Content.Clear();
				phf.Header.Content.Add(string.Format("Store: {0:g0}\r\nSales Week: {1:MM/dd/yyyy}-{2:MM/dd/yyyy}", storesGridView.GetFocusedRowCellValue(colStoreName), dwPeriodChooser1.StartDate, dwPeriodChooser1.EndDate));
				phf.Header.Content.Add("");
				phf.Header.Content.Add("Labor Budget (Salary)");
				phf.Footer.Content.Clear();
				phf.Footer.Content.Add("[Page # of Pages #]");
				phf.Footer.Content.Add("");
				phf.Footer.Content.Add(DateTime.Now.ToString());

				pclSalary.CreateDocument();
				// Execute After Creating Document. 
				printingSystem1.Document.AutoFitToPagesWidth = 1;
				pclSalary.ShowRibbonPreview(null);
			}
		}

		/// <summary>
		/// Day dollars are the projection times the day percentage divided by 100, with 0 used when
		/// either value is null. For example, a projection of 12000 and 15 give 12000 × 15 × 0.01 =
		/// 1800.
		/// </summary>
		private void mondayDistTextEdit_EditValueChanged(object sender, EventArgs e)
		{
			decimal Amount = MathUtils.IfNull(salesProjectionTextEdit.EditValue, 0M);
			decimal Dist = MathUtils.IfNull(mondayDistTextEdit.EditValue, 0M);
			monDistDollarsTextEdit.EditValue = Amount * Dist * .01M;
			IsDirty = true;
		}

		/// <summary>
		/// Same calculation as Monday, written to the Tuesday dollars edit.
		/// </summary>
		private void tuesdayDistTextEdit_EditValueChanged(object sender, EventArgs e)
		{
			decimal Amount = MathUtils.IfNull(salesProjectionTextEdit.EditValue, 0M);
			decimal Dist = MathUtils.IfNull(tuesdayDistTextEdit.EditValue, 0M);
			tueDistDollarsTextEdit.EditValue = Amount * Dist * .01M;
			IsDirty = true;
		}

		/// <summary>
		/// Same calculation, for Wednesday.
		/// </summary>
		private void wednesdayDistTextEdit_EditValueChanged(object sender, EventArgs e)
		{
			decimal Amount = MathUtils.IfNull(salesProjectionTextEdit.EditValue, 0M);
			decimal Dist = MathUtils.IfNull(wednesdayDistTextEdit.EditValue, 0M);
			wedDistDollarsTextEdit.EditValue = Amount * Dist * .01M;
			IsDirty = true;
		}

		/// <summary>
		/// Same calculation, for Thursday.
		/// </summary>
		private void thursdayDistTextEdit_EditValueChanged(object sender, EventArgs e)
		{
			decimal Amount = MathUtils.IfNull(salesProjectionTextEdit.EditValue, 0M);
			decimal Dist = MathUtils.IfNull(thursdayDistTextEdit.EditValue, 0M);
			thurDistDollarsTextEdit.EditValue = Amount * Dist * .01M;
			IsDirty = true;
		}

		/// <summary>
		/// Same calculation, for Friday.
		/// </summary>
		private void fridayDistTextEdit_EditValueChanged(object sender, EventArgs e)
		{
			decimal Amount = MathUtils.IfNull(salesProjectionTextEdit.EditValue, 0M);
			decimal Dist = MathUtils.IfNull(fridayDistTextEdit.EditValue, 0M);
			friDistDollarsTextEdit.EditValue = Amount * Dist * .01M;
			IsDirty = true;
		}

		/// <summary>
		/// Same calculation, for Saturday.
		/// </summary>
		private void saturdayDistTextEdit_EditValueChanged(object sender, EventArgs e)
		{
			decimal Amount = MathUtils.IfNull(salesProjectionTextEdit.EditValue, 0M);
			decimal Dist = MathUtils.IfNull(saturdayDistTextEdit.EditValue, 0M);
			satDistDollarsTextEdit.EditValue = Amount * Dist * .01M;
			IsDirty = true;
		}

		/// <summary>
		/// Same calculation, for Sunday. The seven percentages are not checked against a total, so
		/// their dollars can add up to more or less than the projection.
		/// </summary>
		private void sundayDistTextEdit_EditValueChanged(object sender, EventArgs e)
		{
			decimal Amount = MathUtils.IfNull(salesProjectionTextEdit.EditValue, 0M);
			decimal Dist = MathUtils.IfNull(sundayDistTextEdit.EditValue, 0M);
			sunDistDollarsTextEdit.EditValue = Amount * Dist * .01M;
			IsDirty = true;
		}

		#region Dispose
		/// <summary>
		/// The designer's component container is released only on an explicit dispose. Base
		/// disposal runs in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion Dispose
	}
}
